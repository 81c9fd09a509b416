/*
 * Takes a job dropped on this header template, sets its state to 15, sends it with the current
 * user to Job_CreateUpdate, then replaces the main window's active content with a new jobs
 * overview.
 */
using LormeTec.Primero.PrimeroCloud;
using System.Windows;
using System.Windows.Controls;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// Interaction logic for JobsOverViewHeaderTemplate.xaml
    /// </summary>
    public partial class JobsOverViewHeaderTemplate : UserControl
    {
        public JobsOverViewHeaderTemplate()
        {
            InitializeComponent();
        }

        private void JobsOverViewHeaderTemplate_OnDrop(object sender, DragEventArgs e)
        {
            var droppedJob = e.Data.GetData(DataFormats.Serializable) as Job;
            // A drop whose data is not a Job returns before the state changes or anything is sent.
            if (droppedJob == null)
                return;
            droppedJob.StateId = 15;
            DataHub.Client.Job_CreateUpdate(DataHub.CustomerData.User, droppedJob);

            MainWindow.Instance.activeControl.Content = new JobsOverview();
        }
    }
}
