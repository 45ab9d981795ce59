/*
 * Declares a runtime-callable wrapper for a TeighaX COM object. Constructing it creates the COM
 * class named by the Guid, which FCanCreate allows. Each extern InternalCall method is routed by
 * the runtime to the COM member with the matching DispId, so the class keeps no managed state.
 * Indexed accessors come as get_/set_ pairs that share one DispId, and each pair forms one indexed
 * property. Object events reach managed handlers through IAcadObjectEvents_Event.
 */
namespace TeighaX
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The source-interface string is a double-null-terminated list that names only
    /// IAcadObjectEvents, which is what backs the IAcadObjectEvents_Event implementation.
    /// </summary>
    [ComSourceInterfaces("TeighaX.IAcadObjectEvents\0\0"), ComImport]
    [ClassInterface(ClassInterfaceType.None), Guid("3875CFE0-F56F-4BD7-AC2B-44BE6BC74A0A"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class QualenixLineTypeClass : IQualenixLineType, QualenixLineType, IAcadObjectEvents_Event
    {
        /// <summary>
        /// Both outputs come back as VARIANTs boxed into object, so their runtime types depend
        /// entirely on what the COM object writes for AppName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1026)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// TypeLibFunc 0x40 is the FHidden flag, so type-library browsers hide Erase, but it stays
        /// callable. Its DispId 0x475 (1141) differs from Delete's 1028.
        /// </summary>
        [DispId(0x475), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        /// <summary>
        /// SpecialName plus the get_ prefix, shared DispId 0x704 (1796) with set_DashLengthAt,
        /// makes DashLengthAt one indexed property. Index is passed unchanged with no managed range
        /// check.
        /// </summary>
        [DispId(0x704), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DashLengthAt(int Index);
        /// <summary>
        /// The offset crosses as a VARIANT here and in set_ShapeOffsetAt under DispId 0x708, unlike
        /// the other indexed values, which are plain doubles or shorts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, DispId(0x708), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_ShapeOffsetAt(int Index);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x707)]
        public virtual extern double get_ShapeRotationAt(int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x707)]
        public virtual extern void set_ShapeRotationAt(int Index, [In] double pVal);
        /// <summary>
        /// The style crosses as a COM interface pointer in both directions, not as a VARIANT, and
        /// pairs with set_ShapeStyleAt under DispId 0x709.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x709), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern AcadTextStyle get_ShapeStyleAt(int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x709)]
        public virtual extern void set_ShapeStyleAt(int Index, [In, MarshalAs(UnmanagedType.Interface)] AcadTextStyle pStyle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x704), SpecialName]
        public virtual extern void set_DashLengthAt(int Index, [In] double pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x705)]
        public virtual extern double get_ShapeScaleAt(int Index);
        [DispId(0x705), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ShapeScaleAt(int Index, [In] double pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x706)]
        public virtual extern short get_ShapeNumberAt(int Index);
        [DispId(0x706), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ShapeNumberAt(int Index, [In] short pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x708)]
        public virtual extern void set_ShapeOffsetAt(int Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1028)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1027)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
    }
}
