/*
 * Declares a creatable COM-imported coclass for a 3D polyline, with extern members that the
 * runtime forwards to the COM object and with IAcadObjectEvents named as its event source. Its
 * entity operations carry the same DispIds as in Acad3DFaceClass, so late-bound callers reach
 * either class the same way. AppendVertex and Explode, at DispIds 2 and 3, belong only to this
 * class. Arguments and results marshaled as UnmanagedType.Struct travel as VARIANTs and surface as
 * boxed object values.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The attributes share one line but act the same as if they were split;
    /// ClassInterfaceType.None routes calls through the implemented interfaces.
    /// </summary>
    [ComImport, ComSourceInterfaces(typeof(IAcadObjectEvents)), Guid("A1D32771-D9E5-4CD2-8393-9CBFD1922CFF"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class Acad3DPolylineClass : IAcad3DPolyline, Acad3DPolyline, IAcadObjectEvents_Event
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x505)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x506)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// Mirror, Mirror3D and Copy return an IDispatch pointer typed as object, which callers
        /// cast to the interface they need.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50c)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50d)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x508)]
        public virtual extern object Copy();
        /// <summary>
        /// The vertex is passed as a VARIANT without any managed-side check.
        /// </summary>
        [DispId(2)]
        public virtual extern void AppendVertex([In, MarshalAs(UnmanagedType.Struct)] object vertex);
        /// <summary>
        /// Returns a single VARIANT as an object, which callers must unbox themselves.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(3)]
        public virtual extern object Explode();

        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, so Erase is hidden in type library browsers but can still
        /// be called.
        /// </summary>
        [DispId(0x475), TypeLibFunc((short) 0x40)]
        public virtual extern void Erase();

        [DispId(0x509)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x404)]
        public virtual extern void Delete();
        [DispId(0x507)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [DispId(0x50b)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [DispId(0x50a)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Both corners come back through out VARIANTs, so each must be unboxed separately.
        /// </summary>
        [DispId(0x511)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [DispId(0x50e)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(0x50f)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510)]
        public virtual extern void Update();
        /// <summary>
        /// The dictionary is marshaled as an interface pointer rather than as IDispatch, so it
        /// arrives typed as AcadDictionary.
        /// </summary>
        [DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        [DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// The attribute order differs from the other members but has no effect; the option keeps
        /// its type library name through ComAliasName.
        /// </summary>
        [DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);
        [DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
    }

}
