/*
 * Tests PartImport, which describes one CAD file by reading sibling files with the same base name:
 * a .cadxml part for number, description, quantity and material, or else a .txt file holding
 * "number|description". The tests also check how PresetMaterial picks a material from the DataHub
 * lists, a Material.xml link file and the job's defaults, and how ParseQuantity checks text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LormeTec.Primero.Controls.CADIntegration;
using LormeTec.Primero.Controls.Part;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;
using Xunit;

namespace LormeTec.Primero.Tests
{
    public class PartImportTests
    {
        [Fact]
        public void NameAndQuantityComeFromTheCadDataElseFromTheNameFile()
        {
            using (var temp = new TempFolder())
            {
                File.WriteAllText(temp.Path + "a.dxf", "");
                // With no .cadxml beside the file, the text before the bar becomes the number and
                // the rest becomes the description, and the quantity falls back to 1.
                File.WriteAllText(temp.Path + "a.txt", "Blech 1|Block 7");
                var plain = new PartImport(temp.Path + "a.dxf");
                Assert.Equal("Blech 1", plain.Number);
                Assert.Equal("Block 7", plain.Description);
                Assert.Equal(1, plain.Quantity);
                Assert.True(plain.IsDxf);

                File.WriteAllText(temp.Path + "b.stp", "");
                // The .txt file is written only to show that a .cadxml, when present, takes
                // precedence over it.
                File.WriteAllText(temp.Path + "b.txt", "ignored|ignored");
                new CadPart { PartNumber = "4711", Description = "Winkel", Pieces = 2.5 }.SerializeObject(temp.Path + "b.cadxml");
                var cad = new PartImport(temp.Path + "b.stp");
                Assert.Equal("4711", cad.Number);
                Assert.Equal("Winkel", cad.Description);
                // A count of 2.5 pieces gives quantity 3, so the fraction is not simply cut off.
                Assert.Equal(3, cad.Quantity);
                Assert.False(cad.IsDxf);
                // The extension is reported without the leading dot.
                Assert.Equal("stp", cad.Extension);
            }
        }

        [Fact]
        public void MaterialIsPresetFromTheCadMaterialLinkElseFromTheJob()
        {
            using (var temp = new TempFolder())
            {
                Guid steel = Guid.NewGuid(), steel2 = Guid.NewGuid(), steel3 = Guid.NewGuid(), alu = Guid.NewGuid(), alu2 = Guid.NewGuid();
                DataHub.MaterialFamilys = new List<Material> { new Material { SMMaterialId = steel, Name = "Stahl", Family = "DC01" }, new Material { SMMaterialId = alu, Name = "Alu", Family = "AlMg3" } };
                DataHub.Materials = new List<Material>
                {
                    new Material { SMMaterialId = steel2, Name = "DC01 2mm", Family = "DC01", Thickness = 2 },
                    new Material { SMMaterialId = steel3, Name = "DC01 3mm", Family = "DC01", Thickness = 3 },
                    new Material { SMMaterialId = alu2, Name = "AlMg3 2mm", Family = "AlMg3", Thickness = 2 }
                };
                // The link maps the customer material name "S-DC01" to the steel family, and it is
                // written into the folder that TempFolder also set as TempPath.
                new MaterialLinkFile { Links = new List<MaterialLink> { new MaterialLink { CustomerMaterial = "S-DC01", MaterialFamily = steel } } }.SerializeObject(temp.Path + "Material.xml");
                var job = new Job { DefaultMaterialTypeDxf = alu2, DefaultMaterialTypeStep = alu };

                foreach (var name in new[] { "linked.dxf", "linked.stp", "other.dxf", "other.stp", "plain.dxf", "plain.stp" })
                    File.WriteAllText(temp.Path + name, "");
                // Only the "linked" part names a material that the link file maps, and it has
                // thickness 3; "other" below names an unmapped material.
                foreach (var name in new[] { "linked.cadxml" })
                    new CadPart { Material = "S-DC01", Thickness = 3 }.SerializeObject(temp.Path + name);
                new CadPart { Material = "unknown", Thickness = 3 }.SerializeObject(temp.Path + "other.cadxml");

                // For linked.dxf the link gives family steel, and the sheet of that family with
                // thickness 3 is steel3. For linked.stp the family itself, steel, is chosen. For
                // other.dxf the unmapped material falls back to the job's DXF default alu2.
                // plain.stp has no cadxml and gets the STEP default alu.
                Assert.Equal(steel3, new PartImport(temp.Path + "linked.dxf").PresetMaterial(job));
                Assert.Equal(steel, new PartImport(temp.Path + "linked.stp").PresetMaterial(job));
                Assert.Equal(alu2, new PartImport(temp.Path + "other.dxf").PresetMaterial(job));
                Assert.Equal(alu, new PartImport(temp.Path + "plain.stp").PresetMaterial(job));

                // A default of the other kind is no choice of this list.
                Assert.Equal(Guid.Empty, new PartImport(temp.Path + "plain.dxf").PresetMaterial(new Job { DefaultMaterialTypeDxf = alu }));
            }
        }

        [Fact]
        public void QuantityMustBeAWholeNumberNotBelowZero()
        {
            // Surrounding spaces are accepted, while empty, non-numeric, decimal and negative text
            // all give null.
            Assert.Equal(12, PartImport.ParseQuantity(" 12 "));
            Assert.Null(PartImport.ParseQuantity(""));
            Assert.Null(PartImport.ParseQuantity("zwei"));
            Assert.Null(PartImport.ParseQuantity("1.5"));
            Assert.Null(PartImport.ParseQuantity("-3"));
        }
    }
}
