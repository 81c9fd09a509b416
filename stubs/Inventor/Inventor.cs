// Stand-in for the Inventor interop (namespace Inventor), the API of a CAD system that no registry
// serves and that is not rebuilt. The program embeds this interop (src/Inventor/Inventor.cs holds
// the part of it that came with the program), so these plain interfaces and enums, with only the
// members the program's Inventor adapter calls, are compiled into the program too.
using System.Collections;

namespace Inventor
{
    /// <summary>
    /// These members are numbered from zero by position, unlike the Inventor interop, whose enum
    /// values are set explicitly, so a number stored or compared here does not match Inventor's.
    /// </summary>
    public enum ObjectTypeEnum
    {
        kPartComponentDefinitionObject,
        kSheetMetalComponentDefinitionObject,
        kAssemblyComponentDefinitionObject,
        kWeldsComponentDefinitionObject
    }

    public enum IOMechanismEnum { kFileBrowseIOMechanism }

    /// <summary>
    /// As above, these values run from zero by position and are not the numbers Inventor gives the
    /// same BOM structures.
    /// </summary>
    public enum BOMStructureEnum
    {
        kDefaultBOMStructure,
        kInseparableBOMStructure,
        kNormalBOMStructure,
        kPhantomBOMStructure,
        kPurchasedBOMStructure,
        kReferenceBOMStructure,
        kVariesBOMStructure
    }

    /// <summary>
    /// This enum has no members, unlike Inventor's, which names the kinds of BOM quantity, so no
    /// kind can be named or checked here.
    /// </summary>
    public enum BOMQuantityTypeEnum { }

    public enum LevelOfDetailEnum { kSubstituteLevelOfDetail }

    public interface Application
    {
        Document ActiveDocument { get; }
        Documents Documents { get; }
        View ActiveView { get; }
        SoftwareVersion SoftwareVersion { get; }
        TransientObjects TransientObjects { get; }
        ApplicationAddIns ApplicationAddIns { get; }
    }

    public interface Documents
    {
        Document Open(string fullDocumentName, bool openVisible);
    }

    public interface Document
    {
        ObjectTypeEnum Type { get; }
        string DisplayName { get; }
        string FullFileName { get; }
        PropertySets PropertySets { get; }
        BrowserPanes BrowserPanes { get; }
        void Update2(bool acceptErrorsAndContinue);
        void Close(bool skipSave);
    }

    public interface AssemblyDocument : Document
    {
        AssemblyComponentDefinition ComponentDefinition { get; }
    }

    public interface DrawingDocument : Document
    {
    }

    public interface ComponentDefinition
    {
        ObjectTypeEnum Type { get; }
        object Document { get; }
        BOMQuantity BOMQuantity { get; }
    }

    public interface PartComponentDefinition : ComponentDefinition
    {
    }

    public interface AssemblyComponentDefinition : ComponentDefinition
    {
        RepresentationsManager RepresentationsManager { get; }
        ComponentOccurrences Occurrences { get; }
    }

    public interface BOMQuantity
    {
        double GetEvaluatedBaseQuantity(out BOMQuantityTypeEnum quantityType);
    }

    public interface ComponentOccurrence
    {
        string Name { get; }
        bool Suppressed { get; }
        bool Visible { get; }
        ComponentDefinition Definition { get; }
        BOMStructureEnum BOMStructure { get; }
        ComponentOccurrencesEnumerator SubOccurrences { get; }
    }

    public interface ComponentOccurrences : IEnumerable
    {
    }

    public interface ComponentOccurrencesEnumerator : IEnumerable
    {
    }

    public interface LevelOfDetailRepresentation
    {
        LevelOfDetailEnum LevelOfDetail { get; }
    }

    public interface Material
    {
        string Name { get; }
    }

    public interface BrowserPanes
    {
        BrowserPane ActivePane { get; }
    }

    public interface BrowserPane
    {
        BrowserNode TopNode { get; }
        BrowserNode GetBrowserNodeFromObject(object nativeObject);
    }

    public interface BrowserNode
    {
        string FullPath { get; }
        object Parent { get; }
        IEnumerable BrowserNodes { get; }
        IEnumerable BrowserFolders { get; }
    }

    public interface BrowserFolder
    {
        string Name { get; }
        BrowserNode BrowserNode { get; }
    }

    public interface ApplicationAddIns
    {
        ApplicationAddIn get_ItemById(string clientId);
    }

    public interface ApplicationAddIn
    {
    }

    public interface TranslatorAddIn : ApplicationAddIn
    {
        /// <summary>
        /// An indexed property of the interop, read as HasSaveCopyAsOptions[medium, context, options].
        /// </summary>
        SaveCopyAsOptionsQuery HasSaveCopyAsOptions { get; }
        void SaveCopyAs(object sourceObject, TranslationContext context, NameValueMap options, DataMedium targetData);
    }

    public interface SaveCopyAsOptionsQuery
    {
        bool this[DataMedium medium, TranslationContext context, NameValueMap options] { get; }
    }

    public interface DataMedium
    {
        string FileName { get; set; }
    }

    public interface NameValueMap
    {
    }
}
