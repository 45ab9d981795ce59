/*
 * Wraps a native COM table entity so .NET code can call it. The members are extern stubs whose
 * bodies the runtime supplies: each call is forwarded to the COM object this class stands for, and
 * a failing HRESULT surfaces as an exception. No managed state is kept, so everything read or
 * written lives in the native object. Values cross the boundary in COM form: strings as BSTR,
 * points, matrices and cell values as VARIANT, colors and dictionaries as interface pointers, and
 * bools as VARIANT_BOOL. The members fall into four groups: general entity operations, table-wide
 * style keyed by row type, per-cell calls keyed by row and column, and per-content calls that also
 * take a content index.
 */
namespace TeighaX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType(2) is the FCanCreate flag. With ComImport and the Guid, `new AcadTableClass()`
    /// creates the native object through that CLSID instead of running managed construction.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// through IAcadTable or AcadTable. The ComSourceInterfaces string is a null-separated list of
    /// outgoing event interface names, closed by a double null. The compiler requires every method
    /// of a ComImport class to be extern, so managed bodies cannot be added here.
    /// </summary>
    [TypeLibType(2)]
    [ComImport()]
    [Guid("937D55E3-0722-4BD0-891B-12A7C375D4A9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TeighaX.IAcadObjectEvents" + "\u0000\u0000")]
    public class AcadTableClass : IAcadTable, AcadTable, IAcadObjectEvents_Event
    {
        
        /// <summary>
        /// Both outs come back as separate VARIANTs, so the caller reads type and value as a pair.
        /// What they hold, and what an AppName with no data returns, is decided by the native
        /// object.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Takes the same two-VARIANT shape that GetXData returns, so the outputs of one can be
        /// passed straight back to the other.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Acts on the native object only. The managed reference stays valid as a runtime callable
        /// wrapper until it is released or collected.
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The returned interface pointer is wrapped as AcadDictionary. A native failure raises an
        /// exception rather than returning a null result.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// TypeLibFunc(64) is FHidden, so type browsers hide this member, but it can still be
        /// called like any other.
        /// </summary>
        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(64)]
        public virtual extern void Erase();
        
        /// <summary>
        /// The result is a single boxed VARIANT, and the caller casts it to whatever the native
        /// side places in it. CenterPoint is passed as a VARIANT as well, and the count and angle
        /// are passed unchanged.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Three int counts are followed by three double spacings, in the same row, column, level
        /// order, so swapping arguments of the same type compiles but changes the result.
        /// </summary>
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        /// <summary>
        /// The bool is marshaled as a VARIANT_BOOL, as are the other bool parameters in this class.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// The result is marshaled as IDispatch, so the managed type is plain object and must be
        /// cast to a table interface before table members can be used.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        
        /// <summary>
        /// Both points travel as VARIANTs, and their layout is checked by the native side, not
        /// here.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// RotationAngle is passed unchanged as a double, so any unit conversion is the caller's
        /// job.
        /// </summary>
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        /// <summary>
        /// The two points and the angle are forwarded as-is. A point VARIANT of the wrong shape
        /// fails natively and surfaces as an exception.
        /// </summary>
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        /// <summary>
        /// Returns the new object through IDispatch as object, just as Copy does.
        /// </summary>
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// The three points are passed as separate VARIANTs. Note that the third parameter name is
        /// lower-case, unlike the other two.
        /// </summary>
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// ScaleFactor is forwarded unchanged, and any range check on it happens on the native
        /// side.
        /// </summary>
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// The matrix is passed as one VARIANT, and its dimensions are checked natively.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only sign of failure is an exception.
        /// </summary>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update();
        
        /// <summary>
        /// Both corners are returned through out VARIANTs. A caller must declare two object
        /// variables and unbox each one.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject goes as IDispatch, so any COM entity wrapper can be passed. The
        /// ComAliasName records the type-library enum name and does not change how the value is
        /// marshaled.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] [ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        /// The column index is passed straight through, and an out-of-range index is reported by
        /// the native object as an exception.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetColumnWidth([In()] int col);
        
        /// <summary>
        /// Pairs with GetColumnWidth at the same index. The width is a double in drawing units as
        /// the native object stores it.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetColumnWidth([In()] int col, [In()] double Width);
        
        /// <summary>
        /// Row counterpart of GetColumnWidth. The index is forwarded unchanged.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetRowHeight([In()] int row);
        
        /// <summary>
        /// Row counterpart of SetColumnWidth. A value below GetMinimumRowHeight is handled by the
        /// native side.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRowHeight([In()] int row, [In()] double Height);
        
        /// <summary>
        /// Read-only: no setter for a minimum is declared in this class.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetMinimumColumnWidth([In()] int col);
        
        /// <summary>
        /// Read-only row counterpart of GetMinimumColumnWidth.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetMinimumRowHeight([In()] int row);
        
        /// <summary>
        /// The getter takes a single AcRowType, while its setter takes an int. This split between a
        /// single-value getter and an int setter repeats for every table-wide style pair below.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.AcCellAlignment")]
        public virtual extern AcCellAlignment GetAlignment([In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// rowTypes is an int, not AcRowType, so callers cast the enum value to int before passing
        /// it.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAlignment([In()] int rowTypes, [In()] [ComAliasName("TeighaX.AcCellAlignment")] AcCellAlignment cellAlignment);
        
        /// <summary>
        /// Answers for one row type, where SetBackgroundColorNone below takes an int rowTypes.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetBackgroundColorNone([In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// The int rowTypes parameter works as described for SetAlignment.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBackgroundColorNone([In()] int rowTypes, [In()] bool bValue);
        
        /// <summary>
        /// Returns a color interface wrapped as AcadAcCmColor. Changing that object does not reach
        /// the table until it is passed back through SetBackgroundColor.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetBackgroundColor([In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// pColor is passed as an interface pointer, so a color object obtained from the native
        /// side can be reused here.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBackgroundColor([In()] int rowTypes, [In()] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        
        /// <summary>
        /// Same single-row-type getter shape as GetBackgroundColor.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetContentColor([In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Same int rowTypes convention as SetAlignment.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetContentColor([In()] int rowTypes, [In()] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        
        /// <summary>
        /// The style name comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextStyle([In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// A null bstrName reaches the native side as a null BSTR, and how that is treated is
        /// decided there.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTextStyle([In()] int rowTypes, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Table-wide text height for one row type. Per-cell values are read through
        /// GetCellTextHeight instead.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetTextHeight([In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Takes an int row-type value, like the other table-wide setters.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTextHeight([In()] int rowTypes, [In()] double TextHeight);
        
        /// <summary>
        /// Takes both a grid line type and a row type, each as a single enum value.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
        public virtual extern ACAD_LWEIGHT GetGridLineWeight([In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Both selectors are ints here, while the getter takes enums, so each enum value must be
        /// cast to int.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridLineWeight([In()] int gridLineTypes, [In()] int rowTypes, [In()] [ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);
        
        /// <summary>
        /// Reads the grid color for one grid line type and one row type.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetGridColor([In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Uses the same two-int selector form as SetGridLineWeight.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridColor([In()] int gridLineTypes, [In()] int rowTypes, [In()] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        
        /// <summary>
        /// Visibility query keyed like GetGridColor.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetGridVisibility([In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// Sets visibility for the int-encoded grid line type and row type values.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridVisibility([In()] int gridLineTypes, [In()] int rowTypes, [In()] bool bValue);
        
        /// <summary>
        /// flag is a raw int with no enum alias, and how it is read is decided by the native
        /// object.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearTableStyleOverrides([In()] int flag);
        
        /// <summary>
        /// From here on, calls address one cell by row and column index, passed unchanged.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.AcCellType")]
        public virtual extern AcCellType GetCellType([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the cell type that GetCellType reads for the same indices.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellType([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.AcCellType")] AcCellType CellType);
        
        /// <summary>
        /// bOuterCell picks between two extents. The result is a single VARIANT, and the caller
        /// unboxes whatever point data it holds.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCellExtents([In()] int row, [In()] int col, [In()] bool bOuterCell);
        
        /// <summary>
        /// Returns the point as a boxed VARIANT, to be cast by the caller.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttachmentPoint([In()] int row, [In()] int col);
        
        /// <summary>
        /// Per-cell counterpart of GetAlignment, keyed by indices instead of row type.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.AcCellAlignment")]
        public virtual extern AcCellAlignment GetCellAlignment([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes one cell only, unlike SetAlignment, which addresses row types.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellAlignment([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.AcCellAlignment")] AcCellAlignment cellAlignment);
        
        /// <summary>
        /// Per-cell counterpart of GetBackgroundColorNone.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetCellBackgroundColorNone([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the flag for the single cell at row and col.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellBackgroundColorNone([In()] int row, [In()] int col, [In()] bool bValue);
        
        /// <summary>
        /// Returns the cell's color as an AcadAcCmColor interface wrapper.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetCellBackgroundColor([In()] int row, [In()] int col);
        
        /// <summary>
        /// Takes the color as an interface pointer for one cell.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellBackgroundColor([In()] int row, [In()] int col, [In()] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        
        /// <summary>
        /// Per-cell counterpart of GetContentColor.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetCellContentColor([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the content color of one cell.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellContentColor([In()] int row, [In()] int col, [In()] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        
        /// <summary>
        /// Returns the overrides as a single VARIANT, whose contents the caller unboxes.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCellStyleOverrides([In()] int row, [In()] int col);
        
        /// <summary>
        /// Clears content at one cell. DeleteContent further down takes the same two indices.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteCellContent([In()] int row, [In()] int col);
        
        /// <summary>
        /// Reports the AcRowType of a row index, which is the value accepted by the table-wide
        /// getters above.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.AcRowType")]
        public virtual extern AcRowType GetRowType([In()] int row);
        
        /// <summary>
        /// Returns the cell text as a managed string converted from a BSTR.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetText([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes text to one cell. A null pStr is sent as a null BSTR.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetText([In()] int row, [In()] int col, [In()] [MarshalAs(UnmanagedType.BStr)] string pStr);
        
        /// <summary>
        /// Per-cell counterpart of GetTextStyle.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellTextStyle([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the text style name of one cell.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellTextStyle([In()] int row, [In()] int col, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Per-cell counterpart of GetTextHeight.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCellTextHeight([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the text height of one cell.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellTextHeight([In()] int row, [In()] int col, [In()] double TextHeight);
        
        /// <summary>
        /// Returns the AcRotationAngle enum, not a numeric angle. GetRotation further down returns
        /// a double per content.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.AcRotationAngle")]
        public virtual extern AcRotationAngle GetTextRotation([In()] int row, [In()] int col);
        
        /// <summary>
        /// Takes the enum form of the rotation for one cell.
        /// </summary>
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTextRotation([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.AcRotationAngle")] AcRotationAngle TextRotation);
        
        /// <summary>
        /// Reads the per-cell auto-scale flag as a VARIANT_BOOL.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetAutoScale([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the per-cell auto-scale flag.
        /// </summary>
        [DispId(78)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAutoScale([In()] int row, [In()] int col, [In()] bool bValue);
        
        /// <summary>
        /// The return carries the type library's LONG_PTR alias but is marshaled as a 32-bit int.
        /// GetBlockTableRecordId32 below has the same int signature without the alias.
        /// </summary>
        [DispId(79)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.LONG_PTR")]
        public virtual extern int GetBlockTableRecordId([In()] int row, [In()] int col);
        
        /// <summary>
        /// blkId carries the LONG_PTR alias, and bAutoFit is sent along with it in the same call.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockTableRecordId([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.LONG_PTR")] int blkId, [In()] bool bAutoFit);
        
        /// <summary>
        /// Reads the block scale of one cell as a double.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetBlockScale([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the block scale for one cell, and the value is passed unchanged.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockScale([In()] int row, [In()] int col, [In()] double blkScale);
        
        /// <summary>
        /// Returns a double, unlike the enum returned by GetTextRotation.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetBlockRotation([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the block rotation of one cell as a double.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockRotation([In()] int row, [In()] int col, [In()] double blkRotation);
        
        /// <summary>
        /// attdefId is LONG_PTR-aliased and selects which attribute value is read as a BSTR.
        /// </summary>
        [DispId(112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBlockAttributeValue([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.LONG_PTR")] int attdefId);
        
        /// <summary>
        /// Writes one attribute value, addressed by cell and attdefId.
        /// </summary>
        [DispId(113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockAttributeValue([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.LONG_PTR")] int attdefId, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrValue);
        
        /// <summary>
        /// Takes a single AcCellEdgeMask edge, while the matching setter takes an int named edges.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
        public virtual extern ACAD_LWEIGHT GetCellGridLineWeight([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.AcCellEdgeMask")] AcCellEdgeMask edge);
        
        /// <summary>
        /// edges is an int, so an AcCellEdgeMask value is cast to int before it is passed.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellGridLineWeight([In()] int row, [In()] int col, [In()] int edges, [In()] [ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);
        
        /// <summary>
        /// Reads the grid color of one cell edge as a color interface.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetCellGridColor([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.AcCellEdgeMask")] AcCellEdgeMask edge);
        
        /// <summary>
        /// Uses the same int edges form as SetCellGridLineWeight.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellGridColor([In()] int row, [In()] int col, [In()] int edges, [In()] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        
        /// <summary>
        /// Reads the visibility of one cell edge.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetCellGridVisibility([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.AcCellEdgeMask")] AcCellEdgeMask edge);
        
        /// <summary>
        /// Writes visibility for the int-encoded edges of one cell.
        /// </summary>
        [DispId(90)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellGridVisibility([In()] int row, [In()] int col, [In()] int edges, [In()] bool bValue);
        
        /// <summary>
        /// Argument order is start index, then width, then count. Swapping the two ints compiles
        /// but inserts a different number of columns.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertColumns([In()] int col, [In()] double Width, [In()] int cols);
        
        /// <summary>
        /// Takes the start index, then the count.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteColumns([In()] int col, [In()] int cols);
        
        /// <summary>
        /// Argument order is start index, then height, then count, mirroring InsertColumns.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertRows([In()] int row, [In()] double Height, [In()] int Rows);
        
        /// <summary>
        /// Takes the start index, then the count, like DeleteColumns.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteRows([In()] int row, [In()] int Rows);
        
        /// <summary>
        /// The argument order is minRow, maxRow, minCol, maxCol, not row-column pairs.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MergeCells([In()] int minRow, [In()] int maxRow, [In()] int minCol, [In()] int maxCol);
        
        /// <summary>
        /// Takes the same four bounds in the same order as MergeCells.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnmergeCells([In()] int minRow, [In()] int maxRow, [In()] int minCol, [In()] int maxCol);
        
        /// <summary>
        /// The bool result answers the question. The four out bounds use the same min/max row,
        /// min/max column order as MergeCells and are always assigned on return.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMergedCell([In()] int row, [In()] int col, out int minRow, out int maxRow, out int minCol, out int maxCol);
        
        /// <summary>
        /// Returns a LONG_PTR-aliased int for the cell. GetFieldId32 has the same signature without
        /// the alias.
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.LONG_PTR")]
        public virtual extern int GetFieldId([In()] int row, [In()] int col);
        
        /// <summary>
        /// fieldId is LONG_PTR-aliased and stored for one cell.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFieldId([In()] int row, [In()] int col, [In()] [ComAliasName("TeighaX.LONG_PTR")] int fieldId);
        
        /// <summary>
        /// Takes no arguments, and any failure surfaces as an exception.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GenerateLayout();
        
        /// <summary>
        /// bForceUpdate is the only input and is forwarded as a VARIANT_BOOL.
        /// </summary>
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RecomputeTableBlock([In()] bool bForceUpdate);
        
        /// <summary>
        /// Both inputs are VARIANTs. The bool result reports a hit, and the two out indices are
        /// filled by the native side.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool HitTest([In()] [MarshalAs(UnmanagedType.Struct)] object wpt, [In()] [MarshalAs(UnmanagedType.Struct)] object wviewVec, out int resultRowIndex, out int resultColumnIndex);
        
        /// <summary>
        /// Three VARIANT vectors and two double apertures go in. allowOutside is forwarded as a
        /// flag, and the boxed result comes back with the row and column outs.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Select([In()] [MarshalAs(UnmanagedType.Struct)] object wpt, [In()] [MarshalAs(UnmanagedType.Struct)] object wvwVec, [In()] [MarshalAs(UnmanagedType.Struct)] object wvwxVec, [In()] double wxaper, [In()] double wyaper, [In()] bool allowOutside, out int resultRowIndex, out int resultColumnIndex);
        
        /// <summary>
        /// Takes two corner points and two view vectors as VARIANTs. The result is boxed, and the
        /// selected range is returned in the four outs, ordered rowMin, rowMax, colMin, colMax.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SelectSubRegion([In()] [MarshalAs(UnmanagedType.Struct)] object wpt1, [In()] [MarshalAs(UnmanagedType.Struct)] object wpt2, [In()] [MarshalAs(UnmanagedType.Struct)] object wvwVec, [In()] [MarshalAs(UnmanagedType.Struct)] object wvwxVec, [In()] [ComAliasName("TeighaX.AcSelectType")] AcSelectType seltype, [In()] bool bIncludeCurrentSelection, out int rowMin, out int rowMax, out int colMin, out int colMax);
        
        /// <summary>
        /// Takes no input and returns a boxed VARIANT, so it depends on a sub-selection already
        /// held by the native object.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReselectSubRegion();
        
        /// <summary>
        /// The outs use the same rowMin, rowMax, colMin, colMax order as SetSubSelection.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSubSelection(out int rowMin, out int rowMax, out int colMin, out int colMax);
        
        /// <summary>
        /// Takes the range in the same order that GetSubSelection returns it.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSubSelection([In()] int rowMin, [In()] int rowMax, [In()] int colMin, [In()] int colMax);
        
        /// <summary>
        /// Takes no arguments and acts on the native object's current sub-selection.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearSubSelection();
        
        /// <summary>
        /// Returns both the data type and the unit type through out enums for one row type.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDataType([In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType, [ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);
        
        /// <summary>
        /// Same int rowTypes convention as the other table-wide setters, with the data and unit
        /// enums passed together.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDataType([In()] int rowTypes, [In()] [ComAliasName("TeighaX.AcValueDataType")] AcValueDataType dataType, [In()] [ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType unitType);
        
        /// <summary>
        /// Reads the format string for one row type.
        /// </summary>
        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFormat([In()] [ComAliasName("TeighaX.AcRowType")] AcRowType rowType);
        
        /// <summary>
        /// pFormat has no [In] attribute, but as a by-value BSTR it is still passed in only.
        /// </summary>
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFormat([In()] int rowTypes, [MarshalAs(UnmanagedType.BStr)] string pFormat);
        
        /// <summary>
        /// pVal is a ref BSTR: the caller's string is sent in and replaced by the one the native
        /// side returns, so callers must initialise it before the call.
        /// </summary>
        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FormatValue([In()] int row, [In()] int col, [ComAliasName("TeighaX.AcFormatOption")] AcFormatOption nOption, [MarshalAs(UnmanagedType.BStr)] ref string pVal);
        
        /// <summary>
        /// Per-cell counterpart of GetDataType, with two out enums.
        /// </summary>
        [DispId(1946)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCellDataType([In()] int row, [In()] int col, [ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);
        
        /// <summary>
        /// Per-cell counterpart of SetDataType. Its parameters lack [In] but are by-value, so they
        /// still flow in only.
        /// </summary>
        [DispId(1947)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellDataType([In()] int row, [In()] int col, [ComAliasName("TeighaX.AcValueDataType")] AcValueDataType dataType, [ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType unitType);
        
        /// <summary>
        /// Reads the format string of one cell.
        /// </summary>
        [DispId(1948)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellFormat([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the format string of one cell, passed as a BSTR.
        /// </summary>
        [DispId(1949)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellFormat([In()] int row, [In()] int col, [MarshalAs(UnmanagedType.BStr)] string pFormat);
        
        /// <summary>
        /// Returns the cell value as a boxed VARIANT, and the caller checks its runtime type before
        /// casting.
        /// </summary>
        [DispId(1950)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCellValue([In()] int row, [In()] int col);
        
        /// <summary>
        /// val is sent as a VARIANT, so the managed type of the boxed value decides the VARIANT
        /// type the native side receives.
        /// </summary>
        [DispId(1951)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellValue([In()] int row, [In()] int col, [MarshalAs(UnmanagedType.Struct)] object val);
        
        /// <summary>
        /// The text is parsed natively under the given AcParseOption instead of being stored as a
        /// raw VARIANT.
        /// </summary>
        [DispId(2208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellValueFromText([In()] int row, [In()] int col, [In()] [MarshalAs(UnmanagedType.BStr)] string val, [In()] [ComAliasName("TeighaX.AcParseOption")] AcParseOption nOption);
        
        /// <summary>
        /// Acts on the single cell at row and col.
        /// </summary>
        [DispId(2209)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetCellValue([In()] int row, [In()] int col);
        
        /// <summary>
        /// Plain-int twin of GetBlockTableRecordId under its own dispatch id, with no LONG_PTR
        /// alias.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetBlockTableRecordId32([In()] int row, [In()] int col);
        
        /// <summary>
        /// Plain-int twin of SetBlockTableRecordId, with the same argument order.
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockTableRecordId32([In()] int row, [In()] int col, [In()] int blkId, [In()] bool bAutoFit);
        
        /// <summary>
        /// Plain-int twin of GetBlockAttributeValue.
        /// </summary>
        [DispId(124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBlockAttributeValue32([In()] int row, [In()] int col, [In()] int attdefId);
        
        /// <summary>
        /// Plain-int twin of SetBlockAttributeValue.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockAttributeValue32([In()] int row, [In()] int col, [In()] int attdefId, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrValue);
        
        /// <summary>
        /// Plain-int twin of GetFieldId.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFieldId32([In()] int row, [In()] int col);
        
        /// <summary>
        /// Plain-int twin of SetFieldId.
        /// </summary>
        [DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFieldId32([In()] int row, [In()] int col, [In()] int fieldId);
        
        /// <summary>
        /// From here on, parameters use the nRow and nCol names, but they address cells exactly as
        /// row and col do above.
        /// </summary>
        [DispId(2210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEmpty([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// nIndex is passed in and an int comes back, which the caller can use as the nContent
        /// index in the calls below.
        /// </summary>
        [DispId(2213)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CreateContent([In()] int nRow, [In()] int nCol, [In()] int nIndex);
        
        /// <summary>
        /// Both content indices refer to the same cell. The from index is given first.
        /// </summary>
        [DispId(2214)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveContent([In()] int nRow, [In()] int nCol, [In()] int nFromIndex, [In()] int nToIndex);
        
        /// <summary>
        /// Takes only the cell indices, with no content index.
        /// </summary>
        [DispId(2215)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteContent([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// nContent selects one content item within the cell, and the value comes back boxed.
        /// </summary>
        [DispId(2217)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Per-content counterpart of SetCellValue. The managed type of acValue decides the VARIANT
        /// type.
        /// </summary>
        [DispId(2224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetValue([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [MarshalAs(UnmanagedType.Struct)] object acValue);
        
        /// <summary>
        /// Per-content counterpart of SetCellValueFromText, with the same AcParseOption.
        /// </summary>
        [DispId(2225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetValueFromText([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [MarshalAs(UnmanagedType.BStr)] string szText, [In()] [ComAliasName("TeighaX.AcParseOption")] AcParseOption nOption);
        
        /// <summary>
        /// Reads the format string of one content item.
        /// </summary>
        [DispId(2227)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDataFormat([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes the format string of one content item.
        /// </summary>
        [DispId(2228)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDataFormat([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [MarshalAs(UnmanagedType.BStr)] string szFormat);
        
        /// <summary>
        /// Reads the text of one content item as a BSTR.
        /// </summary>
        [DispId(2229)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextString([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes the text of one content item.
        /// </summary>
        [DispId(2231)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTextString([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Per-content counterpart of GetFieldId, with a LONG_PTR-aliased int result.
        /// </summary>
        [DispId(2232)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.LONG_PTR")]
        public virtual extern int GetFieldId2([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// nflag is an AcCellOption value without a ComAliasName, and it is sent with the object
        /// id.
        /// </summary>
        [DispId(2233)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFieldId2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [ComAliasName("TeighaX.LONG_PTR")] int acDbObjectId, [In()] AcCellOption nflag);
        
        /// <summary>
        /// Per-content counterpart of GetBlockTableRecordId.
        /// </summary>
        [DispId(2241)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.LONG_PTR")]
        public virtual extern int GetBlockTableRecordId2([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Same argument order as SetBlockTableRecordId, with nContent placed after the cell
        /// indices.
        /// </summary>
        [DispId(2242)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockTableRecordId2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [ComAliasName("TeighaX.LONG_PTR")] int blkId, [In()] bool autoFit);
        
        /// <summary>
        /// The last int is named blkId here, while the per-cell form names the matching position
        /// attdefId.
        /// </summary>
        [DispId(2243)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBlockAttributeValue2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [ComAliasName("TeighaX.LONG_PTR")] int blkId);
        
        /// <summary>
        /// Writes one attribute value, addressed by cell, content index and blkId.
        /// </summary>
        [DispId(2244)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockAttributeValue2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [ComAliasName("TeighaX.LONG_PTR")] int blkId, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// szKey selects the entry, and the data returns through an out VARIANT.
        /// </summary>
        [DispId(2247)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCustomData([In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string szKey, [MarshalAs(UnmanagedType.Struct)] out object pData);
        
        /// <summary>
        /// Stores data under szKey for one cell. The value's managed type decides its VARIANT type.
        /// </summary>
        [DispId(2248)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCustomData([In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string szKey, [In()] [MarshalAs(UnmanagedType.Struct)] object data);
        
        /// <summary>
        /// Returns the cell style name as a BSTR.
        /// </summary>
        [DispId(2249)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCellStyle([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// Writes the cell style name for one cell.
        /// </summary>
        [DispId(2256)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellStyle([In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string szCellStyle);
        
        /// <summary>
        /// Per-content counterpart of GetContentColor.
        /// </summary>
        [DispId(2260)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetContentColor2([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes the color of one content item.
        /// </summary>
        [DispId(2261)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetContentColor2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        
        /// <summary>
        /// Per-content counterpart of GetCellDataType, with the same two out enums.
        /// </summary>
        [DispId(2262)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDataType2([In()] int nRow, [In()] int nCol, [In()] int nContent, [ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);
        
        /// <summary>
        /// Per-content counterpart of SetCellDataType.
        /// </summary>
        [DispId(2263)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDataType2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [ComAliasName("TeighaX.AcValueDataType")] AcValueDataType dataType, [In()] [ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType unitType);
        
        /// <summary>
        /// Reads the text style name of one content item.
        /// </summary>
        [DispId(2264)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextStyle2([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes the text style name of one content item.
        /// </summary>
        [DispId(2265)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTextStyle2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrStyleName);
        
        /// <summary>
        /// Reads the text height of one content item.
        /// </summary>
        [DispId(2272)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetTextHeight2([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes the text height of one content item.
        /// </summary>
        [DispId(2273)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTextHeight2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] double Height);
        
        /// <summary>
        /// Returns a numeric rotation per content item. Its dispatch id lies outside the 2xxx range
        /// used by its neighbours, and late-bound callers depend on it as written.
        /// </summary>
        [DispId(36322)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetRotation([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes the numeric rotation of one content item.
        /// </summary>
        [DispId(2275)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRotation([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] double Value);
        
        /// <summary>
        /// Per-content counterpart of GetAutoScale.
        /// </summary>
        [DispId(2276)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetAutoScale2([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// The parameter is named bAutoFit, and it is the setter paired with GetAutoScale2.
        /// </summary>
        [DispId(36325)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAutoScale2([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] bool bAutoFit);
        
        /// <summary>
        /// Reads the scale of one content item as a double.
        /// </summary>
        [DispId(2278)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetScale([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes the scale of one content item.
        /// </summary>
        [DispId(2279)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetScale([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] double scale);
        
        /// <summary>
        /// Takes only cell indices, with no content index.
        /// </summary>
        [DispId(2280)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllOverrides([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// Takes a single AcGridLineType for one cell, unlike the table-wide form, which also takes
        /// a row type.
        /// </summary>
        [DispId(2281)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
        public virtual extern ACAD_LWEIGHT GetGridLineWeight2([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);
        
        /// <summary>
        /// Writes the line weight of one grid line type on one cell.
        /// </summary>
        [DispId(2288)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridLineWeight2([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In()] [ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);
        
        /// <summary>
        /// Returns a LONG_PTR-aliased int. GetGridLinetype32 is its plain-int twin.
        /// </summary>
        [DispId(2289)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("TeighaX.LONG_PTR")]
        public virtual extern int GetGridLinetype([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);
        
        /// <summary>
        /// idLinetype is LONG_PTR-aliased.
        /// </summary>
        [DispId(2290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridLinetype([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In()] [ComAliasName("TeighaX.LONG_PTR")] int idLinetype);
        
        /// <summary>
        /// Reads the grid color of one grid line type on one cell.
        /// </summary>
        [DispId(2291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetGridColor2([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);
        
        /// <summary>
        /// Writes the grid color of one grid line type on one cell.
        /// </summary>
        [DispId(2292)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridColor2([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In()] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);
        
        /// <summary>
        /// Reads the visibility of one grid line type on one cell.
        /// </summary>
        [DispId(2293)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetGridVisibility2([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);
        
        /// <summary>
        /// Writes the visibility of one grid line type on one cell.
        /// </summary>
        [DispId(2294)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridVisibility2([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In()] bool bVisible);
        
        /// <summary>
        /// Reads the double-line spacing of one grid line type.
        /// </summary>
        [DispId(2295)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetGridDoubleLineSpacing([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);
        
        /// <summary>
        /// fSpacing is forwarded unchanged as a double.
        /// </summary>
        [DispId(2296)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridDoubleLineSpacing([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In()] double fSpacing);
        
        /// <summary>
        /// nIndex is passed straight through. Its range is checked by the native side.
        /// </summary>
        [DispId(2309)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetBreakHeight([In()] int nIndex);
        
        /// <summary>
        /// Writes the height at nIndex, the same index used by GetBreakHeight.
        /// </summary>
        [DispId(2310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBreakHeight([In()] int nIndex, [In()] double Height);
        
        /// <summary>
        /// Returns an AcCellContentType enum with no ComAliasName.
        /// </summary>
        [DispId(2311)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AcCellContentType GetContentType([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// nMargin selects a single margin, given as an AcCellMargin value.
        /// </summary>
        [DispId(2324)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetMargin([In()] int nRow, [In()] int nCol, [In()] AcCellMargin nMargin);
        
        /// <summary>
        /// The enum parameter is named nMargins here, and a single fMargin value is written for it.
        /// </summary>
        [DispId(2326)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMargin([In()] int nRow, [In()] int nCol, [In()] AcCellMargin nMargins, [In()] double fMargin);
        
        /// <summary>
        /// Reads the content layout of one cell.
        /// </summary>
        [DispId(2327)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AcCellContentLayout GetContentLayout([In()] int row, [In()] int col);
        
        /// <summary>
        /// Writes the content layout of one cell.
        /// </summary>
        [DispId(2328)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetContentLayout([In()] int row, [In()] int col, [In()] AcCellContentLayout nLayout);
        
        /// <summary>
        /// Returns the override state of one content item as an AcCellProperty.
        /// </summary>
        [DispId(2338)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AcCellProperty GetOverride([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes an AcCellProperty value for one content item.
        /// </summary>
        [DispId(2339)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOverride([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] AcCellProperty nProp);
        
        /// <summary>
        /// Reads the line style of one grid line type on one cell.
        /// </summary>
        [DispId(2340)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AcGridLineStyle GetGridLineStyle([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);
        
        /// <summary>
        /// Takes a grid line type and an AcGridLineStyle for one cell.
        /// </summary>
        [DispId(2341)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridLineStyle([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineTypes, [In()] AcGridLineStyle nLineStyle);
        
        /// <summary>
        /// nIndex is where rows go, nInheritFrom names the source row, and nNumRows is the count.
        /// </summary>
        [DispId(2345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertRowsAndInherit([In()] int nIndex, [In()] int nInheritFrom, [In()] int nNumRows);
        
        /// <summary>
        /// Column twin of InsertRowsAndInherit, with the same argument order.
        /// </summary>
        [DispId(2353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertColumnsAndInherit([In()] int col, [In()] int nInheritFrom, [In()] int nNumCols);
        
        /// <summary>
        /// Reports whether a formula is present, and GetFormula reads its text.
        /// </summary>
        [DispId(2354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetHasFormula([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Returns the formula string of one content item.
        /// </summary>
        [DispId(2355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFormula([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Writes the formula string of one content item.
        /// </summary>
        [DispId(2356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFormula([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] [MarshalAs(UnmanagedType.BStr)] string pszFormula);
        
        /// <summary>
        /// Reports whether the content of one cell can be edited.
        /// </summary>
        [DispId(2358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsContentEditable([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// Reports whether the format of one cell can be edited.
        /// </summary>
        [DispId(2359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsFormatEditable([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// Returns the AcCellState of one cell.
        /// </summary>
        [DispId(2360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AcCellState GetCellState([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// The parameter is named nLock but takes an AcCellState value.
        /// </summary>
        [DispId(2361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCellState([In()] int nRow, [In()] int nCol, [In()] AcCellState nLock);
        
        /// <summary>
        /// bEnable is forwarded as a VARIANT_BOOL for one cell.
        /// </summary>
        [DispId(2368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableMergeAll([In()] int nRow, [In()] int nCol, [In()] bool bEnable);
        
        /// <summary>
        /// Reads back the flag set by EnableMergeAll.
        /// </summary>
        [DispId(2369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMergeAllEnabled([In()] int nRow, [In()] int nCol);
        
        /// <summary>
        /// The column index is passed unchanged. This member's dispatch id is near the top of the
        /// 16-bit range, unlike most others.
        /// </summary>
        [DispId(65528)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetColumnName([In()] int nIndex);
        
        /// <summary>
        /// Writes the column name, passed as a BSTR.
        /// </summary>
        [DispId(65529)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetColumnName([In()] int nIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Write-only: no matching getter is declared in this class.
        /// </summary>
        [DispId(65530)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetToolTip([In()] int nRow, [In()] int nCol, [In()] [MarshalAs(UnmanagedType.BStr)] string tip);
        
        /// <summary>
        /// Plain-int twin of GetFieldId2. Its dispatch id is outside the range of its neighbours
        /// and stays as written.
        /// </summary>
        [DispId(1610875101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFieldId232([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Plain-int twin of SetFieldId2, with the same AcCellOption flag.
        /// </summary>
        [DispId(2371)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFieldId232([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] int acDbObjectId, [In()] AcCellOption nflag);
        
        /// <summary>
        /// Plain-int twin of GetBlockTableRecordId2.
        /// </summary>
        [DispId(2372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetBlockTableRecordId232([In()] int nRow, [In()] int nCol, [In()] int nContent);
        
        /// <summary>
        /// Plain-int twin of SetBlockTableRecordId2.
        /// </summary>
        [DispId(2373)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockTableRecordId232([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] int blkId, [In()] bool autoFit);
        
        /// <summary>
        /// Plain-int twin of GetBlockAttributeValue2.
        /// </summary>
        [DispId(2374)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBlockAttributeValue232([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] int blkId);
        
        /// <summary>
        /// Plain-int twin of SetBlockAttributeValue2.
        /// </summary>
        [DispId(2375)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlockAttributeValue232([In()] int nRow, [In()] int nCol, [In()] int nContent, [In()] int blkId, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Plain-int twin of GetGridLinetype.
        /// </summary>
        [DispId(2376)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetGridLinetype32([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);
        
        /// <summary>
        /// Plain-int twin of SetGridLinetype.
        /// </summary>
        [DispId(2377)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGridLinetype32([In()] int nRow, [In()] int nCol, [In()] [ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In()] int idLinetype);
    }
}
