/*
 * Takes a job dragged onto this header, sets its state to 10, passes it with the current user to
 * Job_CreateUpdate, then puts a new jobs overview into the main window's active control.
 */
using LormeTec.Primero.PrimeroCloud;
using System.Windows;
using System.Windows.Controls;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// Interaction logic for JobsOverViewHeaderClosed.xaml
    /// </summary>
    public partial class JobsOverViewHeaderClosed : UserControl
    {
        public JobsOverViewHeaderClosed()
        {
            InitializeComponent();
        }

        private void JobsOverViewHeaderClosed_OnDrop(object sender, DragEventArgs e)
        {
            var droppedJob = e.Data.GetData(DataFormats.Serializable) as Job;
            // Drops that carry no serializable Job return here, so nothing is sent and the view
            // stays unchanged.
            if (droppedJob == null)
                return;
            droppedJob.StateId = 10;
            DataHub.Client.Job_CreateUpdate(DataHub.CustomerData.User, droppedJob);

            MainWindow.Instance.activeControl.Content = new JobsOverview();

        }
    }
}
