using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LormeTec.Primero.Controls.CADIntegration;
using LormeTec.Primero.DXFTools;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;

namespace LormeTec.Primero.Controls.Part
{
    /// <summary>
    /// One file on its way into a job: what the import views preset from the files beside it,
    /// and the calls that make it a part of the job.
    /// </summary>
    public class PartImport
    {
        public readonly string File;
        public readonly bool IsDxf;
        /// <summary>
        /// The CAD data written beside the file (.cadxml), or null.
        /// </summary>
        public readonly CadPart CadPart;
        public readonly string Number = "";
        public readonly string Description = "";

        public PartImport(string file)
        {
            File = file;
            IsDxf = file.ToUpper().EndsWith("DXF");
            CadPart = new CadPart().DeSerializeObject<CadPart>(Path.ChangeExtension(file, ".cadxml"));
            var names = Path.ChangeExtension(file, ".txt");
            if (CadPart != null)
            {
                Number = CadPart.PartNumber ?? "";
                Description = CadPart.Description ?? "";
            }
            else if (System.IO.File.Exists(names))
            {
                // "display name|block name"
                var content = System.IO.File.ReadAllText(names).Split('|');
                Number = content[0];
                Description = content.Length > 1 ? content[1] : content[0];
            }
        }

        public string Extension
        {
            get { return Path.GetExtension(File).TrimStart('.').ToLower(); }
        }

        /// <summary>
        /// A DXF part takes a material, a 3D part a material family: its thickness comes from
        /// the model.
        /// </summary>
        public List<Material> Materials
        {
            get { return IsDxf ? DataHub.Materials : DataHub.MaterialFamilys; }
        }

        public int Quantity
        {
            get { return CadPart == null ? 1 : Math.Max(1, (int)Math.Ceiling(CadPart.Pieces)); }
        }

        /// <summary>
        /// The material the CAD data names, through the links of Material.xml (for a DXF part
        /// the family's material of the CAD data's thickness); else the job's default; else
        /// Guid.Empty.
        /// </summary>
        public Guid PresetMaterial(Job job)
        {
            var links = CadPart == null ? null : new MaterialLinkFile().DeSerializeObject(DataHub.AppSettings.TempPath + "Material.xml");
            var link = links == null || links.Links == null ? null : links.Links.FirstOrDefault(x => x.CustomerMaterial == CadPart.Material);
            var family = link == null ? null : DataHub.MaterialFamilys.FirstOrDefault(x => x.SMMaterialId == link.MaterialFamily);
            if (family != null)
            {
                if (!IsDxf) return family.SMMaterialId;
                var material = DataHub.Materials.FirstOrDefault(x => x.Family == family.Family && x.Thickness == CadPart.Thickness);
                if (material != null) return material.SMMaterialId;
            }
            var preset = IsDxf ? job.DefaultMaterialTypeDxf : job.DefaultMaterialTypeStep;
            return Materials.Any(x => x.SMMaterialId == preset) ? preset : Guid.Empty;
        }

        /// <summary>
        /// The layers of a DXF file with their cut length and pierces, all active.
        /// </summary>
        public List<DxfLayerInfo> Layers()
        {
            var dxf = new DXF();
            dxf.Open(File);
            dxf.Analize(dxf.layersNamesList, true);
            return dxf.Layers.Select(x => new DxfLayerInfo { LayerName = x.name, Active = true, CutLength = x.cutLength, Pierces = x.pierces }).ToList();
        }

        /// <summary>
        /// The quantity typed, or null when it is empty, no whole number or below zero.
        /// </summary>
        public static int? ParseQuantity(string text)
        {
            int quantity;
            return int.TryParse((text ?? "").Trim(), out quantity) && quantity >= 0 ? quantity : (int?)null;
        }

        /// <summary>
        /// Saves a new part with its file (and the PDF beside it), puts it into the job and sends
        /// it to the analyser.
        /// </summary>
        public JobPart Import(Guid jobId, Material material, int quantity, bool deburring, bool bending, string number, string description, IEnumerable<string> processLayers)
        {
            var user = DataHub.CustomerData.User;
            var part = new PrimeroCloud.Part
            {
                PartId = Guid.NewGuid(),
                PartType = 0,
                MaterialId = material.SMMaterialId,
                MaterialDescription = material.Name,
                FileExtension = Extension,
                IncludeDeburring = deburring,
                IncludeBending = bending,
                ItemNumber = number,
                Description = description,
                ProcessLayers = string.Join(";", processLayers),
                Tags = "",
                StateDescription = ""
            };
            DataHub.Client.Part_CreateUpdate(user, part, true);
            DataHub.Client.PartFile_Upload(user, part, System.IO.File.ReadAllBytes(File), Extension, true);
            var pdf = Path.ChangeExtension(File, ".pdf");
            if (System.IO.File.Exists(pdf))
                DataHub.Client.PartFile_Upload(user, part, System.IO.File.ReadAllBytes(pdf), "pdf", true);

            var jobPart = new JobPart
            {
                EntryId = Guid.NewGuid(),
                JobId = jobId,
                PartId = part.PartId,
                Part = part,
                Quantity = quantity,
                IncludeDeburring = deburring,
                IncludeBending = bending
            };
            DataHub.Client.JobPart_CreateUpdate(user, jobPart);
            DataHub.Client.Part_SendToAnalyser(user, part);
            return jobPart;
        }
    }
}
