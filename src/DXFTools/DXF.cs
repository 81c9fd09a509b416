/*
 * Open reads a DXF file as pairs of lines, a group code and then its value. It collects layer
 * names from the layer table and from code 8 of entities, and it keeps every entity of the
 * ENTITIES section with its raw codes. Analize then walks those entities for each requested layer,
 * summing cut length and counting pierces. Circles and closed polylines count as pierces at once.
 * Lines, arcs and open polylines are kept as open pieces, and ClosedChains counts the loops they
 * form. Analize measures only what the last Open read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LormeTec.Primero.DXFTools
{
    /// <summary>
    /// Figures of one layer of a DXF drawing.
    /// </summary>
    public struct LayerStruct
    {
        public string name;
        public double cutLength;
        public int pierces;
    }

    /// <summary>
    /// Reads an ASCII DXF file: its layers, and per layer the length of its contours and how many
    /// closed contours it holds.
    /// </summary>
    public class DXF
    {
        /// <summary>
        /// One entity with its type, its layer ("0" when code 8 is absent) and all its codes in
        /// file order, so repeated codes such as polyline vertices keep their sequence.
        /// </summary>
        private class DxfEntity
        {
            public string Type;
            public string Layer = "0";
            public readonly List<KeyValuePair<int, string>> Codes = new List<KeyValuePair<int, string>>();

            /// <summary>
            /// Parses the first value of the code with the invariant culture; a missing code gives
            /// 0.
            /// </summary>
            public double Value(int code)
            {
                var pair = Codes.FirstOrDefault(c => c.Key == code);
                return pair.Value == null ? 0 : double.Parse(pair.Value, CultureInfo.InvariantCulture);
            }
        }

        private const double Tolerance = 0.01;
        private readonly List<DxfEntity> entities = new List<DxfEntity>();

        public List<string> layersNamesList = new List<string>();
        public List<LayerStruct> Layers = new List<LayerStruct>();

        public void Open(string file)
        {
            entities.Clear();
            layersNamesList.Clear();
            var lines = File.ReadAllLines(file);
            string section = null;
            var inLayerRecord = false;
            DxfEntity entity = null;
            // Each pass takes a code line and its value line; an odd trailing line is ignored.
            for (var i = 0; i + 1 < lines.Length; i += 2)
            {
                var code = int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                var value = lines[i + 1].Trim();
                if (code == 0)
                {
                    entity = null;
                    // Inside TABLES, each code 0 LAYER starts a layer record whose code 2 is the
                    // layer name; any other code 0 ends the record.
                    inLayerRecord = section == "TABLES" && value == "LAYER";
                    if (value == "ENDSEC") section = null;
                    else if (section == "ENTITIES") entities.Add(entity = new DxfEntity { Type = value });
                    // Setting section to "" lets the next code 2 name the section, as in 0 SECTION
                    // followed by 2 ENTITIES.
                    if (value == "SECTION") section = "";
                    continue;
                }
                if (section == "" && code == 2) section = value;
                else if (inLayerRecord && code == 2) AddLayerName(value);
                else if (entity != null)
                {
                    if (code == 8) AddLayerName(entity.Layer = value);
                    entity.Codes.Add(new KeyValuePair<int, string>(code, value));
                }
            }
        }

        private void AddLayerName(string name)
        {
            if (!layersNamesList.Contains(name)) layersNamesList.Add(name);
        }

        /// <summary>
        /// Fills Layers with one entry per given layer; with measure false only the names.
        /// </summary>
        public void Analize(List<string> layerNames, bool measure)
        {
            // Layers is rebuilt from the given names, so a name without entities still gets an
            // entry with zero length and zero pierces.
            Layers = layerNames.Select(name => new LayerStruct { name = name }).ToList();
            if (!measure) return;
            for (var i = 0; i < Layers.Count; i++)
            {
                // LayerStruct is a struct, so this copy is changed and then written back at the
                // end of the loop.
                var layer = Layers[i];
                var open = new List<Tuple<double[], double[]>>();
                foreach (var e in entities.Where(x => x.Layer == layer.name))
                {
                    switch (e.Type)
                    {
                        case "LINE":
                            var start = new[] { e.Value(10), e.Value(20) };
                            var end = new[] { e.Value(11), e.Value(21) };
                            layer.cutLength += Distance(start, end);
                            open.Add(Tuple.Create(start, end));
                            break;
                        case "ARC":
                            double radius = e.Value(40), from = e.Value(50) * Math.PI / 180, to = e.Value(51) * Math.PI / 180;
                            // A sweep of zero or less wraps by a full turn, so an arc from 350 to
                            // 10 degrees sweeps 20 degrees, and equal angles give a full circle.
                            var sweep = to - from;
                            if (sweep <= 0) sweep += 2 * Math.PI;
                            layer.cutLength += radius * sweep;
                            open.Add(Tuple.Create(
                                new[] { e.Value(10) + radius * Math.Cos(from), e.Value(20) + radius * Math.Sin(from) },
                                new[] { e.Value(10) + radius * Math.Cos(to), e.Value(20) + radius * Math.Sin(to) }));
                            break;
                        case "CIRCLE":
                            layer.cutLength += 2 * Math.PI * e.Value(40);
                            layer.pierces++;
                            break;
                        case "LWPOLYLINE":
                            // Bit 1 of code 70 marks the polyline as closed.
                            var closed = ((int)e.Value(70) & 1) == 1;
                            var points = PolylineVertices(e);
                            // Each vertex adds its segment to the next one. When the polyline is
                            // closed and has at least two vertices, the last vertex wraps to the
                            // first, so a closed square of four points adds four sides.
                            for (var p = 0; p + 1 < points.Count || (closed && p < points.Count && points.Count > 1); p++)
                                layer.cutLength += Segment(points[p], points[(p + 1) % points.Count]);
                            if (closed) layer.pierces++;
                            else if (points.Count > 1) open.Add(Tuple.Create(points[0], points[points.Count - 1]));
                            break;
                    }
                }
                layer.pierces += ClosedChains(open);
                Layers[i] = layer;
            }
        }

        /// <summary>
        /// The vertices of a polyline as x, y and the bulge of the segment that starts there.
        /// </summary>
        private static List<double[]> PolylineVertices(DxfEntity e)
        {
            // Code 10 opens a new vertex, and the codes 20 and 42 after it fill in its y and its
            // bulge; a 20 or 42 before any 10 is dropped.
            var points = new List<double[]>();
            foreach (var pair in e.Codes.Where(c => c.Key == 10 || c.Key == 20 || c.Key == 42))
            {
                var value = double.Parse(pair.Value, CultureInfo.InvariantCulture);
                if (pair.Key == 10) points.Add(new[] { value, 0, 0 });
                else if (pair.Key == 20 && points.Count > 0) points[points.Count - 1][1] = value;
                else if (pair.Key == 42 && points.Count > 0) points[points.Count - 1][2] = value;
            }
            return points;
        }

        private static double Segment(double[] from, double[] to)
        {
            var chord = Distance(from, to);
            var bulge = from[2];
            if (bulge == 0) return chord;
            // The bulge is the tangent of a quarter of the arc angle, and the radius is the chord
            // over 2 sin(angle/2). For a bulge of 1 the angle is pi, so a chord of 2 gives a
            // radius of 1 and a length of pi.
            var angle = 4 * Math.Atan(Math.Abs(bulge));
            return chord / (2 * Math.Sin(angle / 2)) * angle;
        }

        private static double Distance(double[] a, double[] b)
        {
            return Math.Sqrt((a[0] - b[0]) * (a[0] - b[0]) + (a[1] - b[1]) * (a[1] - b[1]));
        }

        /// <summary>
        /// Counts the chains of open pieces that close on themselves: joined end to end, every
        /// end of such a chain meets exactly one other end.
        /// </summary>
        private static int ClosedChains(List<Tuple<double[], double[]>> pieces)
        {
            var ends = new List<double[]>();
            Func<double[], int> node = p =>
            {
                var index = ends.FindIndex(q => Distance(p, q) <= Tolerance);
                if (index >= 0) return index;
                ends.Add(p);
                return ends.Count - 1;
            };
            var edges = pieces.Select(x => new[] { node(x.Item1), node(x.Item2) }).ToList();
            var group = Enumerable.Range(0, ends.Count).ToArray();
            Func<int, int> find = null;
            // Union-find with path compression over the merged end points; each piece joins the
            // groups of its two ends.
            find = n => group[n] == n ? n : (group[n] = find(group[n]));
            foreach (var edge in edges) group[find(edge[0])] = find(edge[1]);
            var degree = new int[ends.Count];
            foreach (var edge in edges)
            {
                degree[edge[0]]++;
                degree[edge[1]]++;
            }
            // A group counts when every point in it is met by exactly two piece ends. Three lines
            // forming a triangle count 1, while an open path of two lines counts 0 because its
            // outer points have degree 1.
            return Enumerable.Range(0, ends.Count).GroupBy(find).Count(g => g.All(n => degree[n] == 2));
        }
    }
}
