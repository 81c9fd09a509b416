/*
 * Shows a quote document's header as a selectable item bound to Document.Header. The remark row
 * and the expired banner are set once at construction. The progress ring follows the header's
 * State through PropertyChanged. Archive and recalculate each ask for OK and then pass the whole
 * Document to the server.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Quote
{
    /// <summary>
    /// Interaction logic for QuoteHeaderControl.xaml
    /// </summary>
    public partial class QuoteHeaderControl
    {
        public Document Document;
        public QuoteHeaderControl(Document document)
        {
            InitializeComponent();

            Document = document;
            // The row collapses only when Remark is exactly the empty string, and this is checked
            // only at construction.
            if (document.Header.Remark == "") rowRemark.Height = new GridLength(0);

            this.DataContext = document.Header;

            // Later state changes reach UpdateVisiblity through this subscription.
            Document.Header.PropertyChanged += QuoteHeader_PropertyChanged;


            // The expired banner is shown once here and is not re-evaluated when State changes.
            if (Document.Header.State == (int)DocumentStates.Expired) GridExpired.Visibility = Visibility.Visible;


            UpdateVisiblity();
        }

        private void QuoteHeader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Invoke runs the update on the application's UI thread whichever thread raises
                // the change; any exception is discarded.
                System.Windows.Application.Current.Dispatcher.Invoke(() => UpdateVisiblity());
            }
            catch (Exception)
            {

            }
        }
        private void UpdateVisiblity()
        {
            // States below 220 show the ring; Hidden keeps the ring's layout space reserved.
            if (Document.Header.State < 220)
            {
                progressRing.Visibility = Visibility.Visible;
                progressRingBackground.Visibility = Visibility.Visible;
            }
            else
            {
                progressRing.Visibility = Visibility.Hidden;
                progressRingBackground.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Only the background changes; which item is selected is tracked by the caller.
        /// </summary>
        public void Select()
        {
            this.Background = Brushes.LightGray;
        }

        public void UnSelect()
        {
            this.Background = Brushes.Transparent;
        }

        private void UIElement_Click(object sender, RoutedEventArgs e)
        {
        }

        private void ArchiveQuote(object sender, RoutedEventArgs e)
        {
            var result = MessageBox.Show("Möchten Sie das Angebot wirklich archivieren?", "Primero Admin", MessageBoxButton.OKCancel);
            if (result != MessageBoxResult.OK) return;

            // Sends the request only; nothing is refreshed locally here.
            DataHub.Client.Document_Quote_Archive(DataHub.CustomerData.User, Document);
        }

        private void RecalcQuote(object sender, RoutedEventArgs e)
        {
            var result = MessageBox.Show("Möchten Sie das Angebot wirklich neu berechnen?\r\n\r\nDas Lieferfenster kann sich dadurch verschieben.", "Primero Admin", MessageBoxButton.OKCancel);
            if (result != MessageBoxResult.OK) return;
            DataHub.Client.Document_Quote_Recalculate(DataHub.CustomerData.User, Document);
        }
    }
}
