/*
 * Lists the customer's cost entities as editable rows and writes them back through DataHub.Client.
 * The list is loaded once in the constructor; new rows exist only in the list until Save sends
 * every row, changed or not, through CostEntities_CreateUpdate and closes the modal with true.
 * Escape asks whether to save first.
 */
using System;
using System.Linq;
using System.Windows;
using LormeTec.Primero.PrimeroCloud;
using System.Windows.Controls;
using System.Windows.Input;

namespace LormeTec.Primero.Controls.CostEntities
{
    /// <summary>
    /// Interaction logic for CostEntitiesOverview.xaml
    /// </summary>
    public partial class CostEntitiesOverview
    {
      

        public CostEntitiesOverview()
        {
            InitializeComponent();

            // Sorted by Number as text, so "10" comes before "2".
            foreach (var costentity in DataHub.Client.CostEntities_GetList(DataHub.CustomerData.User).OrderBy(x=>x.Number).ToList())
            {
                ListBoxElements.Items.Add(new CostEntryLine(costentity));
            }
        }

        private void ButtonSave_OnClick(object sender, RoutedEventArgs e)
        {

            foreach (CostEntryLine costline in ListBoxElements.Items)
            {
               
                DataHub.Client.CostEntities_CreateUpdate(DataHub.CustomerData.User, costline.Entity);
            }

            GlobalServices.ModalService.GoBackward(true);
        }

        private void ButtonClose(object  sender, EventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }

        public void ExecuteHotkey(string e)
        {
            if (e == Key.Escape.ToString())
            {
                // Yes saves and closes with true; any other answer discards and closes with false.
                if (MessageBox.Show("Möchten Sie eventuelle Änderungen speichern?", DataHub.MessageboxHeader, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ButtonSave_OnClick(null, null);
                }
                else
                {
                    ButtonClose(null, null);
                }
            }
        }

        private void ButtonNew_OnClick(object sender, RoutedEventArgs e)
        {
            // A fresh Guid and an empty Number and Description give the row something to bind to;
            // nothing reaches the client until Save.
            var newitem = new CostEntity()
            {
                CostEntityId = Guid.NewGuid(),
                CustomerId = DataHub.CustomerData.Customer.CustomerID,
                Number = "",
                Description = "",
                Enabled = true,
                Deleted = false
            };

            ListBoxElements.Items.Add(new CostEntryLine(newitem));
        }
    }
}
