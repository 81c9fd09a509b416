/*
 * Collects free-text feedback and four ratings, builds a message with the user's name, company and
 * phone number, and sends it through the data hub client. After sending it thanks the user and
 * closes the modal view with true; the cancel button or the Escape key closes it with false and
 * sends nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace LormeTec.Primero.Controls.Core
{
    /// <summary>
    /// Interaktionslogik für Feedback.xaml
    /// </summary>
    public partial class Feedback : UserControl
    {
        public Feedback()
        {
            this.InitializeComponent();

        }

        private void ButtonSend_Click(object sender, RoutedEventArgs e)
        {
            // The placeholders are out of order: {4} puts the phone number on the second line, and
            // {3} puts the typed text after "Ich lasse wissen".
            var _mesg = string.Format("Feedback von {0} {1} / {2}\r\n{4}\r\n\r\nIch lasse wissen:\r\n\r\n{3}",
                DataHub.CustomerData.User.FirstName, DataHub.CustomerData.User.LastName,
                DataHub.CustomerData.Customer.CompanyName, TextBlockFeedback.Text, DataHub.CustomerData.Customer.Phone);

            // Each rating is added as its own paragraph, in the form "RatingText: Rate".
            _mesg += string.Format("\r\n\r\n{0}: {1}", RatingControlSoftware.RatingText, RatingControlSoftware.Rate);
            _mesg += string.Format("\r\n\r\n{0}: {1}", RatingControlService.RatingText, RatingControlService.Rate);
            _mesg += string.Format("\r\n\r\n{0}: {1}", RatingControlQuality.RatingText, RatingControlQuality.Rate);
            _mesg += string.Format("\r\n\r\n{0}: {1}", RatingControlTime.RatingText, RatingControlTime.Rate);

            // The subject is "Userfeedback" followed directly by the company name, with no
            // separator.
            DataHub.Client.Feedback(DataHub.CustomerData.User, "Userfeedback" + DataHub.CustomerData.Customer.CompanyName, _mesg);
            MessageBox.Show("Danke für Ihr Feedback!", "Primero", MessageBoxButton.OK, MessageBoxImage.Asterisk);
             GlobalServices.ModalService.GoBackward(true);
        }

        private void ButtonAbort_Click(object sender, RoutedEventArgs e)
        {
             GlobalServices.ModalService.GoBackward(false);
        }

        private void Feedback_OnPreviewKeyUp(object sender, KeyEventArgs e)
        {
            // PreviewKeyUp tunnels down, so Escape closes the view even while focus is inside the
            // text box.
            if (e.Key == Key.Escape) GlobalServices.ModalService.GoBackward(false);
        }
    }
}
