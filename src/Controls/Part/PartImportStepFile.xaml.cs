/*
 * One modal import view per queued file. The constructor wraps the file in a PartImport and
 * presets number, description, material, quantity and the deburring and bending options from the
 * CAD data and settings; for a DXF file it also lists the layers as checkboxes. Import checks
 * quantity and material, calls PartImport.Import and closes the view with true, while skip closes
 * it with false. Under the autopilot, a part whose CAD data needs no user and whose material is
 * preset is imported through the dispatcher without a click. Splitting a DXF closes the view and
 * queues the pieces instead.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using LormeTec.Primero.Controls.Core;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Part
{
    /// <summary>
    /// Imports one queued STEP or OBJ file into a job; returns true when it was imported and
    /// false when it was skipped.
    /// </summary>
    public partial class PartImportStepFile
    {
        private readonly PartImport _import;
        private readonly Guid _jobId;

        public PartImportStepFile(string file, Guid jobId, bool moreFiles)
        {
            InitializeComponent();
            _import = new PartImport(file);
            _jobId = jobId;

            // Number is "" when there is neither CAD data nor a name file, and the header then
            // ends after the dash.
            LabelHeader.Content = (_import.IsDxf ? "DXF" : "3D") + " Import - " + _import.Number;
            TextBoxNumber.Text = _import.Number;
            TextBoxDescription.Text = _import.Description;
            ComboBoxMaterial.ItemsSource = _import.Materials.OrderBy(x => x.Name).ToList();
            var preset = _import.PresetMaterial(DataHub.ActiveJob);
            // The preset is matched by id in the same material objects, so Guid.Empty or an
            // unknown id leaves the box empty.
            ComboBoxMaterial.SelectedItem = _import.Materials.FirstOrDefault(x => x.SMMaterialId == preset);
            // Example: Pieces 2.3 in the CAD data gives 3, and no CAD data gives 1.
            TextBoxQuantity.Text = _import.Quantity.ToString();
            CheckBoxDeburring.IsChecked = DataHub.AppSettings.IncludeDeburring;
            CheckBoxBending.IsChecked = DataHub.AppSettings.IncludeBending;
            // Only the label differs; both cases close the view with false.
            ButtonSkip.Content = moreFiles ? "Überspringen" : "Abbrechen";

            if (_import.IsDxf)
            {
                foreach (var layer in _import.Layers())
                {
                    var box = new CheckBox { Content = string.Format("{0}: {1:N0} mm Schnitt, {2} Einstiche", layer.LayerName, layer.CutLength, layer.Pierces), IsChecked = layer.Active, Tag = layer };
                    // The checkbox writes back into the DxfLayerInfo held in its Tag, which
                    // ButtonImport_Click reads.
                    box.Click += (sender, e) => layer.Active = box.IsChecked == true;
                    PanelLayers.Children.Add(box);
                }
            }
            else
                LabelLayers.Visibility = ButtonSplit.Visibility = Visibility.Collapsed;

            // Deferred at Background priority, so the click runs after the constructor returns. A
            // part without CAD data, one that needs the user, or one with no preset material waits
            // for the user.
            if (DataHub.ImportAutoPilot && _import.CadPart != null && !_import.CadPart.ImportNeedsUser && ComboBoxMaterial.SelectedItem != null)
                Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => ButtonImport_Click(null, null)));
        }

        private void ButtonImport_Click(object sender, RoutedEventArgs e)
        {
            // Zero passes; only empty, non-integer or negative text is refused.
            var quantity = PartImport.ParseQuantity(TextBoxQuantity.Text);
            var material = ComboBoxMaterial.SelectedItem as Material;
            if (quantity == null)
            {
                MessageBox.Show("Die Menge muß eine ganze Zahl sein!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (material == null)
            {
                MessageBox.Show("Bitte wählen Sie ein Material!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Read from the checkboxes' Tags at import time, so the list is empty for 3D files.
            var layers = PanelLayers.Children.OfType<CheckBox>().Select(x => (DxfLayerInfo)x.Tag).Where(x => x.Active).Select(x => x.LayerName);
            // A failure keeps the view open with the error shown, so the user can retry or skip.
            try
            {
                _import.Import(_jobId, material, quantity.Value, CheckBoxDeburring.IsChecked == true, CheckBoxBending.IsChecked == true, TextBoxNumber.Text.Trim(), TextBoxDescription.Text.Trim(), layers);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Import:\r\n\r\n" + ex.Message, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            GlobalServices.ModalService.GoBackward(true);
        }

        private void ButtonSkip_Click(object sender, RoutedEventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }

        private void ButtonPreview_Click(object sender, RoutedEventArgs e)
        {
            GlobalServices.ModalService.NavigateTo(new EyeShotViewer(_import.File, TextBoxNumber.Text), returnValue => { });
        }

        /// <summary>
        /// The pieces the splitter writes are imported in place of this file.
        /// </summary>
        private void ButtonSplit_Click(object sender, RoutedEventArgs e)
        {
            var split = new PartSplitDxfUi(_import.File) { Owner = Window.GetWindow(this) };
            split.ShowDialog();
            // A splitter closed without files leaves this view open.
            if (split.Files == null || split.Files.Length == 0)
                return;
            // This file counts as done (true), and the pieces go to ImportParts for the same job.
            GlobalServices.ModalService.GoBackward(true);
            MainWindow.Instance.ImportParts(split.Files, _jobId);
        }
    }

    /// <summary>
    /// Imports one queued DXF file: the same view, with the file's layers and its splitter.
    /// </summary>
    public class PartImportDxfFile : PartImportStepFile
    {
        /// <summary>
        /// Adds no behaviour; the base class already branches on the file's extension.
        /// </summary>
        public PartImportDxfFile(string file, Guid jobId, bool moreFiles) : base(file, jobId, moreFiles)
        {
        }
    }
}
