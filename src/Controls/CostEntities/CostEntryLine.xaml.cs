/*
 * Shows one CostEntity as a row; its grid binds to that same instance, which the overview later
 * reads back through Entity.
 */
using LormeTec.Primero.PrimeroCloud;
using System.Windows.Controls;

namespace LormeTec.Primero.Controls.CostEntities
{
    /// <summary>
    /// Interaktionslogik für CostEntryLine.xaml
    /// </summary>
    public partial class CostEntryLine : UserControl
    {
        public CostEntity Entity;

        public CostEntryLine(CostEntity entity)
        {
            InitializeComponent();
            Entity = entity;

            GridLine.DataContext = Entity;
        }
    }
}
