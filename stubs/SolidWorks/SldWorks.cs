// Stand-in for the SOLIDWORKS interop (SolidWorks.Interop.sldworks and .swconst), the API of a CAD
// system that no registry serves and that is not rebuilt: plain interfaces and enums with only the
// members the program's SOLIDWORKS adapter calls. IPartDoc, IComponent and IAssemblyDoc come with
// the program (src/VATService/Reference.cs). Members that return a document are dynamic, as the
// embedded interop types give them.

namespace SolidWorks.Interop.sldworks
{
    public interface SldWorks
    {
        dynamic ActiveDoc { get; }
        void GetBuildNumbers(out string baseVersion, out string currentVersion);
        dynamic OpenDoc6(string fileName, int type, int options, string configuration, ref int errors, ref int warnings);
        dynamic ActivateDoc3(string name, bool useUserPreferences, int option, ref int errors);
        void CloseDoc(string name);
    }

    public interface ModelDoc2
    {
        string GetPathName();
        ModelDocExtension Extension { get; }
        FeatureManager FeatureManager { get; }
        ConfigurationManager ConfigurationManager { get; }
    }

    public interface ConfigurationManager
    {
        Configuration ActiveConfiguration { get; }
    }

    public interface Configuration
    {
        string Name { get; }
    }

    public interface IDrawingDoc
    {
    }

    public interface ModelDocExtension
    {
        CustomPropertyManager get_CustomPropertyManager(string configName);
        bool SaveAs(string name, int version, int options, object exportData, ref int errors, ref int warnings);
    }

    public interface CustomPropertyManager
    {
        int Get4(string fieldName, bool useCached, out string valOut, out string resolvedValOut);
    }

    public interface FeatureManager
    {
        dynamic GetSheetMetalFolder();
    }

    public interface SheetMetalFolder
    {
    }
}

namespace SolidWorks.Interop.swconst
{
    public enum swDocumentTypes_e { swDocPART = 1, swDocDRAWING = 3 }
    public enum swOpenDocOptions_e { swOpenDocOptions_Silent = 1 }
    public enum swSaveAsVersion_e { swSaveAsCurrentVersion = 0 }
    public enum swSaveAsOptions_e { swSaveAsOptions_Silent = 1 }
}
