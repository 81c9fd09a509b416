/*
 * Runs a five-tab wizard (indices 0 to 4) that fills in a Customer and a User. The customer is
 * bound to the window and the user to GridPerson. Next checks the current tab's required fields
 * before it advances, and on the last tab it closes the window with DialogResult true. Back steps
 * back one tab and hides itself again on tab 1. A separate button checks the UID number with a
 * checkVat web service and copies the company name and address it returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.VATService;

namespace LormeTec.Primero.Controls.Core
{
    /// <summary>
    ///     Interaction logic for CreateCustomerUser.xaml
    /// </summary>
    public partial class CreateCustomerUser
    {
        public Customer Customer;

        public User User;

        /// <summary>
        /// The instances passed in are the binding sources themselves, so the controls edit these
        /// objects directly.
        /// </summary>
        public CreateCustomerUser(Customer customer, User user)
        {
            InitializeComponent();
            Customer = customer;
            User = user;
            DataContext = Customer;
            GridPerson.DataContext = User;
        }

        private void ButtonWizardNext_OnClick(object sender, RoutedEventArgs e)
        {
            // Leaving tab 0 is the only step that shows the back button; Back hides it again when
            // it returns to tab 0.
            switch (TabControlWizard.SelectedIndex)
            {
                case 0:
                    ButtonWizardBack.Visibility = Visibility.Visible;
                    TabControlWizard.SelectedIndex++;
                    break;
                case 1:
                    // Removing spaces lets an input such as "AT U123 45678" become "ATU12345678",
                    // which has the 11 characters the check below requires.
                    Customer.UIDNumber = Customer.UIDNumber.Replace(" ", "").Trim();

                    // Company, address line, postal code and city must be filled, and the UID
                    // number must be empty or exactly 11 characters. A wrong UID length is
                    // reported ahead of missing fields, even when both apply.
                    if (Customer.CompanyName.ValueCheck() != "" &&
                        Customer.Addressline1.ValueCheck() != "" &&
                        Customer.PostalCode.ValueCheck() != "" &&
                        Customer.City.ValueCheck() != "" &&
                        (Customer.UIDNumber.Length == 0 || Customer.UIDNumber.Length == 11))

                        TabControlWizard.SelectedIndex++;
                    else if (Customer.UIDNumber.Length != 0 && Customer.UIDNumber.Length != 11)
                        MessageBox.Show("UID Nummer hat falsches Format!");
                    else
                        MessageBox.Show("Es sind nicht alle erforderlichen Felder gefüllt!");

                    break;
                case 2:
                    // The contact tab needs both e-mail and phone before the wizard moves on.
                    if (Customer.EMail.ValueCheck() != "" &&
                        Customer.Phone.ValueCheck() != "")

                        TabControlWizard.SelectedIndex++;
                    else
                        MessageBox.Show("Es sind nicht alle erforderlichen Felder gefüllt!");
                    break;
                case 3:
                    // The person tab needs the user's first name, last name and e-mail.
                    if (User.FirstName.ValueCheck() != "" &&
                        User.LastName.ValueCheck() != "" &&
                        User.EMail.ValueCheck() != "")
                        TabControlWizard.SelectedIndex++;
                    else
                        MessageBox.Show("Es sind nicht alle erforderlichen Felder gefüllt!");
                    break;
                // The last tab only confirms; setting DialogResult reports success to the code
                // that opened the dialog.
                case 4:
                    DialogResult = true;
                    Close();
                    break;
            }
        }

        private void ButtonWizardBack_OnClick(object sender, RoutedEventArgs e)
        {
            // Tab 0 has no case, so Back does nothing there.
            switch (TabControlWizard.SelectedIndex)
            {
                case 1:
                    ButtonWizardBack.Visibility = Visibility.Collapsed;
                    TabControlWizard.SelectedIndex--;
                    break;
                case 2:
                    TabControlWizard.SelectedIndex--;
                    break;
                case 3:
                    TabControlWizard.SelectedIndex--;
                    break;
                case 4:
                    TabControlWizard.SelectedIndex--;
                    break;
            }
        }

        private void ButtonCheckVATNo_OnClick(object sender, RoutedEventArgs e)
        {
            // The number is normalised the same way as in the wizard, so both checks accept the
            // same inputs.
            Customer.UIDNumber = Customer.UIDNumber.Trim().Replace(" ", "");
            if (Customer.UIDNumber.Length != 11)
                MessageBox.Show("Die eingegebene Umsatsteuernummer muß 11 Stellen lang sein!");
            else
            {
                var vatservice = new checkVatPortTypeClient();
                bool valid;
                string companyName, address;
                // The first two characters go to the service as the country prefix and the rest as
                // the number, e.g. "ATU12345678" becomes "AT" and "U12345678".
                var pre = Customer.UIDNumber.Substring(0, 2);
                var num = Customer.UIDNumber.Substring(2);
                // Validity, company name and address all come back through out parameters of this
                // one call.
                vatservice.checkVat(ref pre, ref num, out valid, out companyName, out address);
                vatservice.Close();

                if (!valid)
                    MessageBox.Show("Die eingegebne Umsatzsteuernummer ist nicht gültig!");
                else
                {
                    // An empty answer or "---" counts as no data, so the typed company name is
                    // kept.
                    if (companyName.ValueCheck() != "" && companyName != "---")
                        Customer.CompanyName = companyName;
                    else
                        MessageBox.Show("Die eingegebene Umsatzsteuernummer ist gültig, die Adresse konnte jedoch nicht ermittelt werden!");

                    if (address.ValueCheck() != "" && address != "---")
                    {
                        // The first address line becomes Addressline1. An Austrian second line is
                        // then read by fixed positions: "AT-1234 Town" gives postal code "1234"
                        // (four characters from index 3) and city "Town" (from index 8). Other
                        // countries leave country, postal code and city unchanged.
                        var addLines = address.Split('\n');
                        if (addLines.Length > 1)
                        {
                            Customer.Addressline1 = addLines[0];
                            if (addLines[1].StartsWith("AT"))
                            {
                                Customer.Country = "Österreich";
                                Customer.PostalCode = addLines[1].Substring(3, 4);
                                Customer.City = addLines[1].Substring(8);
                            }
                        }
                    }
                }
            }
        }

        private void ButtonCopyToUSB(object sender, RoutedEventArgs e)
        {
            SystemTools.CopyToUSB();
        }
    }
}
