/*
 * Reads the active SolidWorks assembly into a CadPart tree and exports its sheet-metal parts.
 * GetAssemblyTree builds an adapter in assembly mode, whose constructor attaches to the running
 * SolidWorks instance and records the build version and customer parameters. It then resets the
 * static Parts dictionary and lets GeneratePart fill it, exporting STEP and drawing PDF files
 * under TempFilePath. Finally it calls SequenceFiles to flag parts whose material needs a user
 * decision. Parts, Version and TempFilePath are static, so each call replaces the state left by
 * the previous one.
 */
using LormeTec.Primero.Controls.Part;
using LormeTec.Primero.DXFTools;
using LormeTec.Primero.Helpers;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.sldworks;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media;

namespace LormeTec.Primero.Controls.CADIntegration
{
    public class SolidworksAdapter
    {
        public IAssemblyDoc Assembly { get; set; }
        public IPartDoc Part { get; set; }
        public IDrawingDoc Drawing { get; set; }
        public SldWorks CurrentApplication { get; set; }
        /// <summary>
        /// This only says a SolidWorks instance was found; a wrong document type still leaves it
        /// true, so callers must also check the typed document property, as GetAssemblyTree does.
        /// </summary>
        public bool Connected { get { return CurrentApplication != null; } }

        /// <summary>
        /// Holds the message of the last failed Connect, or an empty string after success.
        /// </summary>
        public string Error = "";

        /// <summary>
        /// The switch in Connect has no case for Application, so in that mode only the attach and
        /// version steps run.
        /// </summary>
        private CadEnums.AdapterType adapterType = CadEnums.AdapterType.Application;

        /// <summary>
        /// Solidworks Adapter Verbindung aufbauen
        /// </summary>
        public SolidworksAdapter(CadEnums.AdapterType _type)
        {
            // Verbindung aufbauen
            adapterType = _type;
            // The bool result of Connect is discarded here; callers read Error and Connected
            // instead.
            Connect();
        }

        /// <summary>
        /// Set by each successful Connect and read by GeneratePart to build the CadSystem text.
        /// </summary>
        private static string Version;
        /// <summary>
        /// Used as a direct prefix for export file names, so it must end with a separator; nothing
        /// in this class assigns it.
        /// </summary>
        public static string TempFilePath;
        /// <summary>
        /// Keyed by the component's full path string with the default case-sensitive comparer.
        /// </summary>
        public static Dictionary<string, CadPart> Parts;
        public bool Connect()
        {
            // Cleared first so an earlier failure does not linger after a successful reconnect.
            Error = "";
            try
            {
              CurrentApplication = System.Runtime.InteropServices.Marshal.GetActiveObject("SldWorks.Application") as SldWorks;
              switch (adapterType)
              {
                // Each typed case rejects a wrong or missing active document before the version
                // and customer parameters are recorded.
                case CadEnums.AdapterType.Assembly:
                  Assembly = CurrentApplication.ActiveDoc as IAssemblyDoc;
                  if (Assembly == null)
                  {
                    Error = "Aktuelles Dokument ist keine Baugruppe";
                    return false;
                  }
                  break;
                case CadEnums.AdapterType.Part:
                  Part = CurrentApplication.ActiveDoc as IPartDoc;
                  if (Part == null)
                  {
                    Error = "Aktuelles Dokument ist kein Bauteil";
                    return false;
                  }
                  break;
                case CadEnums.AdapterType.Drawing:
                  Drawing = CurrentApplication.ActiveDoc as IDrawingDoc;
                  if (Drawing == null)
                  {
                    Error = "Aktuelles Dokument ist keine Zeichnung";
                    return false;
                  }
                  break;
              }
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
              // GetActiveObject throws COMException when no SolidWorks instance is registered;
              // CurrentApplication then keeps its previous value.
              Error = "Solidworks wird derzeit nicht ausgeführt!";
              return false;
            }

            // Version auslesen
            string revision;
            // Fills the static Version through the out parameter; the revision is discarded.
            CurrentApplication.GetBuildNumbers(out revision, out Version);

            // Für statistische Zwecke CaDIntegration, System, Version merken.
            DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User, "CADIntegration.System", "Solidworks");
            DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User, "CADIntegration.Version", Version);
            // Pilot is "Yes" whenever the CadIntegration setting contains "mit", matched
            // case-sensitively.
            DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User, "CADIntegration.Pilot", DataHub.AppSettings.CadIntegration.Contains("mit") ? "Yes" : "No");

            return true;
        }

        /// <summary>
        /// Returns null with the adapter's error text when no assembly is active; otherwise returns
        /// the assembly root, whose Children are its sheet-metal parts.
        /// </summary>
        public static CadPart GetAssemblyTree(out string error, CadProgress progress = null)
        {
            SolidworksAdapter sa = new SolidworksAdapter(CadEnums.AdapterType.Assembly);
            // Parts is reset before the connection check, so a failed call still clears the
            // previous result.
            Parts = new Dictionary<string, CadPart>();
            error = sa.Error;
            // Abfrage Verbindungszustand
            if (!sa.Connected || sa.Assembly == null)
                // Fehler Rückgabe aus dem Konstruktor wenn vorhanden
                return null;
            // GeneratePart writes progress without a null check, hence the fresh default.
            CadPart assemblyRoot = GeneratePart(progress ?? new CadProgress(), sa);
            // Must run after GeneratePart, because it compares the Material values GeneratePart
            // filled in.
            SequenceFiles();
            return assemblyRoot;
        }

        /// <summary>
        /// Reads the active assembly's properties, counts part files and exports every sheet-metal
        /// part; progress must not be null, since it is written without a check (GetAssemblyTree
        /// hands in a new one when its caller gives none).
        /// </summary>
        private static CadPart GeneratePart(CadProgress progress, SolidworksAdapter adapter)
        {
            // At this point ActiveDoc is the assembly Connect just verified; the model variable is
            // later reused for each opened part and drawing.
            ModelDoc2 model = adapter.CurrentApplication.ActiveDoc;
            
            CustomPropertyManager prp;
            CadPart result = new CadPart();
            result.FileName = model.GetPathName();
            result.BOMType = CadBOMType.Purchased;

            result.PartType = CadPartType.Assembly;
            result.CadSystem = DataHub.AppSettings.CadIntegration + " V" + Version;

            // Lesen der Properties aus dem Active Document
            prp = model.Extension.get_CustomPropertyManager("");

            result.StockNumber = "";

            // PartNumber aus Property holen (falls vorhanden)
            result.PartNumber = "";
            {
                string outVal;
                string val;
                // Only the last out value, the resolved property value, is used; the raw value is
                // ignored.
                prp.Get4(DataHub.AppSettings.CadIntegrationTagItemNo, false, out outVal, out val);
                if (!string.IsNullOrEmpty(val))
                  result.PartNumber = val;
            }

            // Description aus Property holen (falls vorhanden)
            result.Description = "";
            {
                string outVal;
                string val;
                prp.Get4(DataHub.AppSettings.CadIntegrationTagItemDescription, false, out outVal, out val);

                // Wenn Description in Property vorhanden -> dann diese setzen
                // Ansonsten Dateiname ohne Extension setzen.
                if (!string.IsNullOrEmpty(val))
                    result.Description = val;
                else
                {
                  // Fallback example: an assembly at C:\P\Frame.SLDASM gets the Description
                  // "Frame".
                  FileInfo fi = new FileInfo(result.FileName);
                  result.Description = Path.GetFileNameWithoutExtension(fi.Name);
                }
            }

            // Passing false asks for components at every level, so parts inside subassemblies are
            // counted too.
            var components = adapter.Assembly.GetComponents(false);
            foreach (IComponent comp in (object[])components)
            {
              progress.ActionText = "Katalogisiere " + comp.Name;
              string filename = comp.GetPathName();
              // Only .SLDPRT files, in any case, are catalogued; subassemblies and other files are
              // skipped.
              if (filename.ToUpper().EndsWith("SLDPRT"))
              {
                // Example: the same part placed three times yields one entry with Pieces 3; paths
                // differing only in case would give separate entries.
                if (Parts.ContainsKey(filename))
                {
                  progress.ActionText = "  erhöhe Menge für " + Parts[filename].Description;
                  Parts[filename].Pieces++;
                }
                else
                {
                  progress.ActionText = "  erstelle " + comp.Name;
                  // Each distinct part gets a new GUID as export name, so STEP and PDF files never
                  // collide even when parts share a file name.
                  var p = new CadPart() { Description = comp.Name, CadSystem = result.CadSystem, FileName = filename, Pieces = 1, PartType = CadPartType.Part, OccurrenceName = comp.Name, ExportFileName = Guid.NewGuid().ToString()  };
                  Parts.Add(filename, p);
                }
              }
            }

            foreach (var pt in Parts)
            {
                // Properties auslesen
                int lErrors = 0;
                int lWarnings = 0;
                progress.ActionText = "Bearbeitung " + pt.Value.OccurrenceName;
                // Each part is opened silently; a part that fails to open leaves model null and
                // is skipped like a part that is no sheet metal.
                model = (ModelDoc2)adapter.CurrentApplication.OpenDoc6(pt.Key, (int)swDocumentTypes_e.swDocPART,
                              (int)swOpenDocOptions_e.swOpenDocOptions_Silent, "", ref lErrors, ref lWarnings);
                if (model == null)
                  continue;
                FeatureManager swFeatureMgr = model.FeatureManager;
                // The folder is non-null only for sheet-metal parts; other parts keep the Part
                // type, are closed and are not exported.
                SheetMetalFolder swSheetMetalFolder = (SheetMetalFolder)swFeatureMgr.GetSheetMetalFolder();

                if (swSheetMetalFolder != null)
                {
                  progress.ActionText = "   Bleichteil erkannt - beginne Extraktion";
                  pt.Value.PartType = CadPartType.SheetMetal;
                  // Activation is needed because the property, material and export steps below all
                  // go through ActiveDoc.
                  adapter.CurrentApplication.ActivateDoc3(pt.Key, false, 0, ref lErrors);
                  model = (ModelDoc2)adapter.CurrentApplication.ActiveDoc;
                  prp = (CustomPropertyManager)model.Extension.get_CustomPropertyManager("");

                  // StockNumber aus Property holen (falls vorhanden)
                  pt.Value.StockNumber = "";
                  FileInfo fi = new FileInfo(pt.Value.FileName);
                  pt.Value.PartNumber = "";
                  {
                    string outVal;
                    string val;
                    prp.Get4(DataHub.AppSettings.CadIntegrationTagItemNo, false, out outVal, out val);
                    // Unlike the assembly root, a sheet-metal part with no item-number property
                    // falls back to its file name as PartNumber.
                    pt.Value.PartNumber = string.IsNullOrEmpty(val) ? Path.GetFileNameWithoutExtension(fi.Name) : val;
                  }

                  // Description aus Property holen (falls vorhanden)
                  pt.Value.Description = "";
                  {
                    string outVal;
                    string val;
                    prp.Get4(DataHub.AppSettings.CadIntegrationTagItemDescription, false, out outVal, out val);

                    // Wenn Description in Property vorhanden -> dann diese setzen
                    // Ansonsten Dateiname ohne Extension setzen.
                    pt.Value.Description = string.IsNullOrEmpty(val) ? Path.GetFileNameWithoutExtension(fi.Name) : val;
                  }

                  IPartDoc currentPart = (IPartDoc)adapter.CurrentApplication.ActiveDoc;
                  string matName = "";
                  // The material is read from the part's active configuration.
                  pt.Value.Material = currentPart.GetMaterialPropertyName2(model.ConfigurationManager.ActiveConfiguration.Name, out matName);
                  progress.ActionText = "   Generiere STEP Datei";
                  // The .step extension selects the export format; the file name pairs with the
                  // PDF below through the shared GUID.
                  model.Extension.SaveAs(TempFilePath + pt.Value.ExportFileName + ".step",
                              (int)swSaveAsVersion_e.swSaveAsCurrentVersion, (int)swSaveAsOptions_e.swSaveAsOptions_Silent, null, ref lErrors, ref lWarnings);
                  // The drawing is looked for next to the part with the same name; lower-casing
                  // the path still finds it on a case-insensitive Windows file system.
                  string drawing = pt.Key.ToLower().Replace(".sldprt", ".slddrw");
                  if (File.Exists(drawing))
                  {
                    progress.ActionText = "   Exportiere Fertigungszeichnung";
                    adapter.CurrentApplication.OpenDoc6(drawing, (int)swDocumentTypes_e.swDocDRAWING,
                                  (int)swOpenDocOptions_e.swOpenDocOptions_Silent, "", ref lErrors, ref lWarnings);
                    adapter.CurrentApplication.ActivateDoc3(drawing, false, 0, ref lErrors);
                    model = (ModelDoc2)adapter.CurrentApplication.ActiveDoc;
                    model.Extension.SaveAs(TempFilePath + pt.Value.ExportFileName + ".pdf", (int)swSaveAsVersion_e.swSaveAsCurrentVersion, (int)swSaveAsOptions_e.swSaveAsOptions_Silent, null, ref lErrors, ref lWarnings);
                    // The drawing is closed before the part so only the assembly stays open
                    // afterwards.
                    adapter.CurrentApplication.CloseDoc(drawing);
                  }
                }
                // Runs for every part that opened, sheet metal or not.
                adapter.CurrentApplication.CloseDoc(pt.Key);
            }

          // Non-sheet-metal parts stay in Parts but do not become children of the root.
          result.Children = Parts.Values.Where(x => x.PartType == CadPartType.SheetMetal).ToArray(); 

          return result;
        }

        /// <summary>
        /// Marks each catalogued part as needing user input unless Material.xml links its material
        /// to a family without foil, grinding or brushing. When the file is missing or cannot be
        /// read, ImportNeedsUser is left untouched.
        /// </summary>
        public static void SequenceFiles()
        {
            if (!File.Exists(DataHub.AppSettings.TempPath + "Material.xml"))
                return;

            MaterialLinkFile links = (MaterialLinkFile)Shared.GeneralExtensions.DeSerializeObject(new MaterialLinkFile(), DataHub.AppSettings.TempPath + "Material.xml");
            if (links == null)
              return;

            foreach(var p in Parts)
            {
              // Defaults to true and is cleared only by a qualifying link, so a part with an
              // unmapped or empty material stays flagged.
              p.Value.ImportNeedsUser = true;
              foreach(MaterialLink link in links.Links)
              {
                // Exact, case-sensitive comparison of the material name.
                if (p.Value.Material == link.CustomerMaterial)
                {
                  var sm = DataHub.MaterialFamilys.FirstOrDefault(x => x.SMMaterialId == link.MaterialFamily);
                  // Example: a first matching link to a brushed family keeps the flag, but a later
                  // link for the same material to a plain family still clears it, because the loop
                  // continues.
                  if (sm != null && !sm.Foil && !sm.GrindedA && !sm.GrindedB && !sm.Brushed)
                  {
                    p.Value.ImportNeedsUser = false;
                    // The first acceptable link settles the part, so later links are not checked.
                    break;
                  }
                }
              }

            }

        }

    }
}
