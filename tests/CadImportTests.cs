/*
 * Checks two CAD import paths against files it writes to a temporary folder. The theory hands a
 * parts dictionary to the Inventor or SOLIDWORKS adapter's static Parts, sets the static
 * DataHub.MaterialFamilys and runs SequenceFiles. It expects only a part linked to a family
 * without foil or brushing to lose ImportNeedsUser, and every flag to stay unchanged when there is
 * no link file. The fact runs the standard BOM importer on a small semicolon list and checks the
 * copied files and the one logged bad row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LormeTec.Primero.Controls.CADIntegration;
using LormeTec.Primero.Controls.Part;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;
using Xunit;

namespace LormeTec.Primero.Tests
{
    public class CadImportTests
    {
        /// <summary>
        /// New ids on each run; the family list and the link file share them, so a link reaches a
        /// family only through these values.
        /// </summary>
        private static readonly Guid Plain = Guid.NewGuid(), Foil = Guid.NewGuid(), Brushed = Guid.NewGuid();

        /// <summary>
        /// Runs an adapter's SequenceFiles over three parts whose materials link to a plain, a
        /// foil and a brushed family, and one part with a material that no link names.
        /// </summary>
        private static Dictionary<string, CadPart> Sequence(Action<Dictionary<string, CadPart>> setParts, Action sequenceFiles, bool withMaterialFile)
        {
            using (var temp = new TempFolder())
            {
                DataHub.MaterialFamilys = new List<Material>
                {
                    new Material { SMMaterialId = Plain, Name = "DC01" },
                    new Material { SMMaterialId = Foil, Name = "1.4301 foliert", Foil = true },
                    new Material { SMMaterialId = Brushed, Name = "1.4301 geschliffen", Brushed = true }
                };
                // With false no Material.xml is written, and the test then expects every flag to
                // come back as it went in.
                if (withMaterialFile)
                    new MaterialLinkFile
                    {
                        // "Holz" gets a link, but to a new Guid that no family in the list
                        // carries, so its family cannot be found.
                        Links = new List<MaterialLink>
                        {
                            new MaterialLink { CustomerMaterial = "Stahl", MaterialFamily = Plain },
                            new MaterialLink { CustomerMaterial = "Edelstahl Folie", MaterialFamily = Foil },
                            new MaterialLink { CustomerMaterial = "Edelstahl gebürstet", MaterialFamily = Brushed },
                            new MaterialLink { CustomerMaterial = "Holz", MaterialFamily = Guid.NewGuid() }
                        }
                    }.SerializeObject(temp.Path + "Material.xml");
                // Only "Stahl" starts with ImportNeedsUser set, so the flag is seen moving both
                // ways: cleared for the plain family, set for the foil, brushed and unknown ones.
                var parts = new[] { "Stahl", "Edelstahl Folie", "Edelstahl gebürstet", "Holz" }
                    .ToDictionary(m => m, m => new CadPart { Material = m, ImportNeedsUser = m == "Stahl" ? true : false });
                // The adapter must have the dictionary before SequenceFiles runs; it changes these
                // same CadPart objects, which the caller then reads.
                setParts(parts);
                sequenceFiles();
                return parts;
            }
        }

        public static IEnumerable<object[]> Adapters()
        {
            yield return new object[] { "Inventor", new Action<Dictionary<string, CadPart>>(p => InventorAdapter.Parts = p), new Action(InventorAdapter.SequenceFiles) };
            yield return new object[] { "SolidWorks", new Action<Dictionary<string, CadPart>>(p => SolidworksAdapter.Parts = p), new Action(SolidworksAdapter.SequenceFiles) };
        }

        [Theory]
        [MemberData(nameof(Adapters))]
        public void OnlyAPlainLinkedMaterialImportsWithoutTheUser(string adapter, Action<Dictionary<string, CadPart>> setParts, Action sequenceFiles)
        {
            var parts = Sequence(setParts, sequenceFiles, true);
            Assert.False(parts["Stahl"].ImportNeedsUser);
            Assert.True(parts["Edelstahl Folie"].ImportNeedsUser);
            Assert.True(parts["Edelstahl gebürstet"].ImportNeedsUser);
            Assert.True(parts["Holz"].ImportNeedsUser);

            var unchanged = Sequence(setParts, sequenceFiles, false);
            Assert.True(unchanged["Stahl"].ImportNeedsUser);
            Assert.False(unchanged["Edelstahl Folie"].ImportNeedsUser);
        }

        [Fact]
        public void BomListCopiesFoundPartsWithTheirCadxmlAndLogsBadLines()
        {
            using (var temp = new TempFolder())
            {
                var source = Directory.CreateDirectory(temp.Path + "cad").FullName + Path.DirectorySeparatorChar;
                File.WriteAllText(source + "plate.stp", "ISO-10303-21;");
                File.WriteAllText(source + "plate.pdf", "%PDF-1.4");
                // Three rows: plate with four columns, bracket with two and ghost with three; only
                // plate has files in the source folder.
                File.WriteAllText(source + "list.csv", "plate;3;DC01;2\nbracket;2\nghost;1;S235\n");
                var output = temp.Path + "out" + Path.DirectorySeparatorChar;

                StandardBOMImporter.ProcessExecutor(source + "list.csv", output);

                var cadxml = Directory.GetFiles(output, "*.cadxml").Single();
                var part = new CadPart().DeSerializeObject<CadPart>(cadxml);
                Assert.Equal(3, part.Pieces);
                Assert.Equal("DC01", part.Material);
                Assert.Equal("plate", part.PartNumber);
                Assert.Equal(CadPartType.SheetMetal, part.PartType);
                Assert.True(File.Exists(output + part.ExportFileName + ".stp"));
                Assert.True(File.Exists(output + part.ExportFileName + ".pdf"));
                // Three files: the cadxml plus plate's stp and pdf; neither list.csv nor anything
                // for bracket or ghost may appear.
                Assert.Equal(3, Directory.GetFiles(output).Length);

                // Only lines starting with "!" are compared. "Zeile 1" counts from zero and is the
                // two-column bracket row, so the three-column ghost row must not be logged this
                // way and must add nothing only because no ghost file exists.
                var log = File.ReadAllLines("c:\\temp\\primerolog.txt");
                Assert.Equal(new[] { "!Zeile 1 hat nicht die erwartete Anzahl an Spalten! >> Übersprungen" }, log.Where(l => l.StartsWith("!")));
            }
        }
    }
}
