/*
 * Shows a log file in a list box, one item per line, and closes the modal view through the modal
 * service with true (start) or false (abort).
 */
using System.Windows;
using System.Windows.Controls;

using System.IO;
using System.Windows.Media;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.Shared;

namespace LormeTec.Primero.Controls.CADIntegration
{
    /// <summary>
    /// Interaktionslogik für BOMImportResult.xaml
    /// </summary>
    public partial class BOMImportResult : UserControl
    {
        public BOMImportResult(string file)
        {
            InitializeComponent();
            // A missing file leaves the list empty; the buttons still work.
            if (!File.Exists( file)) return;

            var _lines = File.ReadAllLines( file);
            foreach (var _cl in _lines)
            {
                var _li = new ListBoxItem();
                // A leading "!" marks an error line, the same marker StandardBOMImporter puts on
                // skipped or failed rows: it is cut off and the item gets a red background.
                if (_cl.StartsWith("!"))
                {
                    _li.Content = _cl.Substring(1);
                    _li.Background = Brushes.PaleVioletRed;
                }
                else _li.Content = _cl;
                ListBoxMessages.Items.Add(_li);
            }
        }

        private void ButtonStart(object sender, System.EventArgs e)
        {
            GlobalServices.ModalService.GoBackward(true);
        }

        private void ButtonAbort(object sender, System.EventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }
    }
}
