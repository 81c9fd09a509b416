/*
 * Builds the start page from one client call. Jobs are split by StateId into active (0), closed
 * (10) and template (15 or 16) groups, each shown as its header control followed by a wrap panel
 * of tiles sorted by Number. Jobs in any other state are not shown. Constructing the page clears
 * DataHub.OverViewArchiveMode, which JobEditor's back button reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// The start page: the jobs as tiles under the headers of their states, and the open
    /// packaging exchanges.
    /// </summary>
    public partial class JobsOverview : UserControl
    {
        public JobsOverview()
        {
            InitializeComponent();
            DataHub.OverViewArchiveMode = false;

            var jobs = DataHub.Client.Job_GetList(DataHub.CustomerData.User, 0, 16).ToList();
            // A group is added even when it has no jobs, so all three headers always appear.
            AddGroup(new JobsOverViewHeaderActive(), jobs.Where(x => x.StateId == 0));
            AddGroup(new JobsOverViewHeaderClosed(), jobs.Where(x => x.StateId == 10));
            AddGroup(new JobsOverViewHeaderTemplate(), jobs.Where(x => x.StateId == 15 || x.StateId == 16));
        }

        private void AddGroup(UserControl header, IEnumerable<Job> jobs)
        {
            PanelJobs.Children.Add(header);
            var tiles = new WrapPanel { Margin = new Thickness(0, 0, 0, 20) };
            foreach (var job in jobs.OrderBy(x => x.Number))
                tiles.Children.Add(new JobOverviewElement { DataContext = job });
            PanelJobs.Children.Add(tiles);
        }

        private void ButtonNewJob_Click(object sender, RoutedEventArgs e)
        {
            // Every string starts as "" and every reference id as Guid.Empty, so no field is null.
            // Nothing is stored until the header editor saves.
            var job = new Job
            {
                JobId = Guid.NewGuid(),
                CustomerId = DataHub.CustomerData.Customer.CustomerID,
                CreatedOn = DataHub.GetTimeStamp(),
                CreatedBy = DataHub.CustomerData.User.UserId,
                LastUpdated = DataHub.GetTimeStamp(),
                StateId = 0,
                DefaultMaterialTypeStep = Guid.Empty,
                DefaultMaterialTypeDxf = Guid.Empty,
                PreviewFile = Guid.Empty,
                Number = "",
                Description1 = "",
                Description2 = "",
                Description3 = "",
                Tags = "",
                CostEntity = ""
            };
            GlobalServices.ModalService.NavigateTo(new JobHeaderEditor(job), saved =>
            {
                // Opening the editor reads DataHub.ActiveJob, so this relies on the save having
                // set it.
                if (saved)
                    MainWindow.Instance.activeControl.Content = new JobEditor(DataHub.ActiveJob.JobId);
            });
        }
    }
}
