/*
 * Loads its XAML layout and adds no behavior of its own.
 */
using System.Windows.Controls;

namespace LormeTec.Primero.Controls.JobDocuments
{
    /// <summary>
    /// Interaction logic for JobDocumentsHeader.xaml
    /// </summary>
    public partial class JobDocumentsHeader : UserControl
    {
        public JobDocumentsHeader()
        {
            InitializeComponent();
        }
    }
}
