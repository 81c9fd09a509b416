using System.Collections.Generic;

namespace LormeTec.Primero.Controls.CADIntegration
{
    /// <summary>
    /// enthält die Struktur der Ordnern, welche jeweils die
    /// Strings der Bauteilenamen aufweisen auf.
    /// </summary>
    public class InventorObjectTree
    {
        public List<string> Children { get; set; }
        public void Save(string _fileName)
        {
            LormeTec.Primero.Shared.GeneralExtensions.SerializeObject(this, _fileName);
        }
        public static InventorObjectTree Load(string _fileName)
        {
            InventorObjectTree _tree = new InventorObjectTree();
            // The new instance passed in is only used as a template; the object that is returned
            // is the one read from the file.
            _tree = LormeTec.Primero.Shared.GeneralExtensions.DeSerializeObject(_tree, _fileName);
            return _tree;
        }
    }
}
