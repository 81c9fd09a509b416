/*
 * Imports a semicolon-separated bill of materials with rows of the form name;quantity;material and
 * an optional fourth column for thickness. For each row it searches the BOM's folder tree for the
 * part file. It copies the STP or DXF file, plus a PDF of the same name, into a freshly emptied
 * output folder under a new GUID name, and writes the part data beside it as .cadxml. Progress
 * lines build up in one text, with problem lines marked by "!". That text is written to
 * c:\temp\primerolog.txt at the end, also after an exception has stopped processing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using LormeTec.Primero.Helpers;
using LormeTec.Primero.Shared;

namespace LormeTec.Primero.Controls.CADIntegration
{


    public static class StandardBOMImporter
    {
        /// <summary>
        /// destfilepath is joined directly to file names, so it must end with a directory
        /// separator.
        /// </summary>
        public static void ProcessExecutor(string filename, string destfilepath)
        {

            var _result = "Stücklistenimport startet";
            try
            {
                // Deletes the old log first, so the log only covers this run.
                Directory.CreateDirectory("C:\\temp\\");
                "c:\\temp\\primerolog.txt".DeleteFile();

                Directory.CreateDirectory("C:\\temp\\");
                // Deletes an existing output folder with all its contents, so earlier export files
                // do not remain.
                if(Directory.Exists( destfilepath))
                {
                    destfilepath.DeleteDirectory();
                    _result += "\r\n"  + string.Format("Ausgabeordner gelöscht");
                }
                Directory.CreateDirectory( destfilepath);
                _result += "\r\n" + string.Format("Ausgabeordner erstellt");



                var _file = new FileInfo(filename);
                var _data = File.ReadAllLines(filename, Encoding.Default);
                _result += "\r\n" + string.Format("Stückliste gelesen - Anzahl der Zeilen {0}", _data.Length - 1);

                for (int i = 0; i < _data.Length; i++)
                {

                    // Row "A;2" splits into two fields and is skipped with a "!" line that gives
                    // the zero-based row index.
                    var _parts = _data[i].Split(';');
                    if (_parts.Length < 3)
                    {
                        _result += "\r\n" + string.Format("!Zeile {0} hat nicht die erwartete Anzahl an Spalten! >> Übersprungen", i);
                        continue;
                    }

                    //Cleanup
                    for (int j = 0; j < _parts.Length; j++)
                    {
                        _parts[j] = _parts[j].Trim();
                    }


                    List<string> _parent;

                    // A name that already ends in .DXF or .STP is searched as given; otherwise
                    // "name.*" matches every extension, so "Bracket" finds Bracket.stp,
                    // Bracket.dxf and Bracket.pdf in any subfolder.
                    if (_parts[0].ToUpper().EndsWith(".DXF") || _parts[0].ToUpper().EndsWith(".STP"))
                        _parent = Directory.GetFiles(_file.DirectoryName, _parts[0], SearchOption.AllDirectories).ToList();
                    else _parent = Directory.GetFiles(_file.DirectoryName, _parts[0] + ".*", SearchOption.AllDirectories).ToList();

                    // STP is preferred over DXF, and STEP is only used when neither was found.
                    var _filetoprocess = _parent.FirstOrDefault(x => x.ToUpper().EndsWith(".STP")) ??
                                         _parent.FirstOrDefault(x => x.ToUpper().EndsWith(".DXF"));
                    if (_filetoprocess == null)
                        _filetoprocess = _parent.FirstOrDefault(x => x.ToUpper().EndsWith(".STEP")) ??
                                         _parent.FirstOrDefault(x => x.ToUpper().EndsWith(".DXF"));
                    // With no matching file the row is skipped without a log line.
                    if (_filetoprocess != null)
                    {
                        var _pf = new FileInfo(_filetoprocess);
                        // Normalizes .step to .stp, so copies only end in .stp or .dxf.
                        var _pfext = _pf.Extension.ToLower().Replace(".step", ".stp");

                        if (!_pf.Exists)
                        {
                            _result += "\r\n" + string.Format("!Datei {0} existiert nicht! >> Übersprungen", _pf.FullName);
                            continue;
                        }

                        // OccurrenceName is the zero-padded row index (row 7 gives "00007"), and
                        // each part gets a new GUID as its export name, so duplicate part names
                        // never overwrite each other's output.
                        var _newpart = new CadPart()
                        {
                            CadSystem = "CustomerAdapter:Standard",
                            Material = _parts[2],
                            PartNumber = Path.GetFileNameWithoutExtension(_pf.Name),
                            Description = Path.GetFileNameWithoutExtension(_pf.Name),
                            StockNumber = "",
                            BOMType = CadBOMType.Default,
                            OccurrenceName = i.ToString("00000"),
                            PartType = CadPartType.SheetMetal,
                            Pieces = 1,
                            FileName = _pf.FullName,
                            ImportNeedsUser = true,
                            ExportFileName = Guid.NewGuid().ToString()
                        };


                        int _pe;
                        // A quantity that is not an integer, such as "2,5", leaves Pieces at 1.
                        if (int.TryParse(_parts[1], out _pe)) _newpart.Pieces = _pe;

                        if (_parts.Length > 3)
                        {
                            decimal _td;
                            // Thickness is parsed with the current culture and stays unset if it
                            // cannot be parsed.
                            if (decimal.TryParse(_parts[3], out _td)) _newpart.Thickness = _td;
                        }


                        File.Copy(_pf.FullName, destfilepath + _newpart.ExportFileName + _pfext, true);
                        // Looks for a PDF with the same base name in the folder where the part
                        // file was found.
                        if (File.Exists(Path.ChangeExtension(_pf.FullName, ".pdf"))) File.Copy(Path.ChangeExtension(_pf.FullName, ".pdf"), destfilepath + _newpart.ExportFileName + ".pdf", true);


                        _newpart.SerializeObject(destfilepath + _newpart.ExportFileName + ".cadxml");
                        _result += "\r\n" + string.Format("Teil {0} mit Menge {1} und Material {2} hinzugefügt", _newpart.PartNumber, _newpart.Pieces, _newpart.Material);
                    }
                }

            }
            catch (Exception _error) { _result += "\r\n" + string.Format("!Bearbeitungsfehler! {0}", _error.Message); }


            _result += "\r\n" + string.Format("Importadapter beendet!");

            // Overwrites the log file with the full text of this run.
            File.WriteAllText("c:\\temp\\primerolog.txt", _result);
        }

    }
}
