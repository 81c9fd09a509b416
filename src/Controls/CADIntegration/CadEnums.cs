
/*
 * Declares the CAD integration enumerations: an adapter kind nested in a static holder class, plus
 * BOM and part classifications that use explicit, grouped numeric codes.
 */
namespace LormeTec.Primero.Controls.CADIntegration
{
	public static class CadEnums
    {
        public enum AdapterType
        {
            Application = 0,
            Assembly = 1,
            Part = 2,
            Drawing = 3
        }
    }

    public enum CadBOMType
    {
        Default = 0,
        Inseperable = 1,
        Purchased = 10,
        Referenced = 20,
        Phantom = 21
    }

    public enum CadPartType
    {
        Suppressed = 0,
        Part = 10,
        SheetMetal = 11,
        Tube = 12,
        Assembly = 20,
        Other = 100,
        Folder = 200,
    }
}
