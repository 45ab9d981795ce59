/*
 * Wraps a TeighaX COM entity whose edit, query and transform members are all extern InternalCall
 * stubs routed by DispId, so it keeps no managed state. Points, matrices and array results cross
 * as VARIANTs, while new objects from Copy and the mirrors come back as late-bound IDispatch.
 * Every call is a separate dispatch, and nothing here calls Update after another member, so any
 * refresh a caller needs is its own explicit call. Object events reach managed handlers through
 * IAcadObjectEvents_Event.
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
    /// The ComSourceInterfaces list names only IAcadObjectEvents, which backs the
    /// IAcadObjectEvents_Event implementation.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("F466DC1C-E29B-4804-BBEA-9FD0026E6F2B"), ComSourceInterfaces("TeighaX.IAcadObjectEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class QualenixOleClass : IQualenixOle, QualenixOle, IAcadObjectEvents_Event
    {
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        public virtual extern void Erase();
        /// <summary>
        /// The copy returns as an IDispatch object, so callers cast it or use late binding to reach
        /// its members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Copy();
        /// <summary>
        /// The count, angle and VARIANT centre point go out unchanged, and the result comes back as
        /// one VARIANT whose contents the COM object decides.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// All six arguments pass through with no managed validation, so zero or negative counts
        /// and spacings reach the COM object as given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// MinPoint and MaxPoint are both outputs, filled by the COM object as VARIANTs.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject goes out as IDispatch, and option keeps its type-library name
        /// AcExtendOption through ComAliasName. The intersection result returns as one VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [ComAliasName("TeighaX.AcExtendOption"), In] AcExtendOption option);
        /// <summary>
        /// Mirror takes two VARIANT points and Mirror3D three, and each returns the resulting
        /// object as IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);
        /// <summary>
        /// ScaleFactor is a plain double that is passed unchecked, so zero or negative factors
        /// reach the COM object as given.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// TransformationMatrix travels as a VARIANT, and its expected shape is enforced only on
        /// the COM side.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([MarshalAs(UnmanagedType.Struct), In] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(1026), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1028)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// RotationAngle is a double passed unchanged. Rotate uses DispId 0x50a (1290) and Rotate3D
        /// uses 0x50b (1291), which takes a second point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// XDataType and XDataValue are both VARIANTs, matching the two outputs that GetXData
        /// returns.
        /// </summary>
        [DispId(1027), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
    }
}
