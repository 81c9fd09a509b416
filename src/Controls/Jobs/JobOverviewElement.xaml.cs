/*
 * Shows one job in the job overview and handles mouse input on it. A right-button press starts a
 * drag that carries the tile's `Job`. Dropping another tile's job here asks, through a merge
 * questionnaire, what to move from the dropped job into this one. A click loads the job and opens
 * it in the editor.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// Interaction logic for JobOverviewElement.xaml
    /// </summary>
    public partial class JobOverviewElement : UserControl
    {
        public JobOverviewElement()
        {
            InitializeComponent();
        }
        private void UIElement_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.RightButton == MouseButtonState.Pressed)
            {
                // The `Job` travels as `DataFormats.Serializable`. The drop handler reads the same
                // format.
                DataObject data = new DataObject(DataFormats.Serializable, this.DataContext);
                DragDrop.DoDragDrop(this, data, DragDropEffects.Move);
            }
        }

        public Job GetJob()
        {
            return (Job)this.DataContext;
        }

        private void UIElement_OnDrop(object sender, DragEventArgs e)
        {
            Job job = (Job)e.Data.GetData(DataFormats.Serializable);
            Job thisJob = (Job)this.DataContext;

            // Nothing happens when the drop carries no job or when a tile is dropped onto itself.
            if(job == null || job.JobId == thisJob.JobId)
                return;

            JobMergeQuestionare dlg = new JobMergeQuestionare();
            // The merge runs in the callback after the dialog closes. `returnValue` `true` means
            // the user confirmed.
            GlobalServices.ModalService.NavigateTo(dlg, (bool returnValue) =>
            {

                try
                {
                    if (returnValue)
                    {
                        bool deletedJob = false;

                        var parts = DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, job.JobId);
                        foreach (JobPart part in parts)
                        {
                            // "All parts" moves every part. Otherwise, "ordered parts" moves only
                            // parts with `OrderedQuantity` above 0. A part is moved by changing
                            // its `JobId` and writing it.
                            if (dlg.CheckBoxAllParts.IsChecked == true || (dlg.CheckBoxOrderedParts.IsChecked == true && part.OrderedQuantity > 0))
                            {
                                part.JobId = thisJob.JobId;
                                DataHub.Client.JobPart_CreateUpdate(DataHub.CustomerData.User, part);
                            }
                        }

                        if(dlg.CheckBoxDocs.IsChecked == true)
                        {
                            // Two separate sets are moved: attached document files, then order and
                            // quote documents. A document flagged as both is written once by each
                            // call.
                            var docFiles = DataHub.Client.JobDocument_GetList(DataHub.CustomerData.User, job.JobId);
                            foreach (JobDocumentFile item in docFiles)
                            {
                                item.JobId = thisJob.JobId;
                                DataHub.Client.JobDocument_Update(DataHub.CustomerData.User, item);
                            }

                            var docs = DataHub.Client.Job_GetDocumentList(DataHub.CustomerData.User, job.JobId);
                            foreach (var item in docs)
                            {
                                item.Header.JobId = thisJob.JobId;

                                if (item.Header.isOrder)
                                    DataHub.Client.Document_Order_CreateUpdate(DataHub.CustomerData.User, item);
                                if (item.Header.isQuote)
                                    DataHub.Client.Document_Quote_CreateUpdate(DataHub.CustomerData.User, item);
                            }
                        }

                        if (dlg.CheckBoxDeleteJob.IsChecked == true)
                        {
                            // Both lists are fetched again after the moves. The source job is
                            // marked only when it has no document files and no ordered parts left.
                            // For example, if ordered parts were moved but documents were not, it
                            // is left alone.
                            if (DataHub.Client.JobDocument_GetList(DataHub.CustomerData.User, job.JobId).ToList().Count == 0 &&
                                DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, job.JobId).Where(x => x.OrderedQuantity > 0).ToList().Count == 0)
                            {
                                // 30 is the same state value that the header editor's "LÖSCHEN"
                                // entry sets.
                                job.StateId = 30;
                                DataHub.Client.Job_CreateUpdate(DataHub.CustomerData.User, job);
                                deletedJob = true;
                            }
                        }

                        MessageBox.Show("Zusammenführen des Jobs wurde abgeschlossen!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        // The overview is rebuilt, archive or normal to match
                        // `DataHub.OverViewArchiveMode`, so the marked job's tile is replaced.
                        if (deletedJob)
                        {
                            if (DataHub.OverViewArchiveMode)
                                MainWindow.Instance.activeControl.Content = new JobsOverviewArchive();
                            else
                                MainWindow.Instance.activeControl.Content = new JobsOverview();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Writes done before the failure are not undone; the message only reports the
                    // error.
                    Console.WriteLine(ex);
                    MessageBox.Show("Fehler beim Zusammenführen des Jobs - er wurde eventuell nur teilweise zusammengeführt!\r\n\r\n" + ex.Message, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            });
        }

        private void UIElement_OnMouseClick(object sender, RoutedEventArgs e)
        {
            // The job is fetched again from the server for `ActiveJob`. The editor receives only
            // the id.
            DataHub.ActiveJob = DataHub.Client.Job_Get(DataHub.CustomerData.User, ((Job)this.DataContext).JobId);
            MainWindow.Instance.activeControl.Content = new JobEditor(((Job)this.DataContext).JobId);
        }
    }
}
