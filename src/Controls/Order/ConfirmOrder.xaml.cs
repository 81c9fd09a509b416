/*
 * Runs a three-step order wizard on a tab control and writes the user's choices into the header of
 * the given Document. The constructor fills the date, cost entity and address choices from the
 * first document line and the service. It then applies the app settings and, in the "SHORT" wizard
 * mode, jumps straight to the last step. UpdateUi copies the current checkbox state into the
 * header; Next calls it, checks the current step and advances. On the last step, Next stores the
 * address, cost entity and reference and closes the modal with true. Back from the first step
 * clears any coupon and closes with false.
 */
using System;
using LormeTec.Primero;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using LormeTec.Primero.Controls.Core;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Order
{
    /// <summary>
    /// Interaction logic for ConfirmOrder.xaml
    /// </summary>
    public partial class ConfirmOrder
    {
        public bool OrderOk = false;

        private DateTime minDateTime;

        /// <summary>
        /// The caller's document, whose header this control changes in place from UpdateUi, Next
        /// and the coupon check.
        /// </summary>
        public Document Document;
        

        public ConfirmOrder(Document document)
        {
            InitializeComponent();
            // The header starts with the active job's cost entity, so the loop below can preselect
            // its matching entry.
            document.Header.CostEntity = DataHub.ActiveJob.CostEntity;
            Document = document;
            // All dates come from Lines[0], so the document needs at least one line. The "D"
            // long-date text is parsed back into a date in UpdateUi.
            CheckBoxDate1.Content = document.Lines[0].Shipping1Date.ToString("D");
            CheckBoxDate2.Content = document.Lines[0].Shipping2Date.ToString("D");
            CheckBoxDate3.Content = document.Lines[0].Shipping3Date.ToString("D");
            CheckBoxDate4.Content = document.Lines[0].Shipping4Date.ToString("D");
            CheckBoxDate5.Content = document.Lines[0].Shipping5Date.ToString("D");
            minDateTime = document.Lines[0].Shipping1Date;

            // Only enabled cost entities are listed, ordered by Number. Each item's Tag keeps the
            // bare number, which Next writes to the header.
            foreach (CostEntity ce in DataHub.Client.CostEntities_GetList(DataHub.CustomerData.User).Where(y => y.Enabled == true).OrderBy(x => x.Number).ToList())
            {
                ComboBoxItem nItem = new ComboBoxItem()
                {
                    Content = ce.Number + " - " + ce.Description,
                    Tag = ce.Number
                };
                ComboBoxCostEntity.Items.Add(nItem);
                if (Document.Header.CostEntity == ce.Number)
                    ComboBoxCostEntity.SelectedItem = nItem;
            }
            // If the header's cost entity is not among the enabled entries, it is shown as typed
            // text. Next falls back to that text when nothing is selected.
            if (ComboBoxCostEntity.SelectedItem == null)
                ComboBoxCostEntity.Text = document.Header.CostEntity;

            if (DataHub.AppSettings.AutoAcceptTerms)
            {
                CheckBoxAGB.IsChecked = true;
                CheckBoxConfirmOrder.IsChecked = true;
            }

            if (DataHub.AppSettings.PreDeliveryPermitted)
                CheckBoxPreDelivery.IsChecked = true;

            // A true setting preselects pickup; otherwise transport is preselected.
            if (DataHub.AppSettings.StandardDeliveryMethod)
                CheckBoxPickup.IsChecked = true;

            else CheckBoxTransport.IsChecked = true;



            // Addresses are listed by descending SortOrder, and only the first one with SortOrder
            // 1 is checked. For example, sort orders 3, 1, 1 check the second entry only.
            bool isFirst = false;
            foreach (CustomerAddress address in DataHub.Client.CustomerAddress_GetList(DataHub.CustomerData.User).OrderByDescending(x=>x.SortOrder))
            {
                
                RadioButton rb = new RadioButton
                {
                    Margin = new Thickness(5),
                    Content = $"{address.CompanyName}, {address.Addresslinie1}, {address.Addresslinie2}, {address.PostalCode} {address.City}",
                    Tag = address.AddressId
                };
                if (address.SortOrder == 1 && !isFirst )
                {
                    rb.IsChecked = true;
                    isFirst = true;
                }
                StackPanelAddresses.Children.Add(rb);
            }
            // The short mode checks the first date, accepts the terms and opens step index 2
            // directly. It also fills the reference from the stored parameter. A numeric reference
            // is stored back plus one for the next order (for example "41" shows 41 and stores
            // 42); non-numeric text is left unchanged.
            if (DataHub.Client.CustomerParameter_Get(DataHub.CustomerData.User, "Order.WizardMode") == "SHORT")
            {
                CheckBoxDate1.IsChecked = true;
                CheckBoxAGB.IsChecked = true;
                CheckBoxConfirmOrder.IsChecked = true;
                TabControlWizard.SelectedIndex = 2;
                TextBoxOrderNumber.Text = DataHub.Client.CustomerParameter_Get(DataHub.CustomerData.User, "Order.PONumber");
                int num;

                if (int.TryParse(TextBoxOrderNumber.Text, out num))
                {
                    num++;
                    DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User, "Order.PONumber", num.ToString());
                }

            }
                



            // Writes the preset choices into the header even if the user presses nothing.
            UpdateUi();
        }

        /// <summary>
        /// Date 6 excludes dates 1 to 5; checking any of those unchecks 6 in the next handler.
        /// Dates 1 to 5 do not clear each other here.
        /// </summary>
        private void CheckBoxDate6_OnChecked(object sender, RoutedEventArgs e)
        {
            CheckBoxDate1.IsChecked = false;
            CheckBoxDate2.IsChecked = false;
            CheckBoxDate3.IsChecked = false;
            CheckBoxDate4.IsChecked = false;
            CheckBoxDate5.IsChecked = false;
        }

        private void CheckBoxDate_OnChecked(object sender, RoutedEventArgs e)
        {
            CheckBoxDate6.IsChecked = false;
        }

        private void UpdateUi()
        {
            // Express shows the second date and standard shows the fourth. If neither is checked,
            // the label keeps its previous content.
            if (CheckBoxDateExpress.IsChecked.Value)
                LabelDeliveryDate.Content = CheckBoxDate2.Content;
            else if (CheckBoxDateStandard.IsChecked.Value)
                LabelDeliveryDate.Content = CheckBoxDate4.Content;

            if (CheckBoxPreDelivery.IsChecked.Value)
            {
                LabelPreDateDelivery.Content = "Vorzeitige Lieferung ist erlaubt";
                LabelPreDateDelivery.Background = Brushes.Transparent;
            }
            else
            {
                LabelPreDateDelivery.Content = "Vorzeitige Lieferung ist NICHT erlaubt";
                LabelPreDateDelivery.Background = Brushes.LightCoral;
            }
            
            // Parses the long-date text written in the constructor, so the header date follows the
            // chosen checkbox.
            if (LabelDeliveryDate.Content != null)
                Document.Header.ShippingDate = DateTime.Parse(LabelDeliveryDate.Content.ToString());

            Document.Header.PredeliveryOk = CheckBoxPreDelivery.IsChecked.Value;

            // Pickup sets Transport false; any other choice means shipping and sets it true.
            if (CheckBoxPickup.IsChecked.Value)
            {
                LabelTransportMode.Content = "Abholung im Werk";
                Document.Header.Transport = false;
            }
            else
            {
                LabelTransportMode.Content = "Lieferung per Packetdienst / Bahnexpress";
                Document.Header.Transport = true;
            }

        }

        private void ButtonWizardNext_Click(object sender, EventArgs e)
        {
            // The header is refreshed before validation, so it matches the screen on every step.
            UpdateUi();
            switch (TabControlWizard.SelectedIndex)
            {
                case 0:
                    TabControlWizard.SelectedIndex++;
                    break;
                case 1:
                    // Pickup needs no address, so only shipping requires a checked address radio
                    // button.
                    if (CheckBoxPickup.IsChecked.Value)
                    {
                        TabControlWizard.SelectedIndex++;
                    }
                    else
                    {
                        bool someSelected = false;
                        // The cast relies on the panel holding only the radio buttons added in the
                        // constructor.
                        foreach (RadioButton rb in StackPanelAddresses.Children)
                        {
                            if (rb.IsChecked.Value)
                                someSelected = true;
                        }

                        if (someSelected)
                        {
                            TabControlWizard.SelectedIndex++;

                        }
                        else
                            MessageBox.Show("Bitte wählen Sie eine Lieferadresse!", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                    break;
                case 2:
                    // The terms, the paid-order confirmation and a non-blank reference are checked
                    // in that order. The first one missing shows a message and keeps the wizard on
                    // this step.
                    if (CheckBoxAGB.IsChecked.Value == false)
                    {
                        MessageBox.Show("Bitte die Allgemeinen Geschäftsbedingungen akzeptieren!", "Information", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else if (CheckBoxConfirmOrder.IsChecked.Value == false)
                    {
                        MessageBox.Show("Bitte die bestätigen Sie die kostenpflichtige Bestellung!", "Information", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }

                    else if (TextBoxOrderNumber.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Bitte geben Sie Ihre Bestellreferenz ein!", "Information", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else
                    {
                        // The first checked address writes its AddressId tag. If none is checked,
                        // as can happen with pickup, the header address is left as it was.
                        foreach (RadioButton rb in StackPanelAddresses.Children)
                        {
                            if (rb.IsChecked.Value == true)
                            {

                                Document.Header.ShippingAddress = rb.Tag.ToString();
                                break;
                            }
                        }
                        // A selected entry's number wins over typed text, and empty text leaves
                        // the header's cost entity unchanged.
                        ComboBoxItem selectedItem = (ComboBoxItem) ComboBoxCostEntity.SelectedItem;
                        if (selectedItem != null)
                            Document.Header.CostEntity = selectedItem.Tag.ToString();
                        else if (ComboBoxCostEntity.Text != "")
                            Document.Header.CostEntity = ComboBoxCostEntity.Text;
                        Document.Header.PONumber = TextBoxOrderNumber.Text.Trim();
                        // True tells the caller the order is confirmed and the header is complete.
                        GlobalServices.ModalService.GoBackward(true);
                    }

                    break;
            }
        }

        private void ButtonWizardBack_Click(object sender, EventArgs e)
        {
            switch (TabControlWizard.SelectedIndex)
            {
                case 0:
                    // Cancelling drops any coupon applied in this session before returning false.
                    Document.Header.CouponId = Guid.Empty;
                    GlobalServices.ModalService.GoBackward(false);
                    break;
                case 1:
                    TabControlWizard.SelectedIndex--;
                    break;
                case 2:
                    // Going back from the last step resets the acceptance boxes unless the
                    // settings accept terms automatically.
                    if (!DataHub.AppSettings.AutoAcceptTerms)
                    {
                        CheckBoxAGB.IsChecked = false;
                        CheckBoxConfirmOrder.IsChecked = false;
                    }
                    TabControlWizard.SelectedIndex--;
                    break;

            }
        }

        private void ButtonAGB_OnClick(object sender, RoutedEventArgs e)
        {
            // Opens the terms document in a browser viewer; its return value is ignored.
            GlobalServices.ModalService.NavigateTo(new BrowserViewer("http://files.example/reports/AGB.pdf"), returnValue =>
            {
            });
        }

        private void ButtonCouponCheck_OnClick(object sender, RoutedEventArgs e)
        {
            // The code is trimmed and upper-cased before lookup, so typed case does not matter.
            Coupon coupon = DataHub.Client.Coupon_Get(DataHub.CustomerData.User, TextBoxCoupon.Text.Trim().ToUpper());
            // Cleared first, so any failed check also removes a coupon applied earlier.
            Document.Header.CouponId = Guid.Empty;
            if (coupon == null)
            {
                LabelCouponResult.Content = "Coupon nicht erkannt!";
                LabelCouponResult.Foreground = Brushes.Red;
                TextBoxCoupon.Text = "";
            }
            else if (coupon.Consumed)
            {
                LabelCouponResult.Content = "Coupon wurde bereits verwendet!";
                LabelCouponResult.Foreground = Brushes.Red;
                TextBoxCoupon.Text = "";
            }
            else if (coupon.ValidTillDate.Date < DateTime.UtcNow.Date)
            {
                LabelCouponResult.Content = "Coupon ist abgelaufen!";
                LabelCouponResult.Foreground = Brushes.Red;
                TextBoxCoupon.Text = "";
            }
            else
            {
                LabelCouponResult.Content = coupon.Description + " angewendet!";
                LabelCouponFinal.Content = coupon.Description;
                LabelCouponResult.Foreground = Brushes.Green;
                // Only a found, unused and unexpired coupon sets its id on the header.
                Document.Header.CouponId = coupon.EntryId;
            }

        }
    }
}
