/*
 * Loads the XAML-defined layout of a header control and adds no behavior of its own.
 */
using System.Windows.Controls;

namespace LormeTec.Primero.Controls.PackagingExchange
{
    /// <summary>
    /// Interaction logic for PackagingExchangeHeader.xaml
    /// </summary>
    public partial class PackagingExchangeHeader : UserControl
    {
        public PackagingExchangeHeader()
        {
            InitializeComponent();
        }
    }
}
