/*
 * Lists the packaging exchange log entries fetched for the current user, and hides the whole
 * control when there are none.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using LormeTec.Primero.PrimeroCloud;


namespace LormeTec.Primero.Controls.PackagingExchange
{
    /// <summary>
    /// Interaction logic for PackagingExchangeOverview.xaml
    /// </summary>
    public partial class PackagingExchangeOverview : UserControl
    {
        public PackagingExchangeOverview()
        {
            InitializeComponent();
            // The query runs once, in the constructor, so later entries appear only in a new
            // instance.
            var pleList = DataHub.Client.PackagingExchangeLog_GetList(DataHub.CustomerData.User, true).ToList();
            this.ListBoxEntries.ItemsSource = pleList;
            if (pleList.Count == 0) this.Visibility = Visibility.Collapsed;
        }
    }
}
