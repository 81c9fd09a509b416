/*
 * Modal control for rejecting a quote document. Each reason radio button shows only its own label,
 * stores a reason code in RejectId and enables the send button, which starts disabled until a
 * reason is picked. Sending writes the state, the reason code and the trimmed free text into the
 * document header and returns through ModalService with true; closing returns with false and
 * leaves the header untouched.
 */
using System.Windows;
using System.Windows.Controls;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Quote
{
    public partial class QuoteReject : UserControl
    {
        public Document Document;
        /// <summary>
        /// 0 until a reason is picked; the radio handlers set 100, 200, 300 or 1000.
        /// </summary>
        public int RejectId = 0;

        public QuoteReject(Document document)
        {
            InitializeComponent();

            // Send stays disabled until one of the radio handlers below enables it.
            ButtonSend.IsEnabled = false;
            Document = document;
        }

        private void ButtonClose(object sender, System.EventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }

        private void ButtonSendFeedback_Click(object sender, RoutedEventArgs e)
        {
            // 80010 is the default state; a checked keep-document box overrides it with 80000.
            Document.Header.State = 80010;
            if (CheckBoxKeepDoc.IsChecked.Value) Document.Header.State = 80000;
            Document.Header.RejectReasonId = RejectId;
            Document.Header.RejectReasonMessage = TextBoxMisc.Text.Trim();
            // Passes true where ButtonClose passes false.
            GlobalServices.ModalService.GoBackward(true);
        }

        private void RadioButtonPrice_OnClick(object sender, RoutedEventArgs e)
        {
            LabelPrice.Visibility = Visibility.Visible;
            LabelTime.Visibility = Visibility.Collapsed;
            LabelMisc.Visibility = Visibility.Collapsed;
            LabelCurious.Visibility = Visibility.Collapsed;
            RejectId = 100;
            ButtonSend.IsEnabled = true;
        }

        private void RadioButtonTime_OnClick(object sender, RoutedEventArgs e)
        {
            LabelPrice.Visibility = Visibility.Collapsed;
            LabelTime.Visibility = Visibility.Visible;
            LabelMisc.Visibility = Visibility.Collapsed;
            LabelCurious.Visibility = Visibility.Collapsed;
            RejectId = 200;
            ButtonSend.IsEnabled = true;
        }

        private void RadioButtonMisc_OnClick(object sender, RoutedEventArgs e)
        {
            LabelPrice.Visibility = Visibility.Collapsed;
            LabelTime.Visibility = Visibility.Collapsed;
            LabelMisc.Visibility = Visibility.Visible;
            LabelCurious.Visibility = Visibility.Collapsed;
            RejectId = 1000;
            ButtonSend.IsEnabled = true;
        }

        private void RadioButtonCurious_OnClick(object sender, RoutedEventArgs e)
        {
            LabelPrice.Visibility = Visibility.Collapsed;
            LabelTime.Visibility = Visibility.Collapsed;
            LabelMisc.Visibility = Visibility.Collapsed;
            LabelCurious.Visibility = Visibility.Visible;
            RejectId = 300;
            ButtonSend.IsEnabled = true;
        }
    }
}
