/*
 * Exposes a native COM class to managed callers through a wrapper that the runtime creates from
 * the Guid. The wrapper contains no managed logic: each extern member forwards to the single
 * native object behind it, with MarshalAs choosing BSTR, VARIANT, interface or IDispatch forms for
 * the values crossing over. Managed event handlers attach through IAcadObjectEvents_Event, which
 * maps them onto the connection points of the declared source interface.
 */
namespace TeighaX {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the implemented interfaces or this class. If the Guid no longer matches a registered
    /// class, creating the object fails.
    /// </summary>
    [Guid("92D48F42-9EA8-48F6-A288-5180AAC00697")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("TeighaX.IAcadObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class AcadDimAngularClass : IAcadDimAngular, 
        AcadDimAngular, 
        IAcadObjectEvents_Event {
        
        /// <summary>
        /// AppName is sent as a BSTR, and the type and value outputs are unpacked from VARIANTs
        /// after the native call succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x402)]
        public virtual extern  void GetXData(
            [In()] [MarshalAs(UnmanagedType.BStr)] string AppName, 
            [MarshalAs(UnmanagedType.Struct)] out object XDataType, 
            [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// The type and value arguments are declared as object and wrapped as VARIANTs, so the
        /// compiler does not check that they belong together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x403)]
        public virtual extern  void SetXData(
            [In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x404)]
        public virtual extern  void Delete();
        
        /// <summary>
        /// The UnmanagedType.Interface return means the native pointer is wrapped and cast to
        /// AcadDictionary on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern  AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden removes the member only from browsing tools, and the method can still be called
        /// from code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x475)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern  void Erase();
        
        /// <summary>
        /// NumberOfObjects and AngleToFill pass by value, while CenterPoint and the returned
        /// array-like result are VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x505)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object ArrayPolar(
            [In()] int NumberOfObjects, 
            [In()] double AngleToFill, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// All six scalars are copied across by value, and the result comes back in a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object ArrayRectangular(
            [In()] int NumberOfRows, 
            [In()] int NumberOfColumns, 
            [In()] int NumberOfLevels, 
            [In()] double DistBetweenRows, 
            [In()] double DistBetweenCols, 
            [In()] double DistBetweenLevels);
        
        /// <summary>
        /// HighlightFlag uses the default COM form of bool, VARIANT_BOOL, since it has no
        /// MarshalAs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x507)]
        public virtual extern  void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// The return is an IDispatch pointer typed as object, and a cast to a TeighaX interface
        /// triggers QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x508)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern  object Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x509)]
        public virtual extern  void Move(
            [In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x50a)]
        public virtual extern  void Rotate(
            [In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, 
            [In()] double RotationAngle);
        
        /// <summary>
        /// Point1 and Point2 are VARIANTs, and the angle is a double passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x50b)]
        public virtual extern  void Rotate3D(
            [In()] [MarshalAs(UnmanagedType.Struct)] object Point1, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, 
            [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern  object Mirror(
            [In()] [MarshalAs(UnmanagedType.Struct)] object Point1, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// The three points are separate VARIANT inputs, and the result comes back as an IDispatch
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern  object Mirror3D(
            [In()] [MarshalAs(UnmanagedType.Struct)] object Point1, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, 
            [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x50e)]
        public virtual extern  void ScaleEntity(
            [In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, 
            [In()] double ScaleFactor);
        
        /// <summary>
        /// TransformationMatrix is typed object and goes as a VARIANT, so no shape check happens at
        /// compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x50f)]
        public virtual extern  void TransformBy(
            [In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x510)]
        public virtual extern  void Update();
        
        /// <summary>
        /// Both corners return through VARIANT out parameters, and a failing HRESULT throws before
        /// they can be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x511)]
        public virtual extern  void GetBoundingBox(
            [MarshalAs(UnmanagedType.Struct)] out object MinPoint, 
            [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject must be something interop can pass as IDispatch. The enum crosses as its
        /// integer value, and ComAliasName only records its alias in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object IntersectWith(
            [In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, 
            [In()] [ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);
    }
}
