/*
 * Declares the COM interface through which .NET code reads and changes a DWF underlay entity in a
 * drawing. Every call is forwarded by the runtime to a native implementation, so no member has a
 * managed body. Members run roughly from object identity, extended data and ownership, through
 * entity display and geometry operations such as Layer, Move and IntersectWith, to the underlay
 * settings with dispatch IDs 1 to 17, such as Contrast, File and clipping. Strings cross as BSTRs,
 * untyped values as VARIANTs and typed objects as COM interface pointers.
 */
namespace TeighaX {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport together with the Guid binds this type to the native interface with that IID.
    /// Casting a runtime callable wrapper to it performs QueryInterface for that GUID and throws
    /// InvalidCastException if the object lacks it. With no InterfaceType attribute the runtime
    /// treats the interface as dual, and calls made through this type use vtable slots in
    /// declaration order. A ComImport interface does not take its slots from the IAcadUnderlay base
    /// it names, so every inherited member is declared again here, and adding, removing or
    /// reordering members shifts later slots. Because no member is marked PreserveSig, a failing
    /// HRESULT surfaces as an exception rather than a return value.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("A095BF5E-B1A5-413F-A6EA-6E057C63CA59")]
    public interface IAcadDwfUnderlay : IAcadUnderlay {
        
        // Original name: Handle
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;}
        
        // Original name: ObjectName
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;}
        
        // Original name: GetXData
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        // Original name: SetXData
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        // Original name: Delete
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        // Original name: get_ObjectID
        [System.Runtime.InteropServices.ComAliasName("TeighaX.LONG_PTR")]
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.LONG_PTR")]
        get;}
        
        // Original name: get_Application
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        get;}
        
        // Original name: get_Database
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        AcadDatabase Database {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;}
        
        // Original name: get_HasExtensionDictionary
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;}
        
        // Original name: GetExtensionDictionary
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        AcadDictionary GetExtensionDictionary();
        
        // Original name: get_OwnerID
        [System.Runtime.InteropServices.ComAliasName("TeighaX.LONG_PTR")]
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.LONG_PTR")]
        get;}
        
        // Original name: get_Document
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        get;}
        
        // Original name: Erase
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();
        
        // Original name: get_ObjectID32
        [System.Runtime.InteropServices.DispIdAttribute(1142)]
        int ObjectID32 {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;}
        
        // Original name: get_OwnerID32
        [System.Runtime.InteropServices.DispIdAttribute(1143)]
        int OwnerID32 {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;}
        
        // Original name: get_TrueColor
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        AcadAcCmColor TrueColor {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
        // The setter passes the color as a COM interface pointer, the same Interface marshaling
        // the getter uses, so a color object read from one entity can be assigned here directly.
        // The native side receives the interface itself rather than a VARIANT wrapper. A null
        // reference crosses as a null pointer, and how the native setter handles that is decided
        // on the native side.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set;}
        
        // Original name: get_Layer
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        // The layer name is marshaled as a BSTR that exists only for the duration of the call, and
        // a null string crosses as a null BSTR. Any rejection by the native setter, such as a name
        // it cannot resolve, reaches the caller as an exception carrying the HRESULT. There is no
        // managed-side check to rely on beforehand.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;}
        
        // Original name: get_Linetype
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        // Like Layer, the linetype name crosses as a temporary BSTR with no managed validation.
        // The property is still declared here even though IAcadUnderlay is the named base, because
        // this interface's own slot layout must include it. Removing it would move the slots of
        // every member declared after it.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;}
        
        // Original name: get_LinetypeScale
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        [System.Runtime.InteropServices.ComAliasName("TeighaX.ACAD_NOUNITS")]
        double LinetypeScale {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_NOUNITS")]
        get;
        // The scale is passed by value as a plain double. ComAliasName only records the type
        // library typedef name ACAD_NOUNITS for tools and applies no conversion, so a value such
        // as 2.5 reaches the native setter unchanged. Zero or negative values are not filtered
        // here.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_NOUNITS")]
        set;}
        
        // Original name: get_Visible
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // In COM interop a bool parameter on an interface method marshals by default as
        // VARIANT_BOOL, where true crosses as -1 and false as 0, so no MarshalAs is needed. This
        // Visible property has its own dispatch ID, 1284, separate from UnderlayVisibility further
        // down, and the two are independent members of the interface.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: ArrayPolar
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        // Original name: ArrayRectangular
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);
        
        // Original name: Highlight
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        // Original name: Copy
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Copy();
        
        // Original name: Move
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        // Original name: Rotate
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);

        // Original name: Rotate3D
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        // Original name: Mirror
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        // Original name: Mirror3D
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        // Original name: ScaleEntity
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        // Original name: TransformBy
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        // Original name: Update
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();
        
        // Original name: GetBoundingBox
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        // Original name: IntersectWith
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.AcExtendOption")] AcExtendOption option);
        
        // Original name: get_PlotStyleName
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        // The plot style name crosses as a BSTR, with a null string passed as a null BSTR. Any
        // refusal by the native side, for example in a drawing whose plot style setup does not
        // accept a name, appears as an exception with the native HRESULT, because the interface
        // does not use PreserveSig.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;}
        
        // Original name: get_Lineweight
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_LWEIGHT")]
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        ACAD_LWEIGHT Lineweight {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_LWEIGHT")]
        get;
        // ACAD_LWEIGHT is an enum and crosses as its underlying integral value. The marshaler does
        // not check that the value is a defined member, so an integer cast to the enum reaches the
        // native setter as-is. The ComAliasName attributes on both accessors only name the type
        // library typedef.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_LWEIGHT")]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_Hyperlinks
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        AcadHyperlinks Hyperlinks {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;}
        
        // Original name: get_Material
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        // The material name is marshaled as a BSTR in the same way as the other string setters.
        // Because this getter and setter sit at dispatch ID 1399 but are declared before
        // EntityName (1397) and EntityType (1398), their vtable slots follow declaration order,
        // not dispatch ID order.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;}
        
        // Original name: get_EntityName
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;}
        
        // Original name: get_EntityType
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        get;}
        
        // Original name: get_color
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        ACAD_COLOR color {[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_COLOR")]
        get;
        // The color setter carries the same TypeLibFunc flags as its getter, and those flags are
        // metadata only. The ACAD_COLOR enum passes as its integral value without validation. This
        // member uses dispatch ID 1280 and TrueColor uses 1302, so they are separate entries for
        // both late-bound and early-bound callers.
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_COLOR")]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_Contrast
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Contrast {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // Contrast is passed as a 32-bit integer with no range check on the managed side. Any
        // limits are enforced natively and reported as an exception on failure. This is the first
        // underlay-specific member, with dispatch ID 1, and its slot comes right after the color
        // accessors.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_Fade
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Fade {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // Fade, like Contrast, crosses as a plain int with no managed bounds. Out-of-range
        // handling belongs to the native setter, and a rejected value appears to the caller as an
        // exception rather than a silent clamp visible in this declaration.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_Position
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        object Position {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        get;
        // Position is typed as object and marshaled as a VARIANT, so the VARIANT type follows the
        // runtime type of what the caller assigns. For example, a double[] becomes a SAFEARRAY of
        // doubles. Which layouts the native setter accepts is decided natively, and a mismatch
        // returns as an exception. The getter returns the same kind of VARIANT, unwrapped to a
        // .NET object.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        set;}
        
        // Original name: get_Rotation
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_ANGLE")]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double Rotation {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_ANGLE")]
        get;
        // Rotation passes as a double. ACAD_ANGLE is only a type library alias, so no degree or
        // radian conversion happens in the marshaler, and the value the caller assigns is exactly
        // what the native setter receives.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_ANGLE")]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_Width
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double Width {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // Width is passed by value as a double with no managed validation. Setting it is an
        // ordinary cross-boundary call, and whether the native side derives or constrains other
        // size values from it is not visible in this declaration.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_Height
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double Height {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // Height mirrors Width: a plain double by value, dispatch ID 6, and no alias or marshaling
        // attribute beyond In. The In attribute marks the value as flowing only into the native
        // call.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_UnderlayName
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string UnderlayName {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        // The underlay name crosses as a BSTR, and a null string is sent as a null BSTR. Failures
        // in the native setter appear as exceptions carrying the HRESULT.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;}
        
        // Original name: get_ItemName
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string ItemName {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        // ItemName is marshaled like UnderlayName but is a separate member with dispatch ID 8. No
        // member in the interface uses dispatch ID 9, so late-bound lookups by name resolve to IDs
        // 8 and then 10.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;}
        
        // Original name: get_Monochrome
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool Monochrome {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // Monochrome passes as a VARIANT_BOOL, the default for bool on COM interface methods. Its
        // dispatch ID 10 is followed in declaration order by AdjustForBackground with ID 15, not
        // by ID 11.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_AdjustForBackground
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool AdjustForBackground {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // AdjustForBackground has dispatch ID 15 but is declared before ClipBoundary (ID 11), so
        // its early-bound slot comes from this position. Moving it to follow the dispatch ID
        // numbering would change the slots of ClipBoundary and every later member.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: ClipBoundary
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClipBoundary([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object boundry);
        
        // Original name: get_ScaleFactor
        [System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_NOUNITS")]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        double ScaleFactor {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_NOUNITS")]
        get;
        // ScaleFactor passes as a double, and the ACAD_NOUNITS alias applies no conversion. This
        // property, with dispatch ID 12, is distinct from the ScaleEntity method (ID 1294), which
        // takes a base point and a factor as arguments rather than setting a stored value.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.ComAliasNameAttribute("TeighaX.ACAD_NOUNITS")]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_File
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string File {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        // The file path is marshaled as a BSTR, so any string, including a relative or empty one,
        // reaches the native setter unchanged. What happens when the path cannot be resolved is
        // decided natively and surfaces as an exception if the native setter fails.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;}
        
        // Original name: get_UnderlayVisibility
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool UnderlayVisibility {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // UnderlayVisibility is a separate bool member, dispatch ID 14, from the inherited Visible
        // property with ID 1284. Setting one does not go through the other at this layer. Each
        // crosses as a VARIANT_BOOL.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_ClippingEnabled
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool ClippingEnabled {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // ClippingEnabled crosses as a VARIANT_BOOL with dispatch ID 16. It is a separate call
        // from ClipBoundary, which takes the boundary as a VARIANT, so a caller that sets the
        // boundary and wants clipping turned on makes two separate calls.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
        
        // Original name: get_UnderlayLayerOverrideApplied
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        AcUnderlayLayerOverrideType UnderlayLayerOverrideApplied {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // UnderlayLayerOverrideApplied passes the AcUnderlayLayerOverrideType enum as its
        // underlying integral value, with no validation and no alias attribute. As the last
        // declared member it holds the final vtable slots, so members added after it leave every
        // earlier slot unchanged.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.InAttribute()]
        set;}
    }
}
