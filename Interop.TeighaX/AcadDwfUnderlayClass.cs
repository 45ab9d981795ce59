/*
 * Wraps a COM-created underlay entity so that .NET code can call it. Every member is extern with
 * InternalCall, so the runtime forwards each call to the COM object and marshals arguments and
 * results, with no managed logic in between. Entity operations such as moving, copying and
 * transforming appear twice: once as public virtual methods with dispatch IDs, and once as
 * explicit IAcadDwfUnderlay implementations. Both routes reach the same COM object. Properties
 * appear only as explicit IAcadDwfUnderlay members. Strings cross as BSTRs, points and matrices as
 * VARIANTs, and returned objects as IDispatch or interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TeighaX
{
	/// <summary>
	/// ClassInterface None generates no class interface, so COM clients see only the listed
	/// interfaces. ComSourceInterfaces names the outgoing event interface as a null-separated list
	/// ended by a double null. ComImport with the Guid makes new AcadDwfUnderlayClass() ask COM for
	/// the object registered under that CLSID, and it throws COMException when that class is not
	/// registered.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("TeighaX.IAcadObjectEvents\0\0")]
	[Guid("C9C8F317-3919-43BE-AB3B-43A8780E0BF0")]
	[ComImport]
	public class AcadDwfUnderlayClass : IAcadUnderlay, AcadDwfUnderlay, IAcadObjectEvents_Event, IAcadDwfUnderlay
	{
		/// <summary>
		/// AppName goes over as a BSTR. The two results come back as separate VARIANTs, so the
		/// caller unpacks each object itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] [Out] out object XDataType, [Out][MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		/// <summary>
		/// Types and values travel as two separate VARIANTs. Nothing here checks that they match,
		/// so any mismatch surfaces only as an error raised by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1027)]
		public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1028)]
		public virtual extern void Delete();

		/// <summary>
		/// Returns an interface pointer rather than IDispatch, so the result is already typed as
		/// AcadDictionary.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDictionary GetExtensionDictionary();

		/// <summary>
		/// FHidden only hides the method from type library browsers; it stays callable like Delete.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1141)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();

		/// <summary>
		/// The result is a VARIANT boxed as object, and the caller must cast it to whatever shape
		/// the COM side returns. CenterPoint is likewise passed as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		/// <summary>
		/// Three counts and three spacings go across unchanged. Any rule on zero or negative values
		/// is enforced by the COM object, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1287)]
		public virtual extern void Highlight([In] bool HighlightFlag);

		/// <summary>
		/// The copy comes back through IDispatch, so the managed type is plain object. Use a cast
		/// or late binding to reach its members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1288)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Copy();

		/// <summary>
		/// Both points are passed as VARIANTs, so any object the marshaller can wrap compiles. A
		/// wrong shape fails only at call time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1289)]
		public virtual extern void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1290)]
		public virtual extern void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1291)]
		public virtual extern void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		/// <summary>
		/// Like Copy, this returns the new object through IDispatch as a plain object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1293)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1294)]
		public virtual extern void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		/// <summary>
		/// The matrix is passed as one VARIANT; its layout is checked only by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1295)]
		public virtual extern void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1296)]
		public virtual extern void Update();

		/// <summary>
		/// Both corners arrive as out VARIANTs, and neither is available until the call returns
		/// without throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1297)]
		public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] [Out] out object MinPoint, [Out][MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		/// <summary>
		/// IntersectObject must be something that marshals as IDispatch. The ComAliasName keeps the
		/// type library's name for the enum, while the CLR type stays AcExtendOption.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [ComAliasName("TeighaX.AcExtendOption"), In] AcExtendOption option);

		/// <summary>
		/// This uses dispatch ID 11, far below the 1000-range IDs above. The parameter name boundry
		/// stands as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void ClipBoundary([In][MarshalAs(UnmanagedType.Struct)] object boundry);

		/// <summary>
		/// From here on, members are explicit IAcadDwfUnderlay implementations. They are reachable
		/// only through a reference of that interface type, not through the class type.
		/// </summary>
		extern string IAcadDwfUnderlay.Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IAcadDwfUnderlay.ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This duplicates the public GetXData with the same marshalling. Either entry point ends
		/// at the same COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] [Out] out object XDataType, [Out][MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.Delete();

		/// <summary>
		/// The ComAliasName records the LONG_PTR typedef from the type library; the managed
		/// property type is still int.
		/// </summary>
		[ComAliasName("TeighaX.LONG_PTR")]
		extern int IAcadDwfUnderlay.ObjectID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("TeighaX.LONG_PTR")]
			get;
		}

		/// <summary>
		/// Returned as IDispatch, so the managed type is object and needs a cast or late binding.
		/// </summary>
		extern object IAcadDwfUnderlay.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// This getter is hidden from browsers but still readable through the interface.
		/// </summary>
		extern AcadDatabase IAcadDwfUnderlay.Database
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IAcadDwfUnderlay.HasExtensionDictionary
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern AcadDictionary IAcadDwfUnderlay.GetExtensionDictionary();

		[ComAliasName("TeighaX.LONG_PTR")]
		extern int IAcadDwfUnderlay.OwnerID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("TeighaX.LONG_PTR")]
			get;
		}

		extern object IAcadDwfUnderlay.Document
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.Erase();

		/// <summary>
		/// ObjectID32 and OwnerID32 are declared as int without the LONG_PTR alias that ObjectID
		/// and OwnerID carry.
		/// </summary>
		extern int IAcadDwfUnderlay.ObjectID32
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IAcadDwfUnderlay.OwnerID32
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The color object crosses as an interface pointer in both directions. The setter takes an
		/// AcadAcCmColor, not a number.
		/// </summary>
		extern AcadAcCmColor IAcadDwfUnderlay.TrueColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Layer and Linetype are set by name as BSTRs. Whether a name must already exist is
		/// decided by the COM object.
		/// </summary>
		extern string IAcadDwfUnderlay.Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IAcadDwfUnderlay.Linetype
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// ACAD_NOUNITS is only a type library alias; the value is an ordinary double.
		/// </summary>
		[ComAliasName("TeighaX.ACAD_NOUNITS")]
		extern double IAcadDwfUnderlay.LinetypeScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("TeighaX.ACAD_NOUNITS")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("TeighaX.ACAD_NOUNITS")]
			set;
		}

		extern bool IAcadDwfUnderlay.Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// These explicit members mirror the public methods above one for one, so a caller holding
		/// the interface gets the same behaviour.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadDwfUnderlay.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadDwfUnderlay.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.Highlight([In] bool HighlightFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IAcadDwfUnderlay.Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IAcadDwfUnderlay.Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IAcadDwfUnderlay.Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.GetBoundingBox([MarshalAs(UnmanagedType.Struct)] [Out] out object MinPoint, [Out][MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IAcadDwfUnderlay.IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [ComAliasName("TeighaX.AcExtendOption"), In] AcExtendOption option);

		extern string IAcadDwfUnderlay.PlotStyleName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Lineweight uses the ACAD_LWEIGHT enum both ways, with the alias kept for the type
		/// library.
		/// </summary>
		[ComAliasName("TeighaX.ACAD_LWEIGHT")]
		extern ACAD_LWEIGHT IAcadDwfUnderlay.Lineweight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("TeighaX.ACAD_LWEIGHT")]
			set;
		}

		/// <summary>
		/// Read-only; the returned collection is an interface pointer, and changes to it are made
		/// through that object.
		/// </summary>
		extern AcadHyperlinks IAcadDwfUnderlay.Hyperlinks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IAcadDwfUnderlay.Material
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// EntityName and EntityType are hidden getters with no setters.
		/// </summary>
		extern string IAcadDwfUnderlay.EntityName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern int IAcadDwfUnderlay.EntityType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}

		/// <summary>
		/// This property is hidden and typed by the ACAD_COLOR enum, alongside the TrueColor object
		/// property above. The lowercase name stands as declared.
		/// </summary>
		[ComAliasName("TeighaX.ACAD_COLOR")]
		extern ACAD_COLOR IAcadDwfUnderlay.color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: ComAliasName("TeighaX.ACAD_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			[param: ComAliasName("TeighaX.ACAD_COLOR")]
			set;
		}

		/// <summary>
		/// Contrast and Fade are plain ints with no managed range check, so any limits are applied
		/// by the COM object.
		/// </summary>
		extern int IAcadDwfUnderlay.Contrast
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IAcadDwfUnderlay.Fade
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Position is read and written as a VARIANT. The setter accepts any object, and only the
		/// COM side checks its shape.
		/// </summary>
		extern object IAcadDwfUnderlay.Position
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Rotation is a double carrying the ACAD_ANGLE alias. No unit conversion happens on the
		/// managed side.
		/// </summary>
		[ComAliasName("TeighaX.ACAD_ANGLE")]
		extern double IAcadDwfUnderlay.Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("TeighaX.ACAD_ANGLE")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("TeighaX.ACAD_ANGLE")]
			set;
		}

		/// <summary>
		/// Width and Height are plain doubles passed straight through in both directions.
		/// </summary>
		extern double IAcadDwfUnderlay.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IAcadDwfUnderlay.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// UnderlayName and ItemName are both BSTR properties that can be read and written
		/// independently.
		/// </summary>
		extern string IAcadDwfUnderlay.UnderlayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IAcadDwfUnderlay.ItemName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Monochrome and AdjustForBackground are booleans with setters, forwarded unchanged.
		/// </summary>
		extern bool IAcadDwfUnderlay.Monochrome
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IAcadDwfUnderlay.AdjustForBackground
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is the interface route to the same boundary call as the public ClipBoundary, with
		/// the same VARIANT argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAcadDwfUnderlay.ClipBoundary([In][MarshalAs(UnmanagedType.Struct)] object boundry);

		/// <summary>
		/// This ScaleFactor property is separate from the ScaleEntity method, which scales about a
		/// base point instead of setting a stored value.
		/// </summary>
		[ComAliasName("TeighaX.ACAD_NOUNITS")]
		extern double IAcadDwfUnderlay.ScaleFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("TeighaX.ACAD_NOUNITS")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("TeighaX.ACAD_NOUNITS")]
			set;
		}

		/// <summary>
		/// File is a BSTR read and written as is; any path resolution happens in the COM object.
		/// </summary>
		extern string IAcadDwfUnderlay.File
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// UnderlayVisibility and ClippingEnabled are booleans, separate from the entity-level
		/// Visible property above.
		/// </summary>
		extern bool IAcadDwfUnderlay.UnderlayVisibility
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IAcadDwfUnderlay.ClippingEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The layer override state is exchanged as the AcUnderlayLayerOverrideType enum in both
		/// directions.
		/// </summary>
		extern AcUnderlayLayerOverrideType IAcadDwfUnderlay.UnderlayLayerOverrideApplied
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
