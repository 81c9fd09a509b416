/*
 * Edits a job's header fields (state, cost entity, default material group and material) and writes
 * the job back through `DataHub.Client`. The constructor binds the passed `Job` as `DataContext`,
 * fills the three combo boxes from `DataHub` lists and preselects the job's current values. Only
 * after that does it subscribe to the group box's `SelectionChanged`, so the preselection does not
 * run that handler from here. Save and save-as both copy the combo selections into that same `Job`
 * instance and then write it back. Save-as also turns the instance into a copy with a new id and
 * copies the old job's parts.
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
    /// Interaction logic for JobHeaderEditor.xaml
    /// </summary>
    public partial class JobHeaderEditor : UserControl
    {
        /// <summary>
        /// The instance passed in, not a copy. Save and save-as change it in place and then store
        /// it as `DataHub.ActiveJob`.
        /// </summary>
        Job _job;
        public JobHeaderEditor(Job job)
        {
            InitializeComponent();

            _job = job;

            this.DataContext = _job;

            // Each Tag is a `StateId` value as a string. The constructor matches it against the
            // job by string comparison, and save turns it back into a number with `Int32.Parse`.
            ComboBoxState.Items.Add(new ComboBoxItem() { Content = "aktiv", Tag = "0" });
            ComboBoxState.Items.Add(new ComboBoxItem() { Content = "inaktiv", Tag = "10" });
            ComboBoxState.Items.Add(new ComboBoxItem() { Content = "Vorlage", Tag = "15" });
            ComboBoxState.Items.Add(new ComboBoxItem() { Content = "Standardprodukt", Tag = "16" });
            ComboBoxState.Items.Add(new ComboBoxItem() { Content = "Archiv", Tag = "20" });
            // `ToUpper` makes the check case-insensitive, so "yes" or "Yes" also enables the
            // delete entry.
            if (DataHub.Client.CustomerParameter_Get(DataHub.CustomerData.User, "JobManager.DeletePermitted").ToUpper() == "YES")
                ComboBoxState.Items.Add(new ComboBoxItem() { Content = "LÖSCHEN", Tag = "30" });

            // A `StateId` with no matching tag leaves the box unselected. For example, state 30
            // when the delete entry was not added.
            foreach(ComboBoxItem item in ComboBoxState.Items)
            {
                if(item.Tag.ToString() == _job.StateId.ToString())
                {
                    ComboBoxState.SelectedItem = item;
                    break;
                }
            }

            //kostenstelle
            foreach (var item in DataHub.Client.CostEntities_GetList(DataHub.CustomerData.User).Where(y=>y.Enabled).OrderBy(x=>x.Number).ToList())
            {
                // Only enabled entities are listed, ordered by `Number`. The Tag holds `Number`,
                // which save writes back to `CostEntity`. If the job's current value is disabled
                // or unknown, nothing is selected.
                ComboBoxItem cbi = new ComboBoxItem() { Content = item.Number + " - " + item.Description, Tag = item.Number };
                ComboBoxCostEntity.Items.Add(cbi);
                if (_job.CostEntity == item.Number)
                    ComboBoxCostEntity.SelectedItem = cbi;
            }

            //materialgruppe
            foreach (var item in DataHub.MaterialFamilys.Where(y => !y.Name.StartsWith("ZZ")).OrderBy(x => x.Family))
            {
                // The Tag holds the family's `Material` record. Save stores its `SMMaterialId` as
                // `DefaultMaterialTypeStep`, and the material list is filtered by its `Family`.
                // Families whose `Name` starts with "ZZ" are not offered.
                ComboBoxItem cbi = new ComboBoxItem() { Content = item.Family, Tag = item };
                ComboBoxMaterialGroup.Items.Add(cbi);
                
            }
            if(_job.DefaultMaterialTypeStep != Guid.Empty)
            {
                // `DefaultMaterialTypeStep` may hold either a family's id or a plain material's
                // id. When no family has that id, the family name is taken from the matching entry
                // in `Materials` instead.
                if(DataHub.MaterialFamilys.Count(x => x.SMMaterialId == job.DefaultMaterialTypeStep) == 0)
                    ComboBoxMaterialGroup.Text = DataHub.Materials.FirstOrDefault(x => x.SMMaterialId == _job.DefaultMaterialTypeStep)?.Family;
                else
                    ComboBoxMaterialGroup.Text = DataHub.MaterialFamilys.FirstOrDefault(x => x.SMMaterialId == _job.DefaultMaterialTypeStep).Family;

                // The Text assignment above selects no item when the group is not listed; the
                // material list then stays empty.
                ComboBoxItem grp = (ComboBoxItem)ComboBoxMaterialGroup.SelectedItem;
                if (grp != null)
                    foreach (var item in DataHub.Materials.Where(x => x.Family == ((Material)grp.Tag).Family).OrderBy(y => y.Thickness))
                    {
                        ComboBoxItem cbi = new ComboBoxItem() { Content = item.Name, Tag = item };
                        ComboBoxMaterial.Items.Add(cbi);
                    }
                
                // The material is preselected by name, and only when a group id is set.
                if (_job.DefaultMaterialTypeDxf != Guid.Empty)
                    ComboBoxMaterial.Text = DataHub.Materials.FirstOrDefault(x => x.SMMaterialId == _job.DefaultMaterialTypeDxf)?.Name;
            }

            ComboBoxMaterialGroup.SelectionChanged += ComboBoxMaterialGroup_SelectionChanged;
        }

        /// <summary>
        /// Runs when the user picks another group. It refills the material list with that group's
        /// materials, ordered by `Thickness`, and blanks the material text.
        /// </summary>
        private void ComboBoxMaterialGroup_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxMaterial.Items.Clear();
            ComboBoxMaterial.Text = "";
            ComboBoxItem grp = (ComboBoxItem)ComboBoxMaterialGroup.SelectedItem;
            foreach (var item in DataHub.Materials.Where(x=>x.Family == ((Material)grp.Tag).Family).OrderBy(y=>y.Thickness))
            {
                ComboBoxItem cbi = new ComboBoxItem() { Content = item.Name, Tag = item };
                ComboBoxMaterial.Items.Add(cbi);
            }
            // The job's material id is cleared at once, so a material from the previous group is
            // never kept.
            _job.DefaultMaterialTypeDxf = Guid.Empty;
        }

        /// <summary>
        /// Copies the selections into `_job`, stamps `LastUpdated`, sends the job with
        /// `Job_CreateUpdate`, makes it the active job and closes the modal with `true`.
        /// </summary>
        private void ButtonSave_OnClick(object sender, RoutedEventArgs e)
        {
            ComboBoxItem cbimg = (ComboBoxItem)ComboBoxMaterialGroup.SelectedItem;
            // With no group selected, the stored default group becomes `Guid.Empty`.
            if (cbimg == null)
                _job.DefaultMaterialTypeStep = Guid.Empty;
            else
                _job.DefaultMaterialTypeStep = ((Material)cbimg.Tag).SMMaterialId;
            ComboBoxItem cbim = (ComboBoxItem)ComboBoxMaterial.SelectedItem;
            if (cbim == null)
                _job.DefaultMaterialTypeDxf = Guid.Empty;
            else
                _job.DefaultMaterialTypeDxf = ((Material)cbim.Tag).SMMaterialId;

            _job.LastUpdated = DataHub.GetTimeStamp();
            // With no state selected (a state this user may not set), the job keeps its state.
            if (ComboBoxState.SelectedItem != null)
                _job.StateId = Int32.Parse(((ComboBoxItem)ComboBoxState.SelectedItem).Tag.ToString());
            // The selected item's Tag takes precedence. Without a selection, any non-empty typed
            // text is used, and if both are missing `CostEntity` stays unchanged.
            ComboBoxItem cbice = (ComboBoxItem)ComboBoxCostEntity.SelectedItem;
            if(cbice != null)
                _job.CostEntity = cbice.Tag.ToString();
            if(cbice == null && ComboBoxCostEntity.Text != "")
                _job.CostEntity = ComboBoxCostEntity.Text;
            
            // The server write happens before `ActiveJob` is set and the modal closes.
            DataHub.Client.Job_CreateUpdate(DataHub.CustomerData.User, _job);
            DataHub.ActiveJob = _job;
            GlobalServices.ModalService.GoBackward(true);
        }

        /// <summary>
        /// Leaves without writing anything and closes the modal with `false`.
        /// </summary>
        private void ButtonClose(object sender, EventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }
        /// <summary>
        /// `e` is a key name compared as a string, so only the text "Escape" triggers this.
        /// Answering Yes saves; any other answer closes without saving.
        /// </summary>
        public void ExecuteHotkey(string e)
        {
            if (e == Key.Escape.ToString())
            {
                if (MessageBox.Show("Möchten Sie eventuelle Änderungen speichern?", DataHub.MessageboxHeader, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ButtonSave_OnClick(null, null);
                }
                else
                {
                    ButtonClose(null,null);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first, with No as the default answer.
        /// </summary>
        private void ButtonSaveAs_OnClick(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Möchten Sie diesen Job wirklich duplizieren?", DataHub.MessageboxHeader, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
                return;

            MainWindow.Instance.SetBusyIndicator(true);
            // The old id is kept because `_job.JobId` is replaced below, and the original job's
            // parts are fetched by this id.
            Guid oldJobId = _job.JobId;



            ComboBoxItem cbimg = (ComboBoxItem)ComboBoxMaterialGroup.SelectedItem;
            if (cbimg == null)
                _job.DefaultMaterialTypeStep = Guid.Empty;
            else
                _job.DefaultMaterialTypeStep = ((Material)cbimg.Tag).SMMaterialId;
            ComboBoxItem cbim = (ComboBoxItem)ComboBoxMaterial.SelectedItem;
            if (cbim == null)
                _job.DefaultMaterialTypeDxf = Guid.Empty;
            else
                _job.DefaultMaterialTypeDxf = ((Material)cbim.Tag).SMMaterialId;

            // The same object becomes the copy: new id, number suffixed " - COPY" (e.g. "4711"
            // becomes "4711 - COPY"), fresh timestamps, the current user as creator, and state 0,
            // the "aktiv" tag.
            _job.JobId = Guid.NewGuid();
            _job.Number += " - COPY";
            _job.LastUpdated = DataHub.GetTimeStamp();
            _job.CreatedOn = DataHub.GetTimeStamp();
            _job.CreatedBy = DataHub.CustomerData.User.UserId;
            _job.StateId = 0;

            ComboBoxItem cbice = (ComboBoxItem)ComboBoxCostEntity.SelectedItem;
            if (cbice != null)
                _job.CostEntity = cbice.Tag.ToString();
            if (cbice == null && ComboBoxCostEntity.Text != "")
                _job.CostEntity = ComboBoxCostEntity.Text;

            // Because `JobId` is new, this write adds a job rather than changing the original.
            DataHub.Client.Job_CreateUpdate(DataHub.CustomerData.User, _job);

            var parts = DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, oldJobId).ToList();
            foreach (JobPart item in parts)
            {
                // Each part gets the new job id and a new `EntryId`, so this call adds a copy and
                // the original parts stay on the old job.
                item.JobId = _job.JobId;
                item.EntryId = Guid.NewGuid();
                DataHub.Client.JobPart_CreateUpdate(DataHub.CustomerData.User, item);
            }
            
            DataHub.ActiveJob = _job;

            // The busy indicator is switched off before the modal closes with `true`.
            MainWindow.Instance.SetBusyIndicator(false);
            GlobalServices.ModalService.GoBackward(true);
        }
    }
}
