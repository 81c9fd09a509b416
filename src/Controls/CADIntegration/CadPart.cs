namespace LormeTec.Primero.Controls.CADIntegration
{
    /// <summary>
    /// One node of the imported tree: a part, an assembly, a folder or a suppressed placeholder.
    /// </summary>
    public class CadPart
    {
        public CadPart()
        {
            // Defaults to one piece, so the top level and placeholders count once.
            Pieces = 1;
            IsSubstitute = false;
        }
        public string OccurrenceName { get; set; }

        public bool ImportNeedsUser { get; set; }
        
        /// <summary>
        /// A double because BOM evaluated quantities need not be whole numbers; duplicate
        /// sheet-metal files add their counts together here.
        /// </summary>
        public double Pieces { get; set; }

        public string PartNumber { get; set; }

        public string StockNumber { get; set; }

        public string Description { get; set; }

        public string Material { get; set; }

        public decimal Thickness { get; set; }

        public string FileName { get; set; }

        // The Export Ticket is the filename (without extension)
        // for the step file and the pdf file that is generated during import.
        // It has to be unique for the complete part tree.
        public string ExportFileName { get; set; }

        public string CadSystem { get; set; }

        public bool IsSubstitute { get; set; }

        public CadBOMType BOMType { get; set; }

        public CadPartType PartType { get; set; }

        public CadPart[] Children { get; set; }

        /// <summary>
        /// Purchased items are also treated as inseparable, so their children are never expanded.
        /// </summary>
        public bool Inseperable { get { return BOMType == CadBOMType.Inseperable || BOMType == CadBOMType.Purchased; } }


    }
}
