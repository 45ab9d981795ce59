/*
 * Wraps a TeighaX COM collection of QualenixMLineStyle objects. Item looks entries up, Add creates
 * one from a name, and GetEnumerator lets foreach walk the collection. All members are extern
 * InternalCall stubs, so lookup rules, duplicate names and failures are decided on the COM side.
 */
namespace TeighaX
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// DefaultMember names Item as the default member for late-bound and reflection callers,
    /// matching Item's DispId 0, the standard value id.
    /// </summary>
    [ComImport, Guid("FAD4B6D0-9BAE-4B31-B74F-6F0FDC6757FB"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class QualenixMLineStylesClass : IQualenixMLineStyles, QualenixMLineStyles, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1026)]
        public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1027)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1028)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1033)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        [DispId(0x475), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        /// <summary>
        /// Index is marshalled as a VARIANT, so any boxed value passes through unchanged for the
        /// COM object to interpret.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern QualenixMLineStyle Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, and TypeLibFunc 0x41 marks the member restricted and
        /// hidden.
        /// </summary>
        [TypeLibFunc(0x41), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern QualenixMLineStyle Add([MarshalAs(UnmanagedType.BStr), In] string Name);
    }
}
