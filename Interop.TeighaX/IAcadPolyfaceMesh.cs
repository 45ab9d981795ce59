/*
 * Declares the managed view of a COM dual interface in the TeighaX type library, so .NET code can
 * call a native entity object through a runtime-callable wrapper. No member has a managed body.
 * Each call is forwarded by the runtime to the COM object, so validation, results and failures
 * come from the server, and a failing HRESULT surfaces as a managed exception. The members
 * inherited from IAcadEntity are declared again first, then the mesh-specific coordinate, vertex
 * and face members follow. The runtime builds the vtable from this declaration order, so members
 * must not be reordered, removed or inserted.
 */
namespace TeighaX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime never expects a managed implementation and only obtains this
    /// interface from a COM object via QueryInterface on the GUID below. TypeLibType 4160 is FDual
    /// (64) plus FDispatchable (4096), so the interface supports both vtable calls and late-bound
    /// IDispatch calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("5BBFB818-58E4-466A-BCBF-27CF88E2FE08")]
    public interface IAcadPolyfaceMesh : IAcadEntity
    {
        
        /// <summary>
        /// DispIds serve late-bound callers such as dynamic or IDispatch::Invoke, while early-bound
        /// calls use the vtable slot taken from declaration order. That is why the DispIds here are
        /// not ascending (1024, then 1141, then 1302 before 1281) and must not be "tidied".
        /// </summary>
        [DispId(((int)(1024)))]
        string Handle
        {
            // InternalCall on each accessor tells the runtime the body lives outside managed code,
            // so the call is routed through the COM wrapper. BStr marshals the native BSTR into a
            // managed string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR property; there is no setter, so assigning it does not compile rather
        /// than failing at run time.
        /// </summary>
        [DispId(((int)(1025)))]
        string ObjectName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1025)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// AppName goes in as a BSTR. Both outputs are marshalled as VARIANTs (UnmanagedType.Struct
        /// on object), so callers receive whatever boxed value or array the server puts in each and
        /// must cast at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1026)))]
        void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments are passed as VARIANTs, so the compiler cannot check their shape. A value
        /// the server rejects only shows up as an exception from the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1027)))]
        void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure the server reports arrives as an
        /// exception, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1028)))]
        void Delete();
        
        /// <summary>
        /// The ComAliasName only records the type-library type name LONG_PTR for tools. The managed
        /// signature the runtime marshals is a 32-bit int, and that is what callers receive.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.LONG_PTR")]
        [DispId(((int)(1029)))]
        int ObjectID
        {
            // The return-value alias repeats the property-level alias so metadata for the accessor
            // itself also carries the LONG_PTR name. It does not change marshalling.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1029)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.LONG_PTR")]
            get;
        }
        
        /// <summary>
        /// Returned as IDispatch and typed object, so callers must cast it or use late binding to
        /// reach any member on it.
        /// </summary>
        [DispId(((int)(1030)))]
        object Application
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1030)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Unlike Application and Document, this is marshalled as a typed interface, giving
        /// early-bound access to AcadDatabase. TypeLibFunc 64 is FHidden, which only hides the
        /// accessor from type-library browsers; it remains callable.
        /// </summary>
        [DispId(((int)(1031)))]
        AcadDatabase Database
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1031)))]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Boolean read via the default COM marshalling for bool, which maps VARIANT_BOOL for dual
        /// interfaces. No InAttribute is needed because it has no setter.
        /// </summary>
        [DispId(((int)(1032)))]
        bool HasExtensionDictionary
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1032)))]
            get;
        }
        
        /// <summary>
        /// A method, not a property, returning an AcadDictionary interface pointer. Each call goes
        /// to the server, so callers that need the object repeatedly can keep the returned
        /// reference instead of calling again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1033)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Same marshalling as ObjectID: the LONG_PTR alias is metadata only and the value comes
        /// back as a 32-bit int.
        /// </summary>
        [DispId(((int)(1034)))]
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.LONG_PTR")]
        int OwnerID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1034)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.LONG_PTR")]
            get;
        }
        
        /// <summary>
        /// Like Application, returned as an untyped IDispatch object, so its members are only
        /// reachable by casting or late binding.
        /// </summary>
        [DispId(((int)(1035)))]
        object Document
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1035)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// FHidden (64) hides this method from browsers, but it still occupies its vtable slot
        /// here. Removing the declaration would shift every later member onto the wrong slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [DispId(((int)(1141)))]
        void Erase();
        
        /// <summary>
        /// Plain int with no LONG_PTR alias. It sits between Erase and TrueColor in the vtable, so
        /// its position matters even if callers never use it.
        /// </summary>
        [DispId(((int)(1142)))]
        int ObjectID32
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1142)))]
            get;
        }
        
        /// <summary>
        /// Declared immediately after ObjectID32 with the next DispId (1143). Both accessors are
        /// read-only.
        /// </summary>
        [DispId(((int)(1143)))]
        int OwnerID32
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1143)))]
            get;
        }
        
        /// <summary>
        /// The getter returns an AcadAcCmColor interface pointer. The setter takes one back, so
        /// callers typically read it, change it and assign it to apply the change.
        /// </summary>
        [DispId(((int)(1302)))]
        AcadAcCmColor TrueColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1302)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // InAttribute marks the value as passed only into the server. Interface marshalling
            // passes a COM pointer, not a copy of managed state.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1302)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Both directions are BSTR. An unknown name is accepted by the compiler, and the server
        /// decides whether to reject it.
        /// </summary>
        [DispId(((int)(1281)))]
        string Layer
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1281)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1281)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same BSTR getter/setter pattern as Layer, with its own DispId 1282 and the next vtable
        /// slot.
        /// </summary>
        [DispId(((int)(1282)))]
        string Linetype
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1282)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1282)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ACAD_NOUNITS is a type-library alias for a plain double. It tags the value as unitless
        /// for tools without changing how the runtime marshals it.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_NOUNITS")]
        [DispId(((int)(1283)))]
        double LinetypeScale
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1283)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_NOUNITS")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1283)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Boolean property with both accessors. The setter's InAttribute limits marshalling to one
        /// direction into the server.
        /// </summary>
        [DispId(((int)(1284)))]
        bool Visible
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1284)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1284)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// NumberOfObjects and AngleToFill are plain value types. CenterPoint travels as a VARIANT,
        /// and the result comes back as a VARIANT boxed into object. Callers must unpack it by its
        /// runtime type, since the signature promises nothing about its contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [DispId(((int)(1285)))]
        object ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Six value-type inputs: three ints, then three doubles, in that order. Since all are
        /// positional COM arguments, swapping two of the same type compiles but sends different
        /// values to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [DispId(((int)(1286)))]
        object ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);
        
        /// <summary>
        /// The flag is marshalled with the default bool conversion. The method returns nothing, so
        /// a server error only appears as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1287)))]
        void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// The result is an IDispatch pointer typed as object. Callers cast it to a concrete
        /// interface, such as this one, before using early-bound members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [DispId(((int)(1288)))]
        object Copy();
        
        /// <summary>
        /// Both points are VARIANTs in the same order as declared. Passing them reversed compiles
        /// without complaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1289)))]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// BasePoint is a VARIANT and RotationAngle a double. The signature does not fix the
        /// angle's unit, so that is defined by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1290)))]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Two VARIANT points followed by a double, marshalled positionally in that order. Nothing
        /// is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1291)))]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Returns an IDispatch object, unlike Rotate and Move, so callers get a separate COM
        /// reference back and must cast it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [DispId(((int)(1292)))]
        object Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Three VARIANT points in; an IDispatch object out. The third parameter's lowercase name
        /// point3 is only a metadata name and does not affect positional COM calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [DispId(((int)(1293)))]
        object Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// BasePoint as a VARIANT plus one double factor. The server alone decides what it accepts,
        /// such as zero or negative values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1294)))]
        void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// The matrix is a single VARIANT argument, so its layout and element type are not checked
        /// by the compiler, only by the server when called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1295)))]
        void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// Parameterless and void, occupying DispId 1296 between TransformBy and GetBoundingBox in
        /// both dispatch and vtable order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1296)))]
        void Update();
        
        /// <summary>
        /// Both results are out VARIANTs. The caller supplies no input, and each out object holds
        /// whatever the server wrote, so it must be type-checked before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(((int)(1297)))]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The other object goes in as IDispatch, so any COM object exposing IDispatch compiles.
        /// The AcExtendOption enum is passed as its integral value, and the result is a VARIANT
        /// returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [DispId(((int)(1298)))]
        object IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        /// BSTR getter and setter. The matching DispId on the property and both accessors keeps
        /// late-bound get and put calls on the same identifier.
        /// </summary>
        [DispId(((int)(1299)))]
        string PlotStyleName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1299)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1299)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ACAD_LWEIGHT is both the managed enum type and the type-library alias. Values outside
        /// the enum's defined members still compile through casts and are passed as plain integers.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_LWEIGHT")]
        [DispId(((int)(1300)))]
        ACAD_LWEIGHT Lineweight
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1300)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_LWEIGHT")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1300)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// Read-only interface pointer to an AcadHyperlinks collection object. Changes go through
        /// that object, not through a setter here.
        /// </summary>
        [DispId(((int)(1301)))]
        AcadHyperlinks Hyperlinks
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1301)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// String property with DispId 1399, declared before EntityName (1397) and EntityType
        /// (1398). This is a further case where vtable order and DispId order differ.
        /// </summary>
        [DispId(((int)(1399)))]
        string Material
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1399)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1399)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Hidden (FHidden) read-only BSTR. It is still part of the vtable and callable from code.
        /// </summary>
        [DispId(((int)(1397)))]
        string EntityName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [DispId(((int)(1397)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Hidden read-only int. Its values are not constrained by any enum in this signature.
        /// </summary>
        [DispId(((int)(1398)))]
        int EntityType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [DispId(((int)(1398)))]
            get;
        }
        
        /// <summary>
        /// The member name color is lowercase here and must stay that way, since managed callers
        /// bind by this exact name. It is hidden in type-library browsers, unlike TrueColor.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_COLOR")]
        [DispId(((int)(1280)))]
        ACAD_COLOR color
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [DispId(((int)(1280)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_COLOR")]
            get;
            // The setter carries FHidden too, so both accessors are hidden consistently. The
            // ACAD_COLOR enum value is passed as an integer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [DispId(((int)(1280)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// First mesh-specific member, with DispId 1, after all inherited ones. Getter and setter
        /// both move the whole value as one VARIANT, so reading, changing and writing it back is a
        /// full round trip to the server.
        /// </summary>
        [DispId(((int)(1)))]
        object Coordinates
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(1)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// IndexerName exposes this to COM and other languages as a parameterised property called
        /// Coordinate, while C# uses it as this[i]. Both accessors share DispId 2. The server
        /// interprets Index, so an out-of-range value fails there as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Coordinate")]
        [DispId(((int)(2)))]
        object this[[System.Runtime.InteropServices.InAttribute()] int Index]
        {
            // The getter returns one VARIANT for the given index, as opposed to Coordinates, which
            // carries the whole set.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(2)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The setter takes the index first and the value second, which is the standard order
            // for a parameterised COM property put.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(2)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Read-only int count. Callers can use it to bound Index for the Coordinate indexer, with
        /// the valid base decided by the server.
        /// </summary>
        [DispId(((int)(3)))]
        int NumberOfVertices
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(3)))]
            get;
        }
        
        /// <summary>
        /// Read-only int count, paired with Faces, which has a setter but no getter.
        /// </summary>
        [DispId(((int)(4)))]
        int NumberOfFaces
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(((int)(4)))]
            get;
        }
        
        /// <summary>
        /// Set-only, hidden property: there is no getter, so the value can be written as a VARIANT
        /// but not read back through this interface. Reading it from C# does not compile.
        /// </summary>
        [DispId(((int)(80)))]
        object Faces
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [DispId(((int)(80)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
}
