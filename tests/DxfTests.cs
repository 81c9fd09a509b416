/*
 * Tests the DXF reader by writing small drawings to a temporary file, opening and analysing them,
 * and then checking each layer's name, cut length and pierce count. Entity builds one entity as
 * lines of group codes and values. Read wraps those entities in a file that has a layer table with
 * CUT and MARK and an ENTITIES section.
 */
using System.IO;
using System.Linq;
using LormeTec.Primero.DXFTools;
using Xunit;

namespace LormeTec.Primero.Tests
{
    public class DxfTests
    {
        /// <summary>
        /// codes must alternate group code and value, and a trailing unpaired code would index past
        /// the array. Values are formatted with the invariant culture, so 2.5 is written with a dot
        /// whatever the machine's locale.
        /// </summary>
        private static string Entity(string type, string layer, params object[] codes)
        {
            var text = "0\n" + type + "\n100\nAcDbEntity\n8\n" + layer + "\n";
            for (var i = 0; i < codes.Length; i += 2)
                text += codes[i] + "\n" + System.Convert.ToString(codes[i + 1], System.Globalization.CultureInfo.InvariantCulture) + "\n";
            return text;
        }

        private static DXF Read(string entities)
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "0\nSECTION\n2\nTABLES\n0\nTABLE\n2\nLAYER\n0\nLAYER\n2\nCUT\n0\nLAYER\n2\nMARK\n0\nENDTAB\n0\nENDSEC\n"
                + "0\nSECTION\n2\nENTITIES\n" + entities + "0\nENDSEC\n0\nEOF\n");
            var dxf = new DXF();
            dxf.Open(file);
            // The file is deleted right after Open, so the analysis below works only from what
            // Open has already read.
            File.Delete(file);
            dxf.Analize(dxf.layersNamesList, true);
            return dxf;
        }

        [Fact]
        public void TwoLayersGiveTheirNamesAndTheSquaresCutLength()
        {
            var dxf = Read(
                Entity("LINE", "CUT", 10, 0, 20, 0, 11, 50, 21, 0) +
                Entity("LINE", "CUT", 10, 50, 20, 0, 11, 50, 21, 50) +
                Entity("LINE", "CUT", 10, 50, 20, 50, 11, 0, 21, 50) +
                Entity("LINE", "CUT", 10, 0, 20, 50, 11, 0, 21, 0) +
                Entity("LINE", "MARK", 10, 5, 20, 5, 11, 15, 21, 5));

            Assert.Equal(new[] { "CUT", "MARK" }, dxf.layersNamesList);
            var cut = dxf.Layers.Single(l => l.name == "CUT");
            // The four 50-unit sides give 4 × 50 = 200, and because they join end to end they form
            // one closed contour with one pierce.
            Assert.Equal(200, cut.cutLength, 6);
            Assert.Equal(1, cut.pierces);
            var mark = dxf.Layers.Single(l => l.name == "MARK");
            // The MARK line runs from x 5 to x 15, so its length is 10, and the test expects no
            // pierce for it.
            Assert.Equal(10, mark.cutLength, 6);
            Assert.Equal(0, mark.pierces);
        }

        [Fact]
        public void ArcsCirclesAndPolylinesCountTheirLengthAndClosedContours()
        {
            var dxf = Read(
                // a closed polyline 20 x 10 with one side bulged to a half circle of radius 5
                Entity("LWPOLYLINE", "CUT", 90, 4, 70, 1, 10, 0, 20, 0, 10, 20, 20, 0, 42, 1, 10, 20, 20, 10, 10, 0, 20, 10) +
                Entity("CIRCLE", "CUT", 10, 100, 20, 100, 40, 2) +
                // a slot: two lines joined by two half arcs
                Entity("LINE", "CUT", 10, 200, 20, 0, 11, 220, 21, 0) +
                Entity("ARC", "CUT", 10, 220, 20, 5, 40, 5, 50, 270, 51, 90) +
                Entity("LINE", "CUT", 10, 220, 20, 10, 11, 200, 21, 10) +
                Entity("ARC", "CUT", 10, 200, 20, 5, 40, 5, 50, 90, 51, 270) +
                // an open arc
                Entity("ARC", "CUT", 10, 300, 20, 0, 40, 10, 50, 0, 51, 90));

            var cut = dxf.Layers.Single(l => l.name == "CUT");
            // Polyline: bottom 20, then bulge 1 turns the 10-long right side into a half circle of
            // radius 5 (5π), top 20, left 10. Circle of radius 2: 4π. Slot: two 20-long lines plus
            // two half arcs of radius 5: 40 + 10π. Open quarter arc of radius 10: 2π·10/4 = 5π.
            var expected = (20 + 5 * System.Math.PI + 20 + 10) + 2 * System.Math.PI * 2 + (40 + 10 * System.Math.PI) + 5 * System.Math.PI;
            Assert.Equal(expected, cut.cutLength, 6);
            // The polyline, the circle and the slot are the three closed contours, and the open
            // arc adds no pierce.
            Assert.Equal(3, cut.pierces);
        }
    }
}
