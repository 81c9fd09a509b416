/*
 * Loads the XAML-defined layout of this control and adds no behavior or state of its own.
 */
using System.Windows;
using System.Windows.Controls;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.PackagingExchange
{
    /// <summary>
    /// Interaction logic for PackagingExchangeOverviewElement.xaml
    /// </summary>
    public partial class PackagingExchangeOverviewElement : UserControl
    {
        public PackagingExchangeOverviewElement()
        {
            InitializeComponent();
        }
    }
}
