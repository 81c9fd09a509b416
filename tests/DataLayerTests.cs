/*
 * Tests that the data layer writes objects and reads them back unchanged: application settings
 * through Save and Load on a file, a CAD part tree through file serialization, and a job part
 * through a string round trip. Each file-based test works inside a TempFolder, which also sets
 * DataHub.AppSettings and deletes the folder when disposed. The settings calls report problems
 * through a message string, and an empty message means success.
 */
using System;
using System.IO;
using LormeTec.Primero.Controls.CADIntegration;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;
using Xunit;

namespace LormeTec.Primero.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void SettingsAreSavedAndLoadedBack()
        {
            using (var temp = new TempFolder())
            {
                var path = temp.Path + "settings.xml";
                // AutoLogIn and CadIntegration differ from the defaults checked in the first-start
                // test, so matching values after Load show they came from the file.
                var settings = new AppSettings { UserName = "meier", AutoLogIn = true, CadIntegration = "Inventor mit Autopilot", LastLogin = new DateTime(2026, 12, 1) };
                string message;
                settings.Save(path, out message);
                Assert.Equal("", message);

                // Load reports through the same message variable by ref, so an empty string here
                // shows that reading the file just written raised no problem.
                var loaded = AppSettings.Load(path, ref message);
                Assert.Equal("", message);
                Assert.Equal("meier", loaded.UserName);
                Assert.True(loaded.AutoLogIn);
                Assert.Equal("Inventor mit Autopilot", loaded.CadIntegration);
                Assert.Equal(new DateTime(2026, 12, 1), loaded.LastLogin);
            }
        }

        [Fact]
        public void FirstStartWithoutSettingsGivesDefaultsAndAMessage()
        {
            using (var temp = new TempFolder())
            {
                var message = "";
                // The new folder holds no settings file, so Load must still return a usable object
                // with default values and set a non-empty message.
                var settings = AppSettings.Load(temp.Path + "settings.xml", ref message);
                Assert.NotEqual("", message);
                Assert.False(settings.AutoLogIn);
                Assert.Equal("", settings.Password);
                Assert.Equal("", settings.CadIntegration);
            }
        }

        [Fact]
        public void CadPartTreeIsReadBackAsTheImportMonitorReadsIt()
        {
            using (var temp = new TempFolder())
            {
                var file = temp.Path + "assembly.cadxml";
                new CadPart
                {
                    PartNumber = "A-100",
                    PartType = CadPartType.Assembly,
                    Children = new[] { new CadPart { ExportFileName = "child.stp", PartType = CadPartType.SheetMetal, Pieces = 2.5, Material = "DC01" } }
                }.SerializeObject(file);

                // DeSerializeObject is called on a throwaway instance, and its type argument
                // selects the type of the result.
                var read = new CadPart().DeSerializeObject<CadPart>(file);
                Assert.Equal("A-100", read.PartNumber);
                Assert.Equal(CadPartType.Assembly, read.PartType);
                Assert.Single(read.Children);
                Assert.Equal("child.stp", read.Children[0].ExportFileName);
                Assert.Equal(2.5, read.Children[0].Pieces);
                Assert.Equal("DC01", read.Children[0].Material);

                File.WriteAllText(temp.Path + "other.cadxml", "<Job><Number>1</Number></Job>");
                // A well-formed XML file whose root is not a part yields null rather than an
                // exception or an empty part.
                Assert.Null(new CadPart().DeSerializeObject<CadPart>(temp.Path + "other.cadxml"));
            }
        }

        [Fact]
        public void JobPartCopiedThroughAStringKeepsItsPart()
        {
            var partId = Guid.NewGuid();
            // The nested Part with State 4000 checks that child objects survive the string round
            // trip, and not only the top-level fields.
            var original = new JobPart { EntryId = Guid.NewGuid(), Quantity = 7, IncludeBending = true, Part = new Part { PartId = partId, State = 4000, Tags = "Blech" } };

            var copy = original.DeSerializeObjectFromString<JobPart>(original.SerializeObjectToString());

            // NotSame confirms that the string route yields a separate object rather than
            // returning the original.
            Assert.NotSame(original, copy);
            Assert.Equal(original.EntryId, copy.EntryId);
            Assert.Equal(7, copy.Quantity);
            Assert.True(copy.IncludeBending);
            Assert.Equal(partId, copy.Part.PartId);
            Assert.Equal(4000, copy.Part.State);
            Assert.Equal("Blech", copy.Part.Tags);
        }
    }
}
