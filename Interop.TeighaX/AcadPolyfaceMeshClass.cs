/*
 * Wraps a polyface mesh COM object for .NET code. Constructing the class makes the runtime create
 * the COM object named by the class GUID. Every member is an extern with no body: the runtime
 * forwards each call to the COM object and marshals arguments as the attributes declare. Points,
 * arrays and extended data travel as VARIANTs boxed in Object, strings as BSTRs, and related
 * objects as COM interface pointers. Public virtual members can satisfy any implemented interface
 * member with the same name and signature. Members prefixed with IAcadPolyfaceMesh are reached
 * only through a reference of that interface type.
 */
using TeighaX;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
#pragma warning disable 108

namespace TeighaX
{
    /// <summary>
    /// ComImport with this GUID makes `new AcadPolyfaceMeshClass()` create the COM object.
    /// ClassInterfaceType.None means no class interface is exposed, so COM clients see only the
    /// listed interfaces. The warning suppression above silences CS0108, which reports members
    /// hiding inherited members of the same name.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A599F82E-6595-4AAA-A831-E0045F8E9016")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AcadPolyfaceMeshClass: IQualenixPolyfaceMesh, AcadPolyfaceMesh, IAcadPolyfaceMesh
    {
        /// <summary>
        /// Both results come back as VARIANT out parameters, so callers must cast them before use.
        /// DispId 1026 is the identifier late-bound IDispatch callers use for this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct), Out] out Object XDataType, [MarshalAs(UnmanagedType.Struct), Out] out Object XDataValue);
        
        /// <summary>
        /// Takes type and value VARIANTs of the same marshalled form that GetXData returns, so data
        /// read there can be passed back here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] Object XDataType, [In, MarshalAs(UnmanagedType.Struct)] Object XDataValue);
        
        /// <summary>
        /// A failing HRESULT from the COM object arrives as a COMException, so callers should not
        /// assume the wrapper is still usable after an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Interface marshalling returns a typed AcadDictionary wrapper rather than a bare
        /// IDispatch, so no cast is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden only hides this member from type-library browsers. It stays callable, with its
        /// own DispId 1141, separate from Delete.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        public virtual extern void Erase();
        
        /// <summary>
        /// The two numeric arguments pass by value unchanged, the center point travels as a
        /// VARIANT, and the result is a VARIANT the caller must unpack.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern Object ArrayPolar([In] Int32 NumberOfObjects, [In] Double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] Object CenterPoint);
        
        /// <summary>
        /// All six scalars are positional: swapping a row and column argument compiles without
        /// complaint but passes different values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern Object ArrayRectangular([In] Int32 NumberOfRows, [In] Int32 NumberOfColumns, [In] Int32 NumberOfLevels, [In] Double DistBetweenRows, [In] Double DistBetweenCols, [In] Double DistBetweenLevels);
        
        /// <summary>
        /// For COM interop the bool is marshalled by default as a VARIANT_BOOL, so true arrives as
        /// -1, not 1.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        
        /// <summary>
        /// The copy comes back as an IDispatch pointer typed Object. Casting it to a specific
        /// interface makes the runtime query the COM object for that interface, and the cast throws
        /// InvalidCastException if the interface is not supported.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern Object Copy();
        
        /// <summary>
        /// Both points are boxed into VARIANTs, so they must be values the COM side accepts as
        /// points. Otherwise the call fails with a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] Object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] Object ToPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] Object BasePoint, [In] Double RotationAngle);
        
        /// <summary>
        /// The two points go first and the angle last, matching the dispatch parameter order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] Object Point1, [In, MarshalAs(UnmanagedType.Struct)] Object Point2, [In] Double RotationAngle);
        
        /// <summary>
        /// Unlike Move or Rotate, this returns a new object as an IDispatch pointer, which the
        /// caller receives as Object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern Object Mirror([In, MarshalAs(UnmanagedType.Struct)] Object Point1, [In, MarshalAs(UnmanagedType.Struct)] Object Point2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern Object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] Object Point1, [In, MarshalAs(UnmanagedType.Struct)] Object Point2, [In, MarshalAs(UnmanagedType.Struct)] Object point3);
        
        /// <summary>
        /// The factor is passed as a raw double; any range checking happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] Object BasePoint, [In] Double ScaleFactor);
        
        /// <summary>
        /// The matrix travels as one VARIANT, so its array shape must be acceptable to the COM
        /// object, which reports a mismatch as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] Object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();
        
        /// <summary>
        /// Both out parameters are filled only when the call succeeds. On a failing HRESULT the
        /// exception propagates before either can be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct), Out] out Object MinPoint, [MarshalAs(UnmanagedType.Struct), Out] out Object MaxPoint);
        
        /// <summary>
        /// The other object is marshalled as IDispatch, so any COM object exposing IDispatch can be
        /// passed. The option enum is sent as its integer value; ComAliasName only records its
        /// type-library name.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern Object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] Object IntersectObject, [In, ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        /// Face data returns as a single VARIANT out parameter. The parameter name and the DispId
        /// are kept exactly as the interface defines them, because late binding matches on the
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050000)]
        public virtual extern void GetFaces([MarshalAs(UnmanagedType.Struct), Out] out Object __MIDL__IQualenixPolyfaceMesh0000);
        
        #region AcadEntity implementation 
        #region AcadEntity Members
        
        /// <summary>
        /// Explicit implementations carry no DispId here; calls through the interface use the
        /// interface's own member slots. With no public counterpart in this class, Handle is
        /// reachable only after casting to IAcadPolyfaceMesh.
        /// </summary>
        extern string IAcadPolyfaceMesh.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR property; the string is copied into a managed string on each get.
        /// </summary>
        extern string IAcadPolyfaceMesh.ObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Same signature as the public GetXData, but bound separately: which one runs depends on
        /// whether the caller holds the class or the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct), Out] out Object XDataType, [MarshalAs(UnmanagedType.Struct), Out] out Object XDataValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.SetXData([In, MarshalAs(UnmanagedType.Struct)] Object XDataType, [In, MarshalAs(UnmanagedType.Struct)] Object XDataValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Delete();
        
        /// <summary>
        /// ComAliasName keeps the LONG_PTR type-library name while the value is marshalled as a
        /// 32-bit int.
        /// </summary>
        [ComAliasName("TeighaX.LONG_PTR")]
        extern int IAcadPolyfaceMesh.ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("TeighaX.LONG_PTR")]
            get;
        }
        
        /// <summary>
        /// The application object comes back as an untyped IDispatch pointer, so callers cast it to
        /// whichever interface they need.
        /// </summary>
        extern Object IAcadPolyfaceMesh.Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Marked hidden, yet still readable through the interface. It returns a typed AcadDatabase
        /// wrapper.
        /// </summary>
        extern AcadDatabase IAcadPolyfaceMesh.Database
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Check this before calling GetExtensionDictionary when the caller wants to avoid
        /// depending on that call's behaviour when no dictionary exists.
        /// </summary>
        extern bool IAcadPolyfaceMesh.HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AcadDictionary IAcadPolyfaceMesh.GetExtensionDictionary();
        
        /// <summary>
        /// Same LONG_PTR alias and 32-bit marshalling as ObjectID.
        /// </summary>
        [ComAliasName("TeighaX.LONG_PTR")]
        extern int IAcadPolyfaceMesh.OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("TeighaX.LONG_PTR")]
            get;
        }
        
        extern Object IAcadPolyfaceMesh.Document
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IAcadPolyfaceMesh.Erase();
        
        /// <summary>
        /// Plain int with no alias, kept separate from ObjectID's aliased property.
        /// </summary>
        extern int IAcadPolyfaceMesh.ObjectID32
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IAcadPolyfaceMesh.OwnerID32
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both accessors pass a typed color interface. A color read from one entity can be handed
        /// straight to this setter on another.
        /// </summary>
        extern AcadAcCmColor IAcadPolyfaceMesh.TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The setter sends the name as a BSTR; whether the name is accepted is decided by the COM
        /// object, which reports a rejection as a COMException.
        /// </summary>
        extern string IAcadPolyfaceMesh.Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string IAcadPolyfaceMesh.Linetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ACAD_NOUNITS only tags the double in the type library; the value passes as a plain
        /// double.
        /// </summary>
        [ComAliasName("TeighaX.ACAD_NOUNITS")]
        extern double IAcadPolyfaceMesh.LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("TeighaX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("TeighaX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Both accessors use the default COM bool marshalling, a VARIANT_BOOL.
        /// </summary>
        extern bool IAcadPolyfaceMesh.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Interface-bound twin of the public ArrayPolar, with identical marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPolyfaceMesh.ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Same positional order as the public ArrayRectangular: rows, columns, levels, then the
        /// three distances.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPolyfaceMesh.ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// Returns the copy as IDispatch, exactly like the public Copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IAcadPolyfaceMesh.Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadPolyfaceMesh.Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IAcadPolyfaceMesh.Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.Update();
        
        /// <summary>
        /// Both out parameters marshal as VARIANTs, matching the public GetBoundingBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAcadPolyfaceMesh.GetBoundingBox([MarshalAs(UnmanagedType.Struct), Out] out object MinPoint, [MarshalAs(UnmanagedType.Struct), Out] out object MaxPoint);
        
        /// <summary>
        /// The same IDispatch and enum marshalling rules apply here as on the public IntersectWith.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IAcadPolyfaceMesh.IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);
        
        #endregion

        /// <summary>
        /// Plot style name travels as a BSTR in both directions.
        /// </summary>
        extern string IAcadPolyfaceMesh.PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The enum value crosses as its underlying integer. A value outside the enum's defined
        /// members still compiles and reaches the COM object.
        /// </summary>
        [ComAliasName("TeighaX.ACAD_LWEIGHT")]
        extern ACAD_LWEIGHT IAcadPolyfaceMesh.Lineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("TeighaX.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// Read-only; it returns a collection wrapper typed by its interface.
        /// </summary>
        extern AcadHyperlinks IAcadPolyfaceMesh.Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern string IAcadPolyfaceMesh.Material
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Hidden read-only name string, still reachable through the interface.
        /// </summary>
        extern string IAcadPolyfaceMesh.EntityName
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Hidden property returning a plain int, with no alias or marshalling attribute.
        /// </summary>
        extern int IAcadPolyfaceMesh.EntityType
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The lowercase name is the interface member's own name; C# matches it case-sensitively,
        /// so it is a distinct member from any Color property. Both accessors are hidden.
        /// </summary>
        [ComAliasName("TeighaX.ACAD_COLOR")]
        extern ACAD_COLOR IAcadPolyfaceMesh.color
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("TeighaX.ACAD_COLOR")]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("TeighaX.ACAD_COLOR")]
            set;
        }
        #endregion
        #region AcadPolyfaceMesh Members

        /// <summary>
        /// The coordinate set travels as one VARIANT in both directions, so the setter replaces the
        /// whole value, not one point.
        /// </summary>
        extern Object IAcadPolyfaceMesh.Coordinates
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The indexer maps to a parameterized COM property: the Int32 index goes out as the
        /// argument, and one VARIANT comes back or is sent. Index range checking is left to the COM
        /// object.
        /// </summary>
        extern object IAcadPolyfaceMesh.this[[In] Int32 Index]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Read-only count from the COM object; nothing is cached on the managed side, so each read
        /// makes a fresh call.
        /// </summary>
        extern Int32 IAcadPolyfaceMesh.NumberOfVertices
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only face count, fetched from the COM object on every read.
        /// </summary>
        extern Int32 IAcadPolyfaceMesh.NumberOfFaces
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Write-only and hidden: there is no getter, so face data can only be read back through
        /// GetFaces.
        /// </summary>
        extern object IAcadPolyfaceMesh.Faces
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        #endregion
    }
}
