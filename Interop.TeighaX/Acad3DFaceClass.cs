/*
 * Declares a creatable COM-imported coclass for a 3D face entity in which every member is an
 * extern stub that the runtime implements by forwarding the call to the COM object. The class
 * implements the face interfaces plus IAcadObjectEvents_Event, and ComSourceInterfaces names
 * IAcadObjectEvents as its event source, so managed handlers can subscribe. Points, matrices,
 * XData and array results cross the boundary as VARIANTs (UnmanagedType.Struct) and arrive as
 * boxed object values that callers must cast. The edge visibility pair uses DispIds 6 and 7, while
 * the shared entity operations sit in the 0x400 and 0x500 ranges.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the class as creatable, and ClassInterfaceType.None generates no class
    /// interface, so calls go through the listed interfaces.
    /// </summary>
    [ComImport, Guid("EE232B76-8FDF-40A4-AF3C-2D7BB9A44740"), ComSourceInterfaces(typeof(IAcadObjectEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Acad3DFaceClass : IAcad3DFace, Acad3DFace, IAcadObjectEvents_Event
    {
        /// <summary>
        /// Both the result and CenterPoint are VARIANTs, while NumberOfObjects and AngleToFill pass
        /// as plain int and double.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x505)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x506)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x404)]
        public virtual extern void Delete();
        [DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(0x507)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Mirror, Mirror3D and Copy return an IDispatch pointer typed as object, so it must be
        /// cast before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50c)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// Index is passed to COM with no managed range check, and GetInvisibleEdge takes the same
        /// kind of index.
        /// </summary>
        [DispId(7)]
        public virtual extern void SetInvisibleEdge([In] int Index, [In] bool State);
        [DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x509)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, which hides Erase from type library browsers without
        /// blocking calls to it.
        /// </summary>
        [DispId(0x475), TypeLibFunc((short) 0x40)]
        public virtual extern void Erase();

        [DispId(6)]
        public virtual extern bool GetInvisibleEdge([In] int Index);

        /// <summary>
        /// Unlike the IDispatch results, the dictionary is marshaled as an interface pointer and
        /// arrives typed as AcadDictionary.
        /// </summary>
        [DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        [DispId(0x50a)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(0x50b)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x508)]
        public virtual extern object Copy();
        [DispId(0x50e)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50d)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// Both corners come back through out VARIANTs, so each must be unboxed separately.
        /// </summary>
        [DispId(0x511)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// ComAliasName keeps the type library name of the option, and IntersectObject must be
        /// marshalable as IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x512)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);
        [DispId(0x50f)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510)]
        public virtual extern void Update();
    }

}
