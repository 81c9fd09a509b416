/*
 * Turns Inventor documents into CadPart trees and exports files for sheet-metal parts. The
 * occurrence overload of GenerateInventorPart handles suppressed or hidden occurrences and passes
 * everything else to the definition overload. That overload reads the design-tracking properties
 * and drops referenced and phantom items. For a sheet-metal file seen for the first time, it
 * writes a STEP file and, if a drawing exists, a PDF, and records the part in the shared
 * InventorAdapter.Parts dictionary. For assemblies it recurses into the occurrences and groups
 * children under browser folders. The static adapter myInventor is created on the first definition
 * call or replaced by GenerateInventorLivePart, and PublishSTP and PublishPDF use it, so it must
 * be set before they run.
 */
using Inventor;
using LormeTec.Primero.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;

namespace LormeTec.Primero.Controls.CADIntegration
{
    public static class InventorExtensions
    {
        /// <summary>
        /// Any exception from the indexer, such as a set name that isn't there, becomes null.
        /// GetStringValue then turns that null set into "NA" for every property.
        /// </summary>
        public static Inventor.PropertySet GetPropertySet(this Inventor.Document _doc, string _setName)
        {
            try
            {
                return _doc.PropertySets[_setName];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Because this is an extension method, a null _set still reaches the body; the null access
        /// throws inside the try. A null set, a missing property and a null value all therefore
        /// give "NA" instead of an exception.
        /// </summary>
        public static string GetStringValue(this Inventor.PropertySet _set, string _propName)
        {
            try
            {
                return _set[_propName].Value.ToString();
            }
            catch
            {
                return "NA";
            }
        }
        // temporärer Container - Adapter muss schon beim generieren da sein.
        private static InventorAdapter myInventor;


        /// <summary>
        /// Sucht alle Komponenten einer Dokumenten-Ordnerstruktur in der zu betrachtenden Baugruppe (Rekursiv).
        /// Nutzt hierfür die ObjectTree.Children als auchzuschliessende Komponentennamen.
        /// und fügt gefundene zum FolderObjectTree hinzu.
        /// </summary>
        /// <param name="_startnode">der erste zu betrachtende Knoten</param>
        /// <param name="_oc_list">die zu betrachtenden Komponenten in der Folder</param>
        /// <param name="_folder">der zu betrachtende Ordner</param>
        /// <param name="_folderoc_list">die gefundenen Komponenten</param>
        private static void BuildOccurenceList(BrowserNode _startnode, InventorObjectTree _oc_list,
                                     string _folder, InventorObjectTree _folderoc_list)
        {
            // Walks the browser nodes below _startnode depth first. A node whose FullPath ends
            // with a pending occurrence name is recorded in _folderoc_list as "name@@folder", for
            // example "Bolt:1@@Hardware". The name is then removed from _oc_list, so it can match
            // only once. The subtree of a matched node is not searched further.
            foreach (BrowserNode node in _startnode.BrowserNodes)
            {
                bool found = false;
                foreach (string occ in _oc_list.Children)
                {
                    if (node.FullPath.EndsWith(occ))
                    {
                        System.Console.WriteLine("adding: " + node.FullPath);
                        _folderoc_list.Children.Add(occ + "@@" + _folder);
                        // The list is changed while a foreach runs over it, so the break below is
                        // required: continuing the enumeration after Remove would throw
                        // InvalidOperationException.
                        _oc_list.Children.Remove(occ);
                        found = true;
                        break;
                    }
                }
                if (!found)
                    BuildOccurenceList(node, _oc_list, _folder, _folderoc_list);
            }
        }

        public static CadPart GenerateInventorPart(this Inventor.ComponentOccurrence _occurence, CadProgress _progress = null, bool _generateChildren = true, Inventor.Document _topDocument = null)
        {
            // A suppressed or hidden occurrence still returns a non-null placeholder of type
            // Suppressed with a Referenced BOM, so the parent keeps it as a child. Its definition
            // is never read and no files are exported for it.
            if (_occurence.Suppressed || !_occurence.Visible)
            {
                if (_progress != null) _progress.ActionText = "Bauteil oder Assmbly unterdürckt/ausgeblendet >> " + _occurence.Name;
                return new CadPart()
                {
                    OccurrenceName = _occurence.Name,
                    PartType = CadPartType.Suppressed,
                    BOMType = CadBOMType.Referenced,
                };
            }
            // Passes the occurrence along so that the BOM structure and quantity can be taken from
            // it, and so that browser-node lookups have an object to search for.
            return GenerateInventorPart(_occurence.Definition, _progress , _occurence,  _generateChildren, _topDocument );
        }

        /// <summary>
        /// Generiert die Inventorclasse CADPart rekursiv aus den Inventorkomponenten.
        /// </summary>
        /// <param name="_occurence"></param>
        /// <param name="_generateChildren"></param>
        /// <returns></returns>
        public static CadPart GenerateInventorPart(this Inventor.ComponentDefinition _definition, CadProgress _progress = null , Inventor.ComponentOccurrence _occurrence = null, bool _generateChildren = true, Inventor.Document _topDocument = null)
        {
            // The first definition call connects an Application-type adapter and keeps it in the
            // static field. Later calls, PublishSTP and PublishPDF all reuse it.
            if (myInventor == null)
            {
                myInventor = new InventorAdapter(CadEnums.AdapterType.Application , true);
                myInventor.Connect();
            }
            
            if (_definition == null)
                return null;

            // wenn kein topdocument definiert ist, dann ist dies gegeben.
            if (_topDocument == null)
                _topDocument = _definition.Document as Inventor.Document;



            Inventor.Document doc = _definition.Document as Inventor.Document;

            // If the document has no such set, propSet is null and Description, StockNumber and
            // PartNumber all become "NA" through GetStringValue.
            Inventor.PropertySet propSet = GetPropertySet(doc, InventorNames.designTrackingSetName);
            

            CadPart result = new CadPart();

            // The root (no occurrence) takes the document's display name and a Default BOM, and
            // keeps Pieces = 1 from the constructor. Nested parts take their BOM type from the
            // occurrence and their Pieces from the definition's evaluated base quantity.
            if (_occurrence == null)
            {
                result.OccurrenceName = doc.DisplayName;
                result.BOMType = CadBOMType.Default;
                result.CadSystem = DataHub.AppSettings.CadIntegration + " V" + InventorAdapter.Version;
            }
            else
            {
                result.OccurrenceName = _occurrence.Name;
                result.BOMType = _occurrence.BOMStructure.ToInventorBOMType();
                var bomQ = _definition.BOMQuantity;
                Inventor.BOMQuantityTypeEnum enuBom;
                result.Pieces = bomQ.GetEvaluatedBaseQuantity(out enuBom);
            }

            if (_progress != null) _progress.ActionText = "Bearbeitung " + result.OccurrenceName;

            result.Description = propSet.GetStringValue(InventorNames.propDescription);
            // Each call draws a new GUID, so every part gets distinct STEP and PDF names, even
            // when the same file appears several times.
            result.ExportFileName = System.Guid.NewGuid().ToString();
            result.StockNumber = propSet.GetStringValue(InventorNames.propStockNumber);
            result.PartNumber = propSet.GetStringValue(InventorNames.propPartNum);
            result.FileName = doc.FullFileName;
            result.PartType = (_definition.Type).ComponentDefinitionToInventorPartType();
            result.CadSystem = DataHub.AppSettings.CadIntegration + " V" + InventorAdapter.Version;

            if (result.PartType == CadPartType.Suppressed)
                return null;
            // Only nested items are filtered, because the root has no occurrence. A null return
            // tells the parent loop to leave the item out: referenced assemblies, and plain parts
            // that are referenced or phantom. Sheet-metal and Other definitions are not filtered
            // by BOM type here.
            if (result.PartType == CadPartType.Assembly && (_occurrence != null &&
                        _occurrence.BOMStructure.ToInventorBOMType() == CadBOMType.Referenced))
                return null;
            if (result.PartType == CadPartType.Part && (_occurrence != null &&
                      (_occurrence.BOMStructure.ToInventorBOMType() == CadBOMType.Referenced ||
                      _occurrence.BOMStructure.ToInventorBOMType() == CadBOMType.Phantom)))
                return null;
            
            // Sheet-metal files are keyed by full file name in the static InventorAdapter.Parts.
            // Only the first occurrence of a file is exported; later ones just add to its count.
            // The result object is still returned and added to the tree in both cases.
            if (result.PartType == CadPartType.SheetMetal)
                {
                if (_progress != null) _progress.ActionText = "   Bleichteil erkannt - beginne Extraktion";

                if (!InventorAdapter.Parts.ContainsKey(result.FileName))
                {
                    Inventor.SheetMetalComponentDefinition comp = _definition as Inventor.SheetMetalComponentDefinition;
                    result.Material = comp.Material.Name;
                    
                    if (_progress != null) _progress.ActionText = "   Generiere STEP Datei";
                    // Öffne aktuelle Datei
                    doc = myInventor.CurrentApplication.Documents.Open(result.FileName, true);
                    // rufe die Baugruppe auf um Abhängigkeiten zu aktualisieren
                    try
                    {
                        // Update errors are written to the console and ignored, so the STEP export
                        // is still attempted.
                        doc.Update2(true);
                    }
                    catch(Exception ex)
                    {
                        System.Console.WriteLine(ex);
                    }
                    // The finally block closes the opened document even if maximizing, fitting or
                    // publishing throws. The STEP file is named after result.ExportFileName.
                    try
                    {
                        myInventor.CurrentApplication.ActiveView.WindowState = WindowsSizeEnum.kMaximize;
                        myInventor.CurrentApplication.ActiveView.Fit(true);
                        // publiziere die aktuelle STEP-Datei
                        PublishSTP(doc, result);
                    }
                    finally
                    {
                        doc.Close(true);
                    }

                    // The drawing path comes from replacing ".ipt" with ".idw", for example
                    // C:\parts\plate.ipt becomes C:\parts\plate.idw. The match is case-sensitive
                    // and replaces every occurrence of ".ipt" in the path. A PDF is produced only
                    // when that file exists.
                    if (System.IO.File.Exists(result.FileName.Replace(".ipt", ".idw")))
                    {
                        if (_progress != null) _progress.ActionText = "   Exportiere Fertigungszeichnung";
                        doc = myInventor.CurrentApplication.Documents.Open(result.FileName.Replace(".ipt", ".idw"), true);
                        try
                        {
                            doc.Update2(true);
                            myInventor.CurrentApplication.ActiveView.WindowState = WindowsSizeEnum.kMaximize;
                            myInventor.CurrentApplication.ActiveView.Fit(true);
                            // The PDF uses the same ExportFileName as the STEP file, so the two
                            // exports of a part share a base name.
                            PublishPDF((Inventor.DrawingDocument)doc, result);
                        }
                        finally
                        {
                            doc.Close(true);
                        }
                    }

                    // füge das Teil in die Partliste ein
                    InventorAdapter.Parts.Add(result.FileName, result);
                }
                else
                {
                    if (_progress != null) _progress.ActionText = "   Duplikat von Bleichteil erkannt - aktualisiere Stückzahl";
                    // The entry stored first accumulates the counts. For example, the same file
                    // used with quantities 2 and then 3 leaves Pieces = 5 in Parts.
                    InventorAdapter.Parts[result.FileName].Pieces += result.Pieces;
                }
            }
            

            else
            {
                // adef is null for non-assembly definitions, so the substitute check and the root
                // occurrence list are skipped for them.
                if (result.PartType == CadPartType.Assembly || result.PartType == CadPartType.Other)
                {

                    AssemblyComponentDefinition adef = _definition as AssemblyComponentDefinition;
                    if(adef != null)
                    {
                       // An assembly whose active level of detail is a substitute is flagged, but
                       // its children are still generated below.
                       if (adef.RepresentationsManager.ActiveLevelOfDetailRepresentation.LevelOfDetail == LevelOfDetailEnum.kSubstituteLevelOfDetail)
                           result.IsSubstitute = true;
                    }

                    // Children are built only when requested and when the BOM type is neither
                    // Inseparable nor Purchased (see Inseperable).
                    if (_generateChildren && !result.Inseperable)
                    {
                        ComponentOccurrences occorrences = null;

                        // liesst die Ordnerstruktur der Datei
                        BrowserPane bp = _topDocument.BrowserPanes.ActivePane;
                        BrowserNode parent = null;

                        // The browser pane always comes from the top document. The root starts at
                        // the pane's top node and the definition's occurrences. A nested assembly
                        // looks up its own node; if the lookup fails, parent stays null and no
                        // folders are considered. A nested assembly takes its children from
                        // SubOccurrences.
                        if (_occurrence == null)
                        {
                            parent = bp.TopNode;
                            if (adef != null)
                            {
                                occorrences = adef.Occurrences;
                            }
                        }
                        else
                        {
                            try
                            {
                                parent = bp.GetBrowserNodeFromObject(_occurrence);
                            }
                            catch
                            {

                            }
                            occorrences = _occurrence.SubOccurrences as ComponentOccurrences;
                        }
                        
                        // When there are no occurrences, result.Children stays null instead of
                        // becoming an empty array.
                        if(occorrences != null)
                        {
                            // Listenstruktur
                            Dictionary<BrowserFolder, List<CadPart>> folderMapper = new Dictionary<BrowserFolder, List<CadPart>>();
                            // Only folders directly under this assembly's browser node become
                            // keys, each starting with an empty child list.
                            if (parent != null)
                            {
                                foreach (BrowserFolder folder in parent.BrowserFolders)
                                {
                                    folderMapper.Add(folder, new List<CadPart>());
                                }
                            }
                            // silence_folder collects "name@@folder" entries for occurrences found
                            // inside folders. It is filled only for nested assemblies; at the
                            // root, folder membership depends only on the browser-node ancestry
                            // test.
                            InventorObjectTree silence_folder = new InventorObjectTree();
                            InventorObjectTree occurences_list = new InventorObjectTree();
                            occurences_list.Children = new List<string>();
                            silence_folder.Children = new List<string>();
                            // liste aller durch Ordner verschobenen Komponentennamen
                            if (_occurrence != null)
                            {
                                if (_progress != null) _progress.ActionText = "Katalogisiere Substruktur " + _occurrence.Name;
                                foreach (Inventor.ComponentOccurrence occ in occorrences)
                                {
                                    occurences_list.Children.Add(occ.Name);
                                }
                                foreach (BrowserFolder fold in folderMapper.Keys)
                                {
                                    if (_progress != null) _progress.ActionText = "Katalogisiere Ordnerstruktur " + _occurrence.Name + " @ " + fold.Name;
                                    // suche die Komponente rekursiv
                                    // speichere die gefundenen Komponenten in der Stillegungs-Liste aufgelistet
                                    BuildOccurenceList(fold.BrowserNode, occurences_list, fold.Name, silence_folder);
                                }
                            }

                            // für jeden SubOccurrence, generiere die Part.
                            List<CadPart> _subparts = new List<CadPart>();
                            // For Other definitions, weld definitions are skipped; for assemblies,
                            // every occurrence is processed. Each child recurses with children
                            // enabled and the same top document.
                            foreach (ComponentOccurrence occ in occorrences)
                            {
                                if (result.PartType == CadPartType.Assembly || (result.PartType == CadPartType.Other && occ.Definition.Type != ObjectTypeEnum.kWeldsComponentDefinitionObject))
                                {
                                    CadPart _child = GenerateInventorPart(occ, _progress, true, _topDocument);
                                    if (_child != null)
                                    {
                                        // wenn child existiert
                                        bool found = false;
                                        Inventor.BrowserNode occ_node = null;
                                        try
                                        {
                                            // An occurrence without a browser node stays directly
                                            // under this node.
                                            occ_node = bp.GetBrowserNodeFromObject(occ);
                                        }
                                        catch
                                        {

                                        }
                                        // A child goes to the first folder that is an ancestor of
                                        // its browser node, or whose silence entry matches, for
                                        // example "Bolt:1@@Hardware". Otherwise it stays directly
                                        // under this node.
                                        if (occ_node != null)
                                        {
                                            foreach (BrowserFolder fold in folderMapper.Keys)
                                            {
                                                if (fold.BrowserNode.Contains(occ_node) || silence_folder.Children.Contains(_child.OccurrenceName + "@@" + fold.Name))
                                                {
                                                    found = true;
                                                    folderMapper[fold].Add(_child);
                                                    break;
                                                }
                                            }
                                        }
                                        if (!found)
                                        {
                                            _subparts.Add(_child);
                                        }
                                    }
                                }
                            }

                            // jetzt noch die Ordner aufnehmen.
                            foreach (BrowserFolder fold in folderMapper.Keys)
                            {
                                // Empty folders are left out. Each non-empty folder becomes a
                                // Folder-type CadPart with a Referenced BOM holding its children,
                                // appended after the direct children.
                                if (folderMapper[fold].Count > 0)
                                {
                                    CadPart _foldChild = new CadPart()
                                    {
                                        OccurrenceName = fold.Name,
                                        PartType = CadPartType.Folder,
                                        BOMType = CadBOMType.Referenced
                                    };
                                    _foldChild.Children = folderMapper[fold].ToArray();
                                    _subparts.Add(_foldChild);
                                }
                            }
                            result.Children = _subparts.ToArray();
                        }
                    }
                }
            }
            

            return result;
        }
        /// <summary>
        /// Climbs _other's Parent chain and returns true when _node is an ancestor at any depth.
        /// The climb stops with false once a parent is not a BrowserNode.
        /// </summary>
        private static bool Contains(this BrowserNode _node, BrowserNode _other)
        {
            if (_other.Parent == _node)
                return true;

            if (_other.Parent is BrowserNode)
                return Contains(_node, _other.Parent as BrowserNode);

            return false;

        }
        /// <summary>
        /// Replaces the static adapter with a Part-type adapter and exports the active document. A
        /// failed connection shows a message box and returns null. The casts assume a sheet-metal
        /// part document; any other document throws, and the catch reports the error and returns
        /// null.
        /// </summary>
        public static CadPart GenerateInventorLivePart(CadProgress _progress = null)
        {
            try
            {
                myInventor = new InventorAdapter(CadEnums.AdapterType.Part, false);
                if (!myInventor.Connect())
                {
                    System.Windows.MessageBox.Show(string.Format("Fehler bei der Inventoranbindung\r\n{0}", myInventor.Error), DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return null;
                }

                // Set before publishing, because PublishSTP and PublishPDF build their target
                // paths from TempFilePath.
                InventorAdapter.TempFilePath = DataHub.AppSettings.TempPath + "ImportInventor\\";
                // Öffne aktuelle Datei
                Inventor.Document doc = myInventor.CurrentApplication.ActiveDocument;

                Inventor.PropertySet propSet = GetPropertySet(doc, InventorNames.designTrackingSetName);

                CadPart result = new CadPart()
                {
                    OccurrenceName = doc.DisplayName,
                    ExportFileName = System.Guid.NewGuid().ToString(),
                    BOMType = CadBOMType.Default,
                    Pieces = 1,
                    CadSystem = DataHub.AppSettings.CadIntegration + " V" + InventorAdapter.Version,
                    FileName = doc.FullFileName
                };

                if (_progress != null) _progress.ActionText = "Bearbeitung " + result.OccurrenceName;

                result.Description = propSet.GetStringValue(InventorNames.propDescription);
                result.StockNumber = propSet.GetStringValue(InventorNames.propStockNumber);
                result.PartNumber = propSet.GetStringValue(InventorNames.propPartNum);
                result.PartType = (((PartDocument)doc).ComponentDefinition.Type).ComponentDefinitionToInventorPartType();
                var _def = (SheetMetalComponentDefinition)((PartDocument)doc).ComponentDefinition;
                result.Material = _def.Material.Name;

                if (_progress != null) _progress.ActionText = "   Generiere STEP Datei";

                // Unlike the sheet-metal branch above, the active document is exported in place
                // without being opened or closed. The user's document therefore stays as it was.
                myInventor.CurrentApplication.ActiveView.WindowState = WindowsSizeEnum.kMaximize;
                myInventor.CurrentApplication.ActiveView.Fit(true);
                // publiziere die aktuelle Detail-Stufenlos-Rep als STEP-Datei
                PublishSTP(doc, result);

                // published die aktuelle Stufenlos-Rep als PDF
                if (System.IO.File.Exists(result.FileName.Replace(".ipt", ".idw")))
                {
                    if (_progress != null) _progress.ActionText = "   Exportiere Fertigungszeichnung";
                    doc = myInventor.CurrentApplication.Documents.Open(result.FileName.Replace(".ipt", ".idw"), true);
                    try
                    {
                        doc.Update2(true);
                        myInventor.CurrentApplication.ActiveView.WindowState = WindowsSizeEnum.kMaximize;
                        myInventor.CurrentApplication.ActiveView.Fit(true);
                        PublishPDF((Inventor.DrawingDocument)doc, result);
                    }
                    finally
                    {
                        doc.Close(true);
                    }
                }
                // Only here does ExportFileName become the full path prefix, TempFilePath plus the
                // GUID. The files on disk are that prefix plus ".stp" or ".pdf".
                result.ExportFileName = InventorAdapter.TempFilePath + result.ExportFileName;
                // Parts is replaced by a dictionary holding only this part, which discards any
                // entries from earlier imports.
                InventorAdapter.Parts = new Dictionary<string, CadPart>() { { result.FileName, result } };
                return result;
            }
            catch (Exception ex)
            {
                // Any exception, including a wrong document type, is shown to the user and turned
                // into a null result.
                System.Windows.MessageBox.Show(string.Format("Fehler bei der Inventoranbindung\r\n{0}", ex.Message), DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Hand);
                return null;
            }
        }

        /// <summary>
        /// Writes a STEP copy to TempFilePath + ExportFileName + ".stp" through the translator
        /// add-in looked up by id, with a file-browse context and an empty option map. _part must
        /// be non-null, because its ExportFileName names the file. An existing file at that path is
        /// deleted first.
        /// </summary>
        public static void PublishSTP(Document doc, CadPart _part = null)
        {
            Inventor.LevelOfDetailRepresentation rep = null;


            string fullFileName = InventorAdapter.TempFilePath + _part.ExportFileName + ".stp";
            fullFileName.DeleteFile();

            // Translatoraddin for STEP creation
            Inventor.TranslatorAddIn oStepTranslator;
            string sAddInID2010 = "{90AF7F40-0C01-11D5-8E83-0010B541CD80}"; // Inventor 2010-2013
            oStepTranslator = (Inventor.TranslatorAddIn)myInventor.CurrentApplication.ApplicationAddIns.get_ItemById(sAddInID2010);

            Inventor.TranslationContext oContext = myInventor.CurrentApplication.TransientObjects.CreateTranslationContext();
            oContext.Type = Inventor.IOMechanismEnum.kFileBrowseIOMechanism;

            Inventor.NameValueMap oOptions = myInventor.CurrentApplication.TransientObjects.CreateNameValueMap();

            Inventor.DataMedium oDataMedium = myInventor.CurrentApplication.TransientObjects.CreateDataMedium();
            oDataMedium.FileName = fullFileName;
            oStepTranslator.SaveCopyAs(doc, oContext, oOptions, oDataMedium);
        }

        /// <summary>
        /// Works like PublishSTP but uses the PDF translator and a drawing document, writing
        /// TempFilePath + ExportFileName + ".pdf". The option map passed to SaveCopyAs stays empty.
        /// </summary>
        public static void PublishPDF(DrawingDocument doc, CadPart _part = null)
        {
            string fullFileName = InventorAdapter.TempFilePath + _part.ExportFileName + ".pdf";
            fullFileName.DeleteFile();
            // Translatoraddin for PDF creation
            Inventor.TranslatorAddIn oPDFTranslator;
            string sAddInID2010 = "{0AC6FD96-2F4D-42CE-8BE0-8AEA580399E4}"; // Inventor 2010-2013
            oPDFTranslator = (Inventor.TranslatorAddIn)myInventor.CurrentApplication.ApplicationAddIns.get_ItemById(sAddInID2010);

            Inventor.DrawingDocument oDrawDoc = (Inventor.DrawingDocument)doc;

            TranslationContext oContext = myInventor.CurrentApplication.TransientObjects.CreateTranslationContext();
            oContext.Type = Inventor.IOMechanismEnum.kFileBrowseIOMechanism;

            NameValueMap oOptions = myInventor.CurrentApplication.TransientObjects.CreateNameValueMap();

            Inventor.DataMedium oDataMedium = myInventor.CurrentApplication.TransientObjects.CreateDataMedium();

            if (oPDFTranslator.HasSaveCopyAsOptions[oDataMedium, oContext, oOptions])
            {
            }

            oDataMedium.FileName = fullFileName;
            oPDFTranslator.SaveCopyAs(oDrawDoc, oContext, oOptions, oDataMedium);
        }
        /// <summary>
        /// Hashes only the text from the first "DATA;" up to the following "ENDSEC;", so the STEP
        /// header section does not affect the result. The MD5 digest is returned as uppercase hex
        /// without dashes, 32 characters, for example bytes 0A FF give "0AFF". If "DATA;" is
        /// missing, start is -1 and the second IndexOf throws.
        /// </summary>
        private static string GetPartFingerPrint(string filename)
        {
            string content = System.IO.File.ReadAllText(filename);
            int start = content.IndexOf("DATA;");
            int end = content.IndexOf("ENDSEC;", start);
            // The substring starts at "DATA;" and stops just before "ENDSEC;".
            content = content.Substring(start, end - start);

            MD5 md5 = new MD5CryptoServiceProvider();
            // The text is turned back into bytes with the system default encoding, so the same
            // text hashes alike on machines that share that code page.
            byte[] data = Encoding.Default.GetBytes(content);
            byte[] result = md5.ComputeHash(data);

            string fileHash = BitConverter.ToString(result).Replace("-", "");
            return fileHash;

        }


        /// <summary>
        /// Any definition type other than assembly, part or sheet metal becomes Other, including
        /// the weld definitions excluded at the occurrence loop.
        /// </summary>
        public static CadPartType ComponentDefinitionToInventorPartType(this ObjectTypeEnum _enum)
        {
            switch (_enum)
            {
                case ObjectTypeEnum.kAssemblyComponentDefinitionObject:
                    return CadPartType.Assembly;

                case ObjectTypeEnum.kPartComponentDefinitionObject:
                    return CadPartType.Part;

                case ObjectTypeEnum.kSheetMetalComponentDefinitionObject:
                    return CadPartType.SheetMetal;

                default:
                    return CadPartType.Other;
            }
        }
        /// <summary>
        /// Normal, Varies and unknown structures all become Default. Only Inseparable, Phantom,
        /// Purchased and Referenced are told apart, and those are the values the generator filters
        /// on.
        /// </summary>
        public static CadBOMType ToInventorBOMType(this BOMStructureEnum _structure)
        {
            switch (_structure)
            {
                case BOMStructureEnum.kDefaultBOMStructure:
                    return CadBOMType.Default;

                case BOMStructureEnum.kInseparableBOMStructure:
                    return CadBOMType.Inseperable;

                case BOMStructureEnum.kNormalBOMStructure:
                    return CadBOMType.Default;

                case BOMStructureEnum.kPhantomBOMStructure:
                    return CadBOMType.Phantom;

                case BOMStructureEnum.kPurchasedBOMStructure:
                    return CadBOMType.Purchased;

                case BOMStructureEnum.kReferenceBOMStructure:
                    return CadBOMType.Referenced;

                case BOMStructureEnum.kVariesBOMStructure:
                    return CadBOMType.Default;

                default:
                    return CadBOMType.Default;
            }
        }
    }
    /// <summary>
    /// enthält statische Namen für Inventorcobjekte
    /// </summary>
    public static class InventorNames
    {
        /// <summary>
        /// The property set whose Description, Stock Number and Part Number entries fill the
        /// matching CadPart fields.
        /// </summary>
        public static string designTrackingSetName
        {
            get
            {
                return "Design Tracking Properties";
            }
        }
        public static string propStructuredBom
        {
            get
            {
                return "Structured";
            }
        }
        public static string propPartsOnlyBom
        {
            get
            {
                return "Nur Bauteile";
            }
        }
        public static string propPartNum
        {
            get
            {
                return "Part Number";
            }
        }
        public static string propDescription
        {
            get
            {
                return "Description";
            }
        }
        public static string propStockNumber
        {
            get
            {
                return "Stock Number";
            }
        }

    }
}
