/*
 * Shows the actions available for a quote document and reports button clicks to the host through
 * events. The constructor hides all three buttons, then shows a subset chosen from
 * doc.Header.State. Each click handler raises its matching event only when a handler is attached,
 * so a click with no subscriber does nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LormeTec.Primero.PrimeroCloud;


namespace LormeTec.Primero.Controls.Order
{
    /// <summary>
    /// Interaction logic for PlaceOrderOrDeclineQuote.xaml
    /// </summary>
    public partial class PlaceOrderOrDeclineQuote : UserControl
    {
        public Document Document;

        public event EventHandler<EventArgs> PlaceOrder;
        public event EventHandler<EventArgs> Recalculate;
        public event EventHandler<EventArgs> Decline;

        public PlaceOrderOrDeclineQuote(Document doc)
        {
            InitializeComponent();
            this.Document = doc;
            this.ButtonPlaceOrder.Visibility = Visibility.Collapsed;
            this.ButtonRecalculate.Visibility = Visibility.Collapsed;
            this.ButtonDeclineQuote.Visibility = Visibility.Collapsed;

            // States 220 through 300 inclusive offer placing the order or declining. For example,
            // 250 shows both buttons, while 219 or 301 leaves them hidden.
            if ((doc.Header.State != 350) && (doc.Header.State >= 220) && (doc.Header.State <= 300))
            {
                this.ButtonPlaceOrder.Visibility = Visibility.Visible;
                this.ButtonDeclineQuote.Visibility = Visibility.Visible;
            }

            // Only state 350 offers recalculation, together with declining.
            if (doc.Header.State == 350)
            {
                this.ButtonRecalculate.Visibility = Visibility.Visible;
                this.ButtonDeclineQuote.Visibility = Visibility.Visible;
            }
        }

        private void ButtonRecalculate_OnClick(object sender, RoutedEventArgs e)
        {
            if (Recalculate != null) Recalculate(this, EventArgs.Empty);
        }

        private void ButtonPlaceOrder_OnClick(object sender, RoutedEventArgs e)
        {
            if (PlaceOrder != null) PlaceOrder(this, EventArgs.Empty);
        }

        private void ButtonDeclineQuote_OnClick(object sender, RoutedEventArgs e)
        {
            if (Decline != null) Decline(this, EventArgs.Empty);
        }
    }
}
