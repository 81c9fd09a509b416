using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System;
using LormeTec.Primero.Shared;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// Interaction logic for JobsOverViewHeaderActive.xaml
    /// </summary>
    public partial class JobsOverViewHeaderActive : System.Windows.Controls.UserControl
    {
        public JobsOverViewHeaderActive()
        {
           InitializeComponent();
        }

        private void JobsOverViewHeaderActive_OnDrop(object sender, DragEventArgs e)
        {
            // The drop payload must be a Job under the Serializable format; other drops are
            // ignored. StateId 0 makes it active again; it is saved, and the overview is rebuilt so
            // it reloads.
            PrimeroCloud.Job node = e.Data.GetData(DataFormats.Serializable) as PrimeroCloud.Job;
            if (node == null)
                return;
            node.StateId = 0;
            
            DataHub.Client.Job_CreateUpdate(DataHub.CustomerData.User, node);
            MainWindow.Instance.activeControl.Content = new JobsOverview();
        }
        
        
    }
}
