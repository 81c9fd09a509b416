/*
 * Attaches to a running Inventor instance over COM and takes its active document as an assembly,
 * part or drawing, according to the adapter type. After a successful attach it stores the Inventor
 * version in the static Version field and reports the CAD system, version and a pilot flag as
 * customer parameters. GetAssemblyTree creates an assembly adapter, resets the shared static Parts
 * dictionary and builds the part tree. It then calls SequenceFiles, which clears ImportNeedsUser
 * on each part whose material maps, through Material.xml, to a plain material family.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Inventor;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.Shared;
using File = System.IO.File;
using LormeTec.Primero.Controls.Part;

namespace LormeTec.Primero.Controls.CADIntegration
{
    public class InventorAdapter
    {
        /// <summary>
        /// Static, so every adapter instance shares it; each successful Connect overwrites it.
        /// </summary>
        public static string Version;
        public static string TempFilePath;

        /// <summary>
        /// Holds the German message for the last failed Connect and is empty after a successful
        /// one, so callers read it after construction when connecting automatically.
        /// </summary>
        public string Error = "";
        /// <summary>
        /// Shared by all callers: GetAssemblyTree replaces it with an empty dictionary before it
        /// generates a tree, and SequenceFiles iterates it.
        /// </summary>
        public static Dictionary<string, CadPart> Parts;
        /// <summary>
        /// The switch in Connect has no case for Application, so this type only attaches to
        /// Inventor and does not check the active document.
        /// </summary>
        CadEnums.AdapterType adapterType = CadEnums.AdapterType.Application;
        public InventorAdapter(CadEnums.AdapterType _type, bool _AutoConnect = true)
        {
            adapterType = _type;

            if (_AutoConnect)
                Connect();
        }

        public bool Connect()
        {
            Error = "";
            try
            {
                // GetActiveObject throws a COMException when no Inventor instance is running; the
                // catch below turns that into the error message.
                CurrentApplication = Marshal.GetActiveObject("Inventor.Application") as Inventor.Application;
                switch (adapterType)
                {
                    case CadEnums.AdapterType.Assembly:
                        // The "as" cast gives null when the active document is of another type or
                        // there is none, and that is reported as the wrong document type.
                        Assembly = CurrentApplication.ActiveDocument as AssemblyDocument;
                        if (Assembly == null)
                        {
                            Error = "Aktuelles Dokument ist keine Baugruppe";
                            return false;
                        }
                        break;
                    case CadEnums.AdapterType.Part:
                        Part = CurrentApplication.ActiveDocument as PartDocument;
                        if (Part == null)
                        {
                            Error = "Aktuelles Dokument ist kein Bauteil";
                            return false;
                        }
                        break;
                    case CadEnums.AdapterType.Drawing:
                        Drawing = CurrentApplication.ActiveDocument as DrawingDocument;
                        if (Drawing == null)
                        {
                            Error = "Aktuelles Dokument ist keine Zeichnung";
                            return false;
                        }
                        break;
                }
            }
            catch (COMException)
            {
                Error = "Inventor wird derzeit nicht ausgeführt!";
                return false;
            }
            Version = "";
            Version = CurrentApplication.SoftwareVersion.DisplayName;
            DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User, "CADIntegration.System", "Inventor");
            DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User, "CADIntegration.Version", Version);
            // Pilot is "Yes" only when the CadIntegration setting contains the substring "mit".
            DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User, "CADIntegration.Pilot", DataHub.AppSettings.CadIntegration.Contains("mit") ? "Yes" : "No");
            return true;
        }

        public AssemblyDocument Assembly { get; set; }
        public PartDocument Part { get; set; }
        public DrawingDocument Drawing { get; set; }
        public Inventor.Application CurrentApplication { get; set; }
        /// <summary>
        /// True once the application object is obtained, even if the document-type check failed,
        /// which is why GetAssemblyTree also checks Assembly.
        /// </summary>
        public bool Connected { get { return CurrentApplication != null; } }
        /// <summary>
        /// Returns null with _error set when Inventor is not running or the active document is not
        /// an assembly. For example, with a part open, Connected is true, Assembly is null, _error
        /// is "Aktuelles Dokument ist keine Baugruppe", and the result is null.
        /// </summary>
        public static CadPart GetAssemblyTree(out string _error, CadProgress _progress = null)
        {
            var _adapter = new InventorAdapter(CadEnums.AdapterType.Assembly);
            Parts = new Dictionary<string, CadPart>();
            _error = _adapter.Error;
            if (!_adapter.Connected || _adapter.Assembly == null) return null;
            var _root = (_adapter.Assembly.ComponentDefinition as Inventor.ComponentDefinition).GenerateInventorPart(_progress, null, true, null);
            SequenceFiles();
            return _root;
        }

        /// <summary>
        /// Returns with no change to any flag when Material.xml is missing from the temp path or
        /// cannot be deserialized. Otherwise each part starts as needing user input. It drops to
        /// false at the first link whose CustomerMaterial equals the part's material exactly
        /// (case-sensitive) and whose family exists and has none of Foil, GrindedA, GrindedB or
        /// Brushed. For example, a link from "S235" to a brushed family leaves the flag true, and
        /// the search goes on to later links.
        /// </summary>
        public static void SequenceFiles()
        {
            if (!System.IO.File.Exists(DataHub.AppSettings.TempPath + "Material.xml"))
            {
                return;
            }
            var _file = GeneralExtensions.DeSerializeObject(new MaterialLinkFile(), DataHub.AppSettings.TempPath + "Material.xml");
            if (_file == null) return;
            foreach (var _part in Parts)
            {
                _part.Value.ImportNeedsUser = true;
                foreach (var _link in _file.Links)
                {
                    if (_part.Value.Material == _link.CustomerMaterial)
                    {
                        // No family with that id gives null, and the search continues with the
                        // next link.
                        var _lmf = DataHub.MaterialFamilys.FirstOrDefault(x => x.SMMaterialId == _link.MaterialFamily);
                        if (_lmf != null && !_lmf.Foil && !_lmf.GrindedA && !_lmf.GrindedB && !_lmf.Brushed)
                        {
                            _part.Value.ImportNeedsUser = false;
                            break;
                        }
                    }
                }
            }

        }


    }
}
