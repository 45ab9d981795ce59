/*
 * Exposes a spline entity from a COM type library to managed code as a runtime callable wrapper.
 * Constructing AcadSplineClass creates the COM object named by the class GUID, and each extern
 * member forwards its call to that object. No member has a managed body: InternalCall with
 * MethodCodeType.Runtime lets the CLR marshal the arguments, invoke the COM method and unmarshal
 * the result. Most operations appear twice, once as a public virtual method with a dispatch ID and
 * once as an explicit IAcadSpline implementation, so callers reach the same COM method whether
 * they hold the class or the interface. Properties are declared only on the interface side, and
 * the object's events are surfaced through IAcadObjectEvents_Event.
 */
namespace TeighaX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new AcadSplineClass() activate the COM class with that CLSID
    /// instead of running a managed constructor, so activation throws a COMException if no server
    /// for it can be found. ComSourceInterfaces takes a null-separated list of event interface
    /// names that ends in a double null. Here the list names a single interface, which the runtime
    /// uses to wire IAcadObjectEvents_Event handlers. ClassInterface value 0 is
    /// ClassInterfaceType.None, and TypeLibType value 2 is the FCanCreate flag.
    /// </summary>
    [ComImport, Guid("53FCD880-2124-4361-A5F8-CDE795989047"), ComSourceInterfaces("TeighaX.IAcadObjectEvents\0\0"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class AcadSplineClass : IQualenixSpline, AcadSpline, IAcadObjectEvents_Event, IAcadSpline
    {
        /// <summary>
        /// Results come back through the two out VARIANT parameters rather than a return value, and
        /// the marshaler turns each VARIANT into a boxed managed value or array. AppName crosses as
        /// a BSTR. No member here uses PreserveSig, so a failing HRESULT from any COM method is
        /// thrown as an exception. DispId 0x402 is 1026, the ID a late-bound caller uses to reach
        /// this method.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Explicit IAcadSpline implementation: a call made through an IAcadSpline reference lands
        /// here instead of on the public virtual method above. Both forward to the same COM object,
        /// and neither adds managed logic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Both arguments are marshaled in as VARIANTs and marked In, so managed arrays passed here
        /// are converted to SAFEARRAYs before the call and nothing is copied back afterwards.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Delete and the hidden Erase below are distinct COM methods with different dispatch IDs,
        /// 0x404 and 0x475, so replacing a call to one with the other changes which server routine
        /// runs.
        /// </summary>
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.Delete();
        /// <summary>
        /// The result is marshaled as an interface pointer and typed as AcadDictionary. Its
        /// explicit IAcadSpline twin is declared further down, among the interface properties.
        /// </summary>
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// TypeLibFunc value 0x40 is FHidden: the method is hidden from type-library browsers but
        /// can still be called through this class or through IAcadSpline.
        /// </summary>
        [DispId(0x475), TypeLibFunc(((short) 0x40)), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Erase();
        /// <summary>
        /// NumberOfObjects and AngleToFill are passed by value, while CenterPoint travels as a
        /// VARIANT. The VARIANT result is unmarshaled to object, so callers cast it to whatever
        /// type the server returns.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadSpline.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Six scalar arguments cross by value in the order shown: the three counts, then the three
        /// spacings. The COM side reads them by position, so reordering them here would pair counts
        /// and distances with the wrong slots without any compile error.
        /// </summary>
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadSpline.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// The managed bool uses the default COM interop marshaling for bool, VARIANT_BOOL, in
        /// which true crosses as -1.
        /// </summary>
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The result is an IDispatch pointer that the runtime wraps as a plain object, so reaching
        /// spline members on it requires a cast or late binding.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadSpline.Copy();
        /// <summary>
        /// Both points are VARIANT inputs marked In, so nothing the server does to them is copied
        /// back into the caller's arrays.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// BasePoint is a VARIANT and RotationAngle a plain double, so the angle crosses unchanged
        /// with no conversion in the wrapper.
        /// </summary>
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Mirror and Mirror3D each return an IDispatch result, and their explicit IAcadSpline
        /// twins follow both public declarations. Declaration order has no effect on late binding,
        /// which uses DispId 0x50c and 0x50d.
        /// </summary>
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadSpline.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadSpline.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// ScaleFactor is a raw double. A zero or negative value passes through unchanged, since
        /// the wrapper performs no checks.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix travels as a single VARIANT, so a managed two-dimensional double array
        /// becomes a two-dimensional SAFEARRAY. The wrapper does not inspect its shape.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.Update();
        /// <summary>
        /// Both corners come back through out VARIANTs. If the call throws, the caller's out
        /// variables are not assigned by it.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so any COM-visible object can be passed, and
        /// option is an AcExtendOption enum carried as its integer value. The result is one VARIANT
        /// holding whatever the server returns.
        /// </summary>
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadSpline.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);
        /// <summary>
        /// The spline-specific methods from here to SetNurbsData use small dispatch IDs. The IDs 14
        /// and 15 are written in decimal, then 0x10 to 0x19 in hex, so SetFitPoint at 0x10 is 16,
        /// immediately after GetControlPoint at 15.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetControlPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object controlPoint);
        /// <summary>
        /// Index is a plain int with no managed range check, so an out-of-range value reaches the
        /// COM method unchanged, and any failure the method reports surfaces as an exception.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetControlPoint([In] int Index);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFitPoint([In] int Index);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWeight([In] int Index, [In] double weight);
        /// <summary>
        /// GetWeight returns a double directly rather than a VARIANT, so unlike GetControlPoint its
        /// result needs no cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern double GetWeight([In] int Index);
        /// <summary>
        /// DispId 20 is the decimal form of 0x14, which places AddFitPoint between GetWeight at
        /// 0x13 and DeleteFitPoint at 0x15.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteFitPoint([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern void ElevateOrder([In] int Order);
        /// <summary>
        /// Offset returns a VARIANT rather than IDispatch, so the result is unmarshaled as an
        /// object whose concrete type is determined by the server.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Offset([In] double Distance);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PurgeFitData();
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reverse();
        /// <summary>
        /// Degree, the three VARIANT arrays, the two tolerances and then periodic are passed by
        /// position in this order. DispId 0x1c is 28, three above Reverse at 0x19. Here
        /// SetNurbsData is declared only as a public virtual method, and the explicit twins that
        /// follow include no IAcadSpline version of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        public virtual extern void SetNurbsData([In] int Degree, [In, MarshalAs(UnmanagedType.Struct)] object ControlPoints, [In, MarshalAs(UnmanagedType.Struct)] object Knots, [In, MarshalAs(UnmanagedType.Struct)] object Weights, [In] double controlPtTolerance, [In] double knotTolerance, [In] bool periodic);
        /// <summary>
        /// These are the explicit IAcadSpline twins of the spline methods above, in the same order.
        /// They carry no DispId attribute and are reached through an interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.SetControlPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object controlPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadSpline.GetControlPoint([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.SetFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadSpline.GetFitPoint([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.SetWeight([In] int Index, [In] double weight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern double IAcadSpline.GetWeight([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.AddFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.DeleteFitPoint([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.ElevateOrder([In] int Order);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadSpline.Offset([In] double Distance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.PurgeFitData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IAcadSpline.Reverse();
        /// <summary>
        /// Every property from here on is declared only as an explicit IAcadSpline member, so code
        /// holding an AcadSplineClass reference must convert it to IAcadSpline to use them. Each
        /// accessor carries its own MethodImpl because each one maps to a separate COM property
        /// method.
        /// </summary>
        extern string IAcadSpline.Handle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IAcadSpline.ObjectName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// ComAliasName records the type-library alias LONG_PTR, but the managed type is int, so
        /// the value is carried as 32 bits. ObjectID32 and OwnerID32 further down also return int.
        /// </summary>
        [ComAliasName("TeighaX.LONG_PTR")]
        extern int IAcadSpline.ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TeighaX.LONG_PTR")] get; }
        extern object IAcadSpline.Application { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The hidden flag 0x40 sits on the getter itself, so the property is hidden in type
        /// browsers yet still readable through IAcadSpline.
        /// </summary>
        extern AcadDatabase IAcadSpline.Database { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short) 0x40))] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IAcadSpline.HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Explicit twin of the public GetExtensionDictionary declared earlier, placed here among
        /// the interface members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadSpline.GetExtensionDictionary();
        [ComAliasName("TeighaX.LONG_PTR")]
        extern int IAcadSpline.OwnerID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TeighaX.LONG_PTR")] get; }
        extern object IAcadSpline.Document { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Also flagged hidden with 0x40, matching the public Erase declared near the top.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short) 0x40))]
        extern void IAcadSpline.Erase();
        extern int IAcadSpline.ObjectID32 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int IAcadSpline.OwnerID32 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The setter passes an interface pointer in, so the assigned AcadAcCmColor must be an
        /// object the marshaler can hand over as a COM interface.
        /// </summary>
        extern AcadAcCmColor IAcadSpline.TrueColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string IAcadSpline.Layer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IAcadSpline.Linetype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ACAD_NOUNITS is only a type-library alias on a double, so the value crosses unchanged in
        /// both directions.
        /// </summary>
        [ComAliasName("TeighaX.ACAD_NOUNITS")]
        extern double IAcadSpline.LinetypeScale { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TeighaX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("TeighaX.ACAD_NOUNITS")] set; }
        /// <summary>
        /// The setter's bool crosses as VARIANT_BOOL, as in Highlight.
        /// </summary>
        extern bool IAcadSpline.Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern string IAcadSpline.PlotStyleName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ACAD_LWEIGHT is an enum passed as its integer value, both when read and when assigned.
        /// </summary>
        [ComAliasName("TeighaX.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadSpline.Lineweight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("TeighaX.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("TeighaX.ACAD_LWEIGHT")] set; }
        extern AcadHyperlinks IAcadSpline.Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IAcadSpline.Material { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// EntityName, EntityType and the lowercase color property below carry the hidden flag 0x40
        /// on their accessors but remain usable through IAcadSpline.
        /// </summary>
        extern string IAcadSpline.EntityName { [TypeLibFunc(((short) 0x40)), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IAcadSpline.EntityType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short) 0x40))] get; }
        [ComAliasName("TeighaX.ACAD_COLOR")]
        extern ACAD_COLOR IAcadSpline.color { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short) 0x40))] [return: ComAliasName("TeighaX.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short) 0x40))] [param: In, ComAliasName("TeighaX.ACAD_COLOR")] set; }
        /// <summary>
        /// The counts come back as int, while the point lists themselves, ControlPoints and
        /// FitPoints, cross as VARIANTs in both directions. Assigning either list hands a whole
        /// SAFEARRAY to the server in one call.
        /// </summary>
        extern int IAcadSpline.NumberOfControlPoints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern object IAcadSpline.ControlPoints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern int IAcadSpline.NumberOfFitPoints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern object IAcadSpline.FitPoints { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Degree, Closed, IsPlanar, IsRational and IsPeriodic have no setter here. Degree and
        /// periodicity are inputs of SetNurbsData instead.
        /// </summary>
        extern int IAcadSpline.Degree { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IAcadSpline.Closed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IAcadSpline.IsPlanar { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IAcadSpline.IsRational { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IAcadSpline.IsPeriodic { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// StartTangent and EndTangent are read and written as VARIANTs, like the point lists
        /// above.
        /// </summary>
        extern object IAcadSpline.StartTangent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern object IAcadSpline.EndTangent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// A double passed in both directions with no managed validation.
        /// </summary>
        extern double IAcadSpline.FitTolerance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern double IAcadSpline.Area { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Knots and Weights can be set independently here, while SetNurbsData sends them together
        /// with the degree, control points and tolerances in a single call.
        /// </summary>
        extern object IAcadSpline.Knots { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern object IAcadSpline.Weights { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
