/*
 * Wraps a TeighaX COM style object whose members are all extern InternalCall stubs dispatched by
 * DispId, so it keeps no managed state. Per-element colour and line type are indexed properties,
 * with DispIds 0x11 and 0x12, read and written by an int Index. AddElement supplies a new
 * element's offset, colour and line type. Unlike the entity wrappers here, it implements no event
 * interface.
 */
namespace TeighaX
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [Guid("6D6738AF-5045-4D00-ABC9-9A0D0AC41BBF"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class QualenixMLineStyleClass : IQualenixMLineStyle, QualenixMLineStyle
    {
        /// <summary>
        /// ColorAt is read and written through DispId 0x11 (17). Index is an [In] int with no
        /// bounds check in managed code, so an out-of-range position surfaces as a COM error.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x11)]
        public virtual extern AcadAcCmColor get_ColorAt([In] int Index);
        [DispId(1026), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// TypeLibFunc 0x40 hides Erase from type-library browsers without making it uncallable.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(0x475)]
        public virtual extern void Erase();
        /// <summary>
        /// Offset is a plain double, while the colour and line type are passed as COM interface
        /// pointers rather than VARIANTs.
        /// </summary>
        [DispId(0xf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddElement([In] double Offset, [MarshalAs(UnmanagedType.Interface), In] AcadAcCmColor color, [MarshalAs(UnmanagedType.Interface), In] IAcadLineType pLinetype);
        /// <summary>
        /// The line type comes back as an IAcadLineType interface pointer and pairs with
        /// set_LineTypeAt under DispId 0x12 (18).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern IAcadLineType get_LineTypeAt([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x11)]
        public virtual extern void set_ColorAt([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] AcadAcCmColor color);
        [SpecialName, DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LineTypeAt([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IAcadLineType Linetype);
        [DispId(1027), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1028)]
        public virtual extern void Delete();
    }
}
