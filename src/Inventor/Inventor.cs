/*
 * Declares local COM interop views of the Inventor object model, binding each interface to its
 * server type by Guid and each member by DispId. The runtime's COM wrapper supplies every member,
 * so nothing here has a body, and each property read or write crosses into the COM server. The
 * objects lead into one another: a PropertySets indexer yields a PropertySet, whose indexer yields
 * a Property carrying a Value. TransientObjects hands out helper objects such as a
 * TranslationContext. Enum values and dispatch ids cross COM as raw integers, so they must equal
 * the type library's numbers.
 */
namespace Inventor
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DefaultMember names Type, which matches DispId(0), so late-bound callers that read the
    /// object's default value get its ObjectTypeEnum.
    /// </summary>
    [ComImport()]
    [DefaultMember("Type")]
    [Guid("29F0D463-C114-11D2-B77F-0060B0F159EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface PartDocument
    {
        
        [DispId(0)]
        Inventor.ObjectTypeEnum Type
        {
            // InternalCall with Runtime code type means the interop layer, not managed code,
            // implements this accessor.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
        }
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper that refers to
        /// the document's live component definition.
        /// </summary>
        [DispId(83886338)]
        Inventor.PartComponentDefinition ComponentDefinition
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(83886338)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// The scope GUID and identifier pair in TypeIdentifier let the runtime treat this enum as
    /// equivalent to other embedded copies of the same type library enum.
    /// </summary>
    [Guid("76E229A3-BF61-4CB6-BA0B-45D8C3A447DE")]
    [TypeIdentifier("d98a091d-3a0f-4c3e-b36e-61f62068d488", "Inventor.WindowsSizeEnum")]
    public enum WindowsSizeEnum
    {
        
        /// <summary>
        /// These numbers are passed to the server unchanged, so they must not be renumbered.
        /// </summary>
        kNormalWindow = 32513,
        
        kMaximize = 32514,
        
        kMinimize = 32515,
    }
    
    /// <summary>
    /// Unlike the read-only Type on the other interfaces, this Type has both a getter and a setter,
    /// so callers can change the context's IOMechanismEnum.
    /// </summary>
    [ComImport()]
    [Guid("6BA435D9-BBD6-11D4-8DE6-0010B541CAA8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface TranslationContext
    {
        
        [DispId(50350593)]
        Inventor.IOMechanismEnum Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(50350593)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(50350593)]
            set;
        }
    }
    
    [ComImport()]
    [DefaultMember("Type")]
    [Guid("70109AA3-63C1-11D2-B78B-0060B0EC020B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface View
    {
        
        [DispId(0)]
        Inventor.ObjectTypeEnum Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
        }
        
        /// <summary>
        /// If a C# caller omits DoUpdate, the optional default passes true.
        /// </summary>
        [DispId(50332677)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Fit([In] bool DoUpdate = true);
        
        /// <summary>
        /// The setter sends one of the WindowsSizeEnum integers to the server, so a cast integer
        /// outside those three values still reaches it.
        /// </summary>
        [DispId(50332696)]
        Inventor.WindowsSizeEnum WindowState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(50332696)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(50332696)]
            set;
        }
    }
    
    /// <summary>
    /// Each method here is a factory that returns an interface pointer; the TranslationContext it
    /// returns has the settable Type declared above.
    /// </summary>
    [ComImport()]
    [Guid("6BA435D7-BBD6-11D4-8DE6-0010B541CAA8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface TransientObjects
    {
        
        [DispId(50350337)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Inventor.TranslationContext CreateTranslationContext();
        
        [DispId(50350338)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Inventor.DataMedium CreateDataMedium();
        
        [DispId(50350339)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Inventor.NameValueMap CreateNameValueMap();
    }
    
    [ComImport()]
    [DefaultMember("Type")]
    [Guid("076C16D1-4994-11D4-9E0F-0010A4C72F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface SoftwareVersion
    {
        
        [DispId(0)]
        Inventor.ObjectTypeEnum Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
        }

        /// <summary>
        /// The server's BSTR is marshalled into a managed string on each read.
        /// </summary>
        [DispId(50345732)]
        string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(50345732)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    [ComImport()]
    [Guid("B25D15A6-B823-42FF-9ABB-781A3043ECB0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface RepresentationsManager
    {
        
        /// <summary>
        /// This property is read-only, so the active level of detail can be queried here but not
        /// switched.
        /// </summary>
        [DispId(100678404)]
        Inventor.LevelOfDetailRepresentation ActiveLevelOfDetailRepresentation
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(100678404)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    [ComImport()]
    [Guid("0562B816-F05F-4293-AF39-D2F640E42740")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface SheetMetalComponentDefinition
    {
        
        /// <summary>
        /// The setter marks its argument as In and passes the Material as an interface pointer.
        /// </summary>
        [DispId(83886602)]
        Inventor.Material Material
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(83886602)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(83886602)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
    
    /// <summary>
    /// Because it extends IEnumerable, a PropertySet can be iterated with foreach, and the runtime
    /// bridges that enumeration to COM.
    /// </summary>
    [ComImport()]
    [Guid("73F35CC7-ED6E-11D2-B785-0060B0F159EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface PropertySet : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The index is boxed into a VARIANT, so callers pass any key type that the server accepts.
        /// </summary>
        [DispId(0)]
        Inventor.Property this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Indexing PropertySets and then the returned PropertySet reaches a single Property, as in
    /// sets[a][b].Value.
    /// </summary>
    [ComImport()]
    [Guid("73F35CC8-ED6E-11D2-B785-0060B0F159EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface PropertySets : System.Collections.IEnumerable
    {
        
        [DispId(0)]
        Inventor.PropertySet this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    [ComImport()]
    [Guid("73F35CC9-ED6E-11D2-B785-0060B0F159EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeIdentifier()]
    public interface Property
    {
        
        /// <summary>
        /// Both directions marshal through a VARIANT, so the getter returns a boxed object, and a
        /// failing HRESULT from the server surfaces as an exception.
        /// </summary>
        [DispId(50339075)]
        object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(50339075)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(50339075)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
