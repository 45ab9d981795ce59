/*
 * Declares managed wrappers for two COM classes, a section manager and a section settings object.
 * No extern method here has a body: the runtime forwards each call to the underlying COM object
 * and marshals BSTRs, VARIANTs and interface pointers as the attributes describe. Both classes
 * share the same base object members (extended data, deletion, extension dictionary and erase)
 * under matching DispIds, and both expose object events through the declared source interface. The
 * manager adds indexed and enumerated access to its sections.
 */
namespace TeighaX
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// With ComImport and no class interface, instances are used only through the implemented COM
    /// interfaces. DefaultMember together with DispId 0 on Item lets late-bound callers index the
    /// manager directly.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TeighaX.IAcadObjectEvents\0\0")]
    [Guid("C436DB81-C656-418D-ADCF-68B4E533D867")]
    [DefaultMember("Item")]
    [ComImport]
    public class AcadSectionManagerClass : IAcadSectionManager, AcadSectionManager, IAcadObjectEvents_Event, IEnumerable
    {
        /// <summary>
        /// Both outputs are marshaled as VARIANTs, so callers receive plain objects that they must
        /// cast themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes its two VARIANT arguments in the same order as GetXData returns its outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// TypeLibFunc 0x40 is the hidden function flag, so type-library browsers do not list
        /// Erase, though it stays callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(0x40)]
        public virtual extern void Erase();
        /// <summary>
        /// Index is sent as a VARIANT, so the kinds of index accepted are decided by the COM
        /// object, not by this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern AcadSection Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -4 is the standard new-enum slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works over the sections, and 0x41 marks the
        /// method as both restricted and hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x41)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        public virtual extern AcadSection GetLiveSection();
        /// <summary>
        /// The base name is sent as a BSTR, and the result comes back as a new managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        public virtual extern string GetUniqueSectionName([In, MarshalAs(UnmanagedType.BStr)] string pBaseName);
    }

    /// <summary>
    /// Carries the same base object members as the manager, under the same DispIds, plus a lookup
    /// of per-type settings; it has no indexer or enumerator.
    /// </summary>
    [Guid("F00FFCF9-BF7B-43CA-98FF-E69D852B34BD")]
    [ComSourceInterfaces("TeighaX.IAcadObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AcadSectionSettingsClass : IAcadSectionSettings, AcadSectionSettings, IAcadObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x40)]
        [DispId(1141)]
        public virtual extern void Erase();
        /// <summary>
        /// ComAliasName keeps the type-library alias of the enum, while the value itself is passed
        /// as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAcadSectionTypeSettings GetSectionTypeSettings([In, ComAliasName("TeighaX.AcSectionType")] AcSectionType secType);
    }
}
