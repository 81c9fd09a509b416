/*
 * Lets the user pick DXF layers, preview the drawing, preview the closed parts it contains and
 * split those parts into separate DXF files. The constructor reads the layer names once into
 * checkboxes that LayerActive consults. Every preview or split rereads the file from _filename and
 * keeps only entities on checked layers. PreviewParts and SplitDxf share the same steps: collect
 * curves, join them into contours, close nearly closed ones and detect regions. SplitDxf then
 * writes one file per region and stores the paths in Files before the control closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using LormeTec.Primero.DXFTools;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Color = System.Drawing.Color;
using Region = devDept.Eyeshot.Entities.Region;

namespace LormeTec.Primero.Controls.Part
{
    /// <summary>
    /// Interaction logic for PartSplitDxfUi.xaml
    /// </summary>
    public partial class PartSplitDxfUi
    {
        /// <summary>
        /// Source DXF path. Every read in this class reopens this file, so the current layer
        /// choices always apply to freshly read entities.
        /// </summary>
        private readonly string _filename;
        /// <summary>
        /// One-shot timer that delays the first drawing preview until one second after
        /// construction.
        /// </summary>
        private readonly DispatcherTimer _dt = new DispatcherTimer();

        /// <summary>
        /// Paths of the split files, assigned by SplitDxf only when every region has been written.
        /// </summary>
        public string[] Files;

        public PartSplitDxfUi(string filename)
        {
            InitializeComponent();

            _filename = filename;
            this.ViewportLayout1.Unlock("YOUR-EYESHOT-LICENSE-KEY");

            //Layers finden
            var dxf = new Primero.DXFTools.DXF();
            dxf.Open(_filename);
            // The layer names gathered here become the checkboxes, all checked by default.
            // LayerActive matches entity layer names against their text, so a layer missing from
            // this list is treated as inactive.
            dxf.Analize(dxf.layersNamesList, true);

            ListBoxLayers.Items.Clear();
            foreach (LayerStruct layer in dxf.Layers)
            {
                CheckBox cb = new CheckBox()
                {
                    Content = layer.name,
                    IsChecked = true,
                };
                ListBoxLayers.Items.Add(cb);
            }

            // The tick handler stops the timer, so PreviewDxf runs automatically only once.
            this._dt.Tick += dT_Tick;
            this._dt.Interval = new TimeSpan(0, 0, 1);
            this._dt.Start();
			
        }

        private void dT_Tick(object sender, EventArgs e)
        {
            this._dt.Stop();
            this.PreviewDxf();
        }

        /// <summary>
        /// Returns the checked state of the first checkbox whose text equals the layer name. An
        /// unset (null) check state or an unknown layer gives false.
        /// </summary>
        private bool LayerActive(string layer)
        {
            foreach (CheckBox cb in ListBoxLayers.Items)
            {
                if ((string) cb.Content == layer)
                    return (cb.IsChecked.HasValue && (bool) cb.IsChecked);
            }
            return false;
        }

        /// <summary>
        /// Shows the raw drawing by clearing the viewport, rereading the file, adopting its layers
        /// and adding entities on checked layers, then fitting a top view. Any failure is shown in
        /// a message box, and the viewport keeps whatever was added before it.
        /// </summary>
        private void PreviewDxf()
        {
            try
            {
                ViewportLayout1.Entities.Clear();
                ViewportLayout1.Invalidate();

                ReadAutodesk dxf = new ReadAutodesk(_filename);
                dxf.DoWork();
                ViewportLayout1.Layers = dxf.Layers;

                foreach (var ent in dxf.Entities)
                {
                    // Text entities are left out of the preview even when their layer is checked.
                    if (LayerActive(ent.LayerName) && (ent.GetType() != typeof(devDept.Eyeshot.Entities.Text)))
                        ViewportLayout1.Entities.Add(ent);
                }

                this.ViewportLayout1.SetView(devDept.Eyeshot.viewType.Top, true, this.ViewportLayout1.AnimateCamera);
                this.ViewportLayout1.ZoomFit();
                ViewportLayout1.Invalidate();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Shows each detected part as a flat solid in its own color, after clearing the viewport
        /// and switching to the top view.
        /// </summary>
        private void PreviewParts()
        {
            try
            {
                this.ViewportLayout1.Clear();
                this.ViewportLayout1.SetView(devDept.Eyeshot.viewType.Top, true, this.ViewportLayout1.AnimateCamera);

                //Layer abfragen
                List<Color> colorList = new List<Color>() { };
                // Only entities that are on checked layers and implement ICurve are kept, since
                // only curves can be joined into contours.
                ReadAutodesk dxf = new ReadAutodesk(_filename);
                dxf.DoWork();
                List<ICurve> curves = new List<ICurve>();
                foreach (var ent in dxf.Entities)
                {
                    if (LayerActive(ent.LayerName))
                    {
                        var curve = ent as ICurve;
                        if (curve != null)
                            curves.Add(curve);
                    }
                }

                //Konturen finden
                ICurve[] connectedCurves = UtilityEx.GetConnectedCurves(curves, 1.0);

                //Offene Composite Curves als Closed versuchen zu markieren, wenn Sich Enden nicht mehr als 2mm unterscheiden
                foreach (var ic in connectedCurves)
                {
                    // A gap of up to 2 units between the first curve's start and the last curve's
                    // end is bridged with a line so that the contour can form a region. For
                    // example, ends at (0,0) and (1.5,0) get a closing line, while ends 2.5 apart
                    // stay open.
                    var cc = ic as CompositeCurve;
                    if (cc != null)
                    {
                        var dist = Point3D.Distance(cc.CurveList[0].StartPoint,
                            cc.CurveList[cc.CurveList.Count - 1].EndPoint);
                        if (!cc.IsClosed && dist <= 2)
                            cc.CurveList.Add(new Line(cc.CurveList[cc.CurveList.Count - 1].EndPoint,
                                cc.CurveList[0].StartPoint));
                    }
                }

                //Regions identifizieren
                Region[] regions = UtilityEx.DetectRegionsFromContours(connectedCurves, 0.01);

                //Extrudieren und Anzeigen
                foreach (var region in regions)
                {
                    // Each region is extruded along +Z so it appears as a solid in the top view.
                    Solid3D solid3D = region.ExtrudeAsSolid3D(new Vector3D(0, 0, 1), 0, 0.01);
                    var col = ColorStructToList();
                    var r1 = new Random();
                    Color c = col[r1.Next(col.Count - 1)];
                    // A random color is redrawn while it has already been used. Once col.Count - 1
                    // colors are in use, repeats are accepted so the loop can end.
                    while (colorList.Contains(c) && colorList.Count < col.Count - 1)
                    {
                        r1 = new Random();
                        c = col[r1.Next(col.Count - 1)];
                    }

                    ViewportLayout1.Entities.Add(solid3D, c);
                    colorList.Add(c);
                }
                ViewportLayout1.ZoomFit();
                ViewportLayout1.Invalidate();
            }
            catch (Exception e1)
            {
                MessageBox.Show("Fehler beim extrudieren der Teile! \r\n\r\n" + e1.Message);
            }
        }

        /// <summary>
        /// Writes each detected region to its own DXF file and collects the paths in Files. The
        /// output holds the entities read from the source rather than the joined contour curves, so
        /// they keep their layers and line types.
        /// </summary>
        private void SplitDxf()
        {
            try
            {
                List<string> listFiles = new List<string>();
                var fi = new FileInfo(_filename);
                // The output pattern is a new GUID folder under the temp import path, with each
                // file named after the source without its extension plus a 1-based index. For
                // example, part.dxf gives "part- 1.dxf" and "part- 2.dxf".
                string newdxf = DataHub.AppSettings.TempPath + @"Import\" + Guid.NewGuid().ToString() + @"\" +
                             fi.Name.Replace(fi.Extension, "") + "- {0}.dxf";
                ReadAutodesk read = new ReadAutodesk(_filename);
                read.DoWork();

                //Layer abfragen
                List<ICurve> curves = new List<ICurve>();
                foreach (var ent in read.Entities)
                {
                    var curve = ent as ICurve;
                    if ((curve != null) && LayerActive(ent.LayerName))
                        curves.Add(curve);
                }

                //Konturen finden
                ICurve[] connectedCurves = UtilityEx.GetConnectedCurves(curves, 1.0);

                //Offene Composite Curves als Closed versuchen zu markieren, wenn Sich Enden nicht mehr als 2mm unterscheiden
                foreach (var ic in connectedCurves)
                {
                    var cc = ic as CompositeCurve;
                    if (cc != null)
                    {
                        var dist = Point3D.Distance(cc.CurveList[0].StartPoint,
                            cc.CurveList[cc.CurveList.Count - 1].EndPoint);
                        if (!cc.IsClosed && dist <= 2)
                            cc.CurveList.Add(new Line(cc.CurveList[cc.CurveList.Count - 1].EndPoint, cc.CurveList[0].StartPoint));
                    }
                }

                //Regions identifizieren
                Region[] regions = UtilityEx.DetectRegionsFromContours(connectedCurves, 0.01);

                // Counts regions from 1 to fill the {0} slot of the file name.
                int j = 0;
                foreach (var region in regions)
                {
                    j++;
                    WriteFileParams paramsFile = new WriteFileParams(null)
                    {
                        Entities = new List<devDept.Eyeshot.Entities.Entity>(),
                        Layers = read.Layers,
                        LineTypes = read.LineTypes,
                        Content = devDept.Serialization.contentType.Selected
                    };

                    foreach (var curve in region.ContourList)
                    {
                        // Composite contours are split back into their pieces. Each piece, and
                        // each plain curve, is mapped to the first source entity whose EntityData
                        // compares equal, and a curve with no match is not written.
                        if (curve.GetType() == typeof(CompositeCurve))
                        {
                            foreach (var ic in ((CompositeCurve) curve).GetIndividualCurves())
                            {
                                foreach (var entity in read.Entities)
                                {
                                    if (entity.EntityData == ((Entity)(ic)).EntityData)
                                    {
                                        paramsFile.Entities.Add(entity);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            foreach (var entity in read.Entities)
                            {
                                if (entity.EntityData == ((Entity) (curve)).EntityData)
                                {
                                    paramsFile.Entities.Add(entity);
                                    break;
                                }
                            }
                        }
                    }

                    // Creates the GUID folder before writing; CreateDirectory does nothing when
                    // the folder already exists.
                    Directory.CreateDirectory(new FileInfo(String.Format(newdxf, j)).DirectoryName);
                    FileStream fileStream = new FileStream(String.Format(newdxf, j), FileMode.Create);
                    // The stream is closed even if writing throws. The exception then reaches the
                    // outer catch, and the remaining regions are not written.
                    try
                    {
                        WriteAutodesk write = new WriteAutodesk(paramsFile, fileStream, WriteAutodesk.formatType.ASCII) { Version = WriteAutodesk.versionType.AutoCAD2004 };
                        write.DoWork();
                        fileStream.Flush();
                    }
                    finally
                    {
                        fileStream.Close();
                    }

                   
                    listFiles.Add(String.Format(newdxf, j));
                }

                // Files is assigned only after all regions are written, so a failure partway
                // leaves it unchanged even though some files may already exist on disk.
                this.Files = listFiles.ToArray();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void ButtonPreviewPart_Click(object sender, RoutedEventArgs e)
        {
            this.PreviewParts();
        }

        private void ButtonPreviewDxf_Click(object sender, RoutedEventArgs e)
        {
            this.PreviewDxf();
        }

        private void ButtonSplit_Click(object sender, RoutedEventArgs e)
        {
            this.SplitDxf();
            // The control closes after splitting whether or not it succeeded; the caller can tell
            // from Files.
            this.Close();
        }

        /// <summary>
        /// Uses reflection to collect the public static properties declared on System.Drawing.Color
        /// as Color values, in the order reflection returns them.
        /// </summary>
        public static List<Color> ColorStructToList()
        {
            return typeof (Color).GetProperties(System.Reflection.BindingFlags.Static |
                                             System.Reflection.BindingFlags.Public |
                                             System.Reflection.BindingFlags.DeclaredOnly)
           .Select(c => (Color)c.GetValue(null, null)).ToList();
        }
    }
}
