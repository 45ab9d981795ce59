/*
 * Gives .NET code a typed view of a COM table entity. The runtime routes each member, all marked
 * InternalCall, straight to the COM object through its vtable, while each DispId serves late-bound
 * IDispatch callers. General object and entity operations come first, followed by table-wide
 * settings keyed by row type and per-cell settings keyed by row and column. After those come
 * structure edits, selection, and per-content accessors that add a content index. Points, matrices
 * and values travel as VARIANTs and text as BSTRs, so the managed side converts nothing itself.
 * The interface holds no state; all table data lives in the COM object behind it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TeighaX;

/// <summary>
/// The Guid is the interface identifier the runtime uses when an object reference is cast to
/// IAcadTable, so it must match the server's type library. ComImport means no managed class
/// implements this interface, and the declaration order of members defines the native vtable
/// layout.
/// </summary>
[Guid("62AE6596-74E9-4FC1-9F31-CB9567E550F9")]
[ComImport]
[TypeLibType(4160)]
public interface IAcadTable : IAcadEntity
{
	/// <summary>
	/// A ComImport interface gets vtable slots only from the members it declares itself, not from
	/// its managed base interface, so these general operations are declared again here ahead of the
	/// table members. Inserting, removing or reordering any member shifts every later slot, and
	/// calls then reach the wrong native method. GetXData passes AppName in as a BSTR, and the
	/// server fills both VARIANT outputs.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1026)]
	void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

	/// <summary>
	/// Takes the same pair of VARIANTs that GetXData returns, so values read there can be written
	/// back unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1027)]
	void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

	/// <summary>
	/// No member sets PreserveSig, so a failing HRESULT from the server is raised as a managed
	/// exception instead of being returned. This holds for every call in this interface, including
	/// bad row or column indexes.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1028)]
	void Delete();

	/// <summary>
	/// The dictionary comes back as an interface pointer and is wrapped as an AcadDictionary
	/// runtime-callable wrapper.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1033)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadDictionary GetExtensionDictionary();

	/// <summary>
	/// Erase carries a TypeLibFunc flag that Delete lacks. Both occupy their own vtable slot and
	/// DispId, so neither can be dropped without shifting the members that follow.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1141)]
	[TypeLibFunc(64)]
	void Erase();

	/// <summary>
	/// The center point is passed in and the result is returned as VARIANTs. The caller unpacks the
	/// returned object to reach the created items.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1285)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

	/// <summary>
	/// Counts and spacings go by value as plain ints and doubles, and only the result needs VARIANT
	/// unpacking.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1286)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

	/// <summary>
	/// In COM interop a bool parameter is marshaled as VARIANT_BOOL by default. The same applies to
	/// every bool argument and return value below.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1287)]
	void Highlight([In] bool HighlightFlag);

	/// <summary>
	/// The copy returns as a raw IDispatch object. The caller casts it to the interface it needs,
	/// which triggers a QueryInterface on the server object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1288)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	object Copy();

	/// <summary>
	/// Both points are VARIANTs, and the server decides what shape of data it accepts in them.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1289)]
	void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

	/// <summary>
	/// The base point is a VARIANT and the angle is a double passed by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1290)]
	void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

	/// <summary>
	/// Point1 and Point2 are the two VARIANT points of the 3D rotation, in the order the server
	/// expects.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1291)]
	void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

	/// <summary>
	/// Like Copy, the mirrored result is an IDispatch object that must be cast by the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1292)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

	/// <summary>
	/// Takes three VARIANT points instead of Mirror's two, and returns an IDispatch object the same
	/// way.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1293)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

	/// <summary>
	/// Pairs a VARIANT base point with a double factor.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1294)]
	void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

	/// <summary>
	/// The matrix travels as a single VARIANT, so its dimensions are checked only by the server.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1295)]
	void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1296)]
	void Update();

	/// <summary>
	/// Both corners come back as out VARIANTs filled by the server. When the call fails, the
	/// exception is raised instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1297)]
	void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

	/// <summary>
	/// The other object is passed as an IDispatch pointer, so any wrapper obtained from this server
	/// can be given. The AcExtendOption enum travels under its type-library alias, and the result
	/// returns as a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1298)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In][ComAliasName("TeighaX.AcExtendOption")] AcExtendOption option);

	/// <summary>
	/// Table-specific members start here. Their DispIds restart at low numbers, but the vtable slot
	/// still follows declaration order, not DispId order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(10)]
	double GetColumnWidth([In] int col);

	/// <summary>
	/// Sets the width of one column by index. GetMinimumColumnWidth below reports a separate
	/// per-column lower value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(11)]
	void SetColumnWidth([In] int col, [In] double Width);

	/// <summary>
	/// Row heights are read per row index, mirroring the column-width pair above.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	double GetRowHeight([In] int row);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(14)]
	void SetRowHeight([In] int row, [In] double Height);

	/// <summary>
	/// Like the next member, it is read-only; neither has a setter in this interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(26)]
	double GetMinimumColumnWidth([In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(27)]
	double GetMinimumRowHeight([In] int row);

	/// <summary>
	/// Table-wide getters take one AcRowType enum value, while their matching setters take a plain
	/// int.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(33)]
	[return: ComAliasName("TeighaX.AcCellAlignment")]
	AcCellAlignment GetAlignment([In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	/// <summary>
	/// The parameter is a plain int named rowTypes instead of an AcRowType, so any int satisfies
	/// the managed signature and the server alone interprets it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(34)]
	void SetAlignment([In] int rowTypes, [In][ComAliasName("TeighaX.AcCellAlignment")] AcCellAlignment cellAlignment);

	/// <summary>
	/// Reports whether the background color is off for the given row type. It pairs with
	/// GetBackgroundColor, which returns the color itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(35)]
	bool GetBackgroundColorNone([In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	/// <summary>
	/// Follows the same int rowTypes pattern as SetAlignment.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(36)]
	void SetBackgroundColorNone([In] int rowTypes, [In] bool bValue);

	/// <summary>
	/// The color returns as an AcadAcCmColor interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(37)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadAcCmColor GetBackgroundColor([In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	/// <summary>
	/// The color object is passed as an interface pointer, so the caller must supply an
	/// AcadAcCmColor obtained from the COM side.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(38)]
	void SetBackgroundColor([In] int rowTypes, [In][MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

	/// <summary>
	/// Follows the same shape as the background color getter, returning an interface pointer per
	/// row type.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(39)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadAcCmColor GetContentColor([In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(40)]
	void SetContentColor([In] int rowTypes, [In][MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

	/// <summary>
	/// The style name returns as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(41)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetTextStyle([In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	/// <summary>
	/// The style name is passed as a BSTR, with the same int rowTypes pattern as the other
	/// table-wide setters.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(42)]
	void SetTextStyle([In] int rowTypes, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);

	/// <summary>
	/// Returns a double for the given row type.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(43)]
	double GetTextHeight([In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(44)]
	void SetTextHeight([In] int rowTypes, [In] double TextHeight);

	/// <summary>
	/// Grid getters take two single enum values: the grid line type and the row type.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(45)]
	[return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
	ACAD_LWEIGHT GetGridLineWeight([In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	/// <summary>
	/// Both selectors become plain ints here, unlike the two enums the getter takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(46)]
	void SetGridLineWeight([In] int gridLineTypes, [In] int rowTypes, [In][ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);

	/// <summary>
	/// Returns the grid color as an interface pointer, selected by the same two enums as
	/// GetGridLineWeight.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(47)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadAcCmColor GetGridColor([In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	/// <summary>
	/// Both gridLineTypes and rowTypes are plain ints, matching SetGridLineWeight.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(48)]
	void SetGridColor([In] int gridLineTypes, [In] int rowTypes, [In][MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

	/// <summary>
	/// Returns a bool, marshaled as VARIANT_BOOL, for one grid line type and row type pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(49)]
	bool GetGridVisibility([In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(50)]
	void SetGridVisibility([In] int gridLineTypes, [In] int rowTypes, [In] bool bValue);

	/// <summary>
	/// The flag is a plain int whose meaning is left to the server.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(52)]
	void ClearTableStyleOverrides([In] int flag);

	/// <summary>
	/// Per-cell members from here are addressed by a row index and a column index.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(53)]
	[return: ComAliasName("TeighaX.AcCellType")]
	AcCellType GetCellType([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(54)]
	void SetCellType([In] int row, [In] int col, [In][ComAliasName("TeighaX.AcCellType")] AcCellType CellType);

	/// <summary>
	/// The bOuterCell flag selects which extents the server reports, and the result returns as a
	/// VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(55)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetCellExtents([In] int row, [In] int col, [In] bool bOuterCell);

	/// <summary>
	/// Returns the point as a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(56)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetAttachmentPoint([In] int row, [In] int col);

	/// <summary>
	/// Per-cell counterpart of GetAlignment, taking row and column instead of a row type.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(58)]
	[return: ComAliasName("TeighaX.AcCellAlignment")]
	AcCellAlignment GetCellAlignment([In] int row, [In] int col);

	/// <summary>
	/// Sets one cell's alignment from a single AcCellAlignment value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(59)]
	void SetCellAlignment([In] int row, [In] int col, [In][ComAliasName("TeighaX.AcCellAlignment")] AcCellAlignment cellAlignment);

	/// <summary>
	/// Per-cell versions of the table-wide color members follow, each taking row and column instead
	/// of a row type.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(60)]
	bool GetCellBackgroundColorNone([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(61)]
	void SetCellBackgroundColorNone([In] int row, [In] int col, [In] bool bValue);

	/// <summary>
	/// Returns the cell's background color as an AcadAcCmColor interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(62)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadAcCmColor GetCellBackgroundColor([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(63)]
	void SetCellBackgroundColor([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(64)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadAcCmColor GetCellContentColor([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(65)]
	void SetCellContentColor([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

	/// <summary>
	/// Returns the overrides as a VARIANT that the caller unpacks.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(66)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetCellStyleOverrides([In] int row, [In] int col);

	/// <summary>
	/// Removes the content of one cell without deleting its row or column.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(67)]
	void DeleteCellContent([In] int row, [In] int col);

	/// <summary>
	/// Its AcRowType result has the type that the table-wide getters above accept.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(68)]
	[return: ComAliasName("TeighaX.AcRowType")]
	AcRowType GetRowType([In] int row);

	/// <summary>
	/// Cell text returns as a BSTR converted to a managed string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(69)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetText([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(70)]
	void SetText([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.BStr)] string pStr);

	/// <summary>
	/// Per-cell counterpart of GetTextStyle, taking row and column.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(71)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetCellTextStyle([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(72)]
	void SetCellTextStyle([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);

	/// <summary>
	/// Per-cell counterpart of GetTextHeight.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(73)]
	double GetCellTextHeight([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(74)]
	void SetCellTextHeight([In] int row, [In] int col, [In] double TextHeight);

	/// <summary>
	/// Returns an AcRotationAngle enum value, whereas GetRotation further down returns a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(75)]
	[return: ComAliasName("TeighaX.AcRotationAngle")]
	AcRotationAngle GetTextRotation([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(76)]
	void SetTextRotation([In] int row, [In] int col, [In][ComAliasName("TeighaX.AcRotationAngle")] AcRotationAngle TextRotation);

	/// <summary>
	/// Reads one cell's auto-scale setting as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(77)]
	bool GetAutoScale([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(78)]
	void SetAutoScale([In] int row, [In] int col, [In] bool bValue);

	/// <summary>
	/// The return is declared as an int, tagged with the type-library alias LONG_PTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(79)]
	[return: ComAliasName("TeighaX.LONG_PTR")]
	int GetBlockTableRecordId([In] int row, [In] int col);

	/// <summary>
	/// bAutoFit travels with the id in the same call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(80)]
	void SetBlockTableRecordId([In] int row, [In] int col, [In][ComAliasName("TeighaX.LONG_PTR")] int blkId, [In] bool bAutoFit);

	/// <summary>
	/// Block scale and rotation for a cell are plain doubles passed by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(81)]
	double GetBlockScale([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(82)]
	void SetBlockScale([In] int row, [In] int col, [In] double blkScale);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(83)]
	double GetBlockRotation([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(84)]
	void SetBlockRotation([In] int row, [In] int col, [In] double blkRotation);

	/// <summary>
	/// The attribute definition id is an int tagged LONG_PTR, and the value returns as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(112)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetBlockAttributeValue([In] int row, [In] int col, [In][ComAliasName("TeighaX.LONG_PTR")] int attdefId);

	/// <summary>
	/// Writes one attribute value, identified by the int attribute definition id, as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(113)]
	void SetBlockAttributeValue([In] int row, [In] int col, [In][ComAliasName("TeighaX.LONG_PTR")] int attdefId, [In][MarshalAs(UnmanagedType.BStr)] string bstrValue);

	/// <summary>
	/// The getter takes a single AcCellEdgeMask value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(85)]
	[return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
	ACAD_LWEIGHT GetCellGridLineWeight([In] int row, [In] int col, [In][ComAliasName("TeighaX.AcCellEdgeMask")] AcCellEdgeMask edge);

	/// <summary>
	/// The setter takes the edges as a plain int, following the same split as the table-wide
	/// setters.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(86)]
	void SetCellGridLineWeight([In] int row, [In] int col, [In] int edges, [In][ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);

	/// <summary>
	/// Returns the grid color for one edge as an interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(87)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadAcCmColor GetCellGridColor([In] int row, [In] int col, [In][ComAliasName("TeighaX.AcCellEdgeMask")] AcCellEdgeMask edge);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(88)]
	void SetCellGridColor([In] int row, [In] int col, [In] int edges, [In][MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

	/// <summary>
	/// Reports one edge's grid visibility as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(89)]
	bool GetCellGridVisibility([In] int row, [In] int col, [In][ComAliasName("TeighaX.AcCellEdgeMask")] AcCellEdgeMask edge);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(90)]
	void SetCellGridVisibility([In] int row, [In] int col, [In] int edges, [In] bool bValue);

	/// <summary>
	/// Arguments are the column index, the width for new columns, and the count, in that order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(95)]
	void InsertColumns([In] int col, [In] double Width, [In] int cols);

	/// <summary>
	/// Takes a starting column and a count.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(96)]
	void DeleteColumns([In] int col, [In] int cols);

	/// <summary>
	/// The height comes before the count, mirroring InsertColumns.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(97)]
	void InsertRows([In] int row, [In] double Height, [In] int Rows);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(98)]
	void DeleteRows([In] int row, [In] int Rows);

	/// <summary>
	/// Bounds go as minRow, maxRow, minCol, maxCol, with both row bounds before both column bounds,
	/// not row and column pairs.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(99)]
	void MergeCells([In] int minRow, [In] int maxRow, [In] int minCol, [In] int maxCol);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(100)]
	void UnmergeCells([In] int minRow, [In] int maxRow, [In] int minCol, [In] int maxCol);

	/// <summary>
	/// Returns a bool, and the four out bounds follow the same order as MergeCells.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(101)]
	bool IsMergedCell([In] int row, [In] int col, out int minRow, out int maxRow, out int minCol, out int maxCol);

	/// <summary>
	/// Returns an int tagged with the LONG_PTR alias, as do SetFieldId and the block table record
	/// id members.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(114)]
	[return: ComAliasName("TeighaX.LONG_PTR")]
	int GetFieldId([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(115)]
	void SetFieldId([In] int row, [In] int col, [In][ComAliasName("TeighaX.LONG_PTR")] int fieldId);

	/// <summary>
	/// Takes no arguments and returns nothing, so any effect shows up only through later reads.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(102)]
	void GenerateLayout();

	/// <summary>
	/// The bool argument is passed straight through to the server.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(103)]
	void RecomputeTableBlock([In] bool bForceUpdate);

	/// <summary>
	/// The point and view vector are VARIANTs. The bool result and the two out indexes come back
	/// together from one call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(104)]
	bool HitTest([In][MarshalAs(UnmanagedType.Struct)] object wpt, [In][MarshalAs(UnmanagedType.Struct)] object wviewVec, out int resultRowIndex, out int resultColumnIndex);

	/// <summary>
	/// Takes three VARIANT vectors and points, two aperture doubles and an allowOutside flag. It
	/// returns a VARIANT plus the row and column through out parameters.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(105)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Select([In][MarshalAs(UnmanagedType.Struct)] object wpt, [In][MarshalAs(UnmanagedType.Struct)] object wvwVec, [In][MarshalAs(UnmanagedType.Struct)] object wvwxVec, [In] double wxaper, [In] double wyaper, [In] bool allowOutside, out int resultRowIndex, out int resultColumnIndex);

	/// <summary>
	/// The four out bounds use the same min and max order as MergeCells. bIncludeCurrentSelection
	/// is forwarded as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(106)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object SelectSubRegion([In][MarshalAs(UnmanagedType.Struct)] object wpt1, [In][MarshalAs(UnmanagedType.Struct)] object wpt2, [In][MarshalAs(UnmanagedType.Struct)] object wvwVec, [In][MarshalAs(UnmanagedType.Struct)] object wvwxVec, [In][ComAliasName("TeighaX.AcSelectType")] AcSelectType seltype, [In] bool bIncludeCurrentSelection, out int rowMin, out int rowMax, out int colMin, out int colMax);

	/// <summary>
	/// Takes no arguments and returns a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(107)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object ReselectSubRegion();

	/// <summary>
	/// The four out values follow the rowMin, rowMax, colMin, colMax order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(108)]
	void GetSubSelection(out int rowMin, out int rowMax, out int colMin, out int colMax);

	/// <summary>
	/// Takes the same four bounds in the same order that GetSubSelection returns them.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(109)]
	void SetSubSelection([In] int rowMin, [In] int rowMax, [In] int colMin, [In] int colMax);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(110)]
	void ClearSubSelection();

	/// <summary>
	/// Fills both out enums from one row-type query.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(117)]
	void GetDataType([In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType, [ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);

	/// <summary>
	/// Uses the int rowTypes pattern while passing both enum values in.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(118)]
	void SetDataType([In] int rowTypes, [In][ComAliasName("TeighaX.AcValueDataType")] AcValueDataType dataType, [In][ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType unitType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(119)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetFormat([In][ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

	/// <summary>
	/// pFormat has no explicit In attribute, but a by-value string is passed in only by default.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(120)]
	void SetFormat([In] int rowTypes, [MarshalAs(UnmanagedType.BStr)] string pFormat);

	/// <summary>
	/// The string is passed by ref: the caller's BSTR goes in, and the value the server writes back
	/// replaces it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(121)]
	void FormatValue([In] int row, [In] int col, [ComAliasName("TeighaX.AcFormatOption")] AcFormatOption nOption, [MarshalAs(UnmanagedType.BStr)] ref string pVal);

	/// <summary>
	/// Per-cell counterpart of GetDataType, filling the same two out enums.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1946)]
	void GetCellDataType([In] int row, [In] int col, [ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);

	/// <summary>
	/// Per-cell counterpart of SetDataType.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1947)]
	void SetCellDataType([In] int row, [In] int col, [ComAliasName("TeighaX.AcValueDataType")] AcValueDataType dataType, [ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType unitType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1948)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetCellFormat([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1949)]
	void SetCellFormat([In] int row, [In] int col, [MarshalAs(UnmanagedType.BStr)] string pFormat);

	/// <summary>
	/// Returns the cell value as a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1950)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetCellValue([In] int row, [In] int col);

	/// <summary>
	/// The value is passed as a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1951)]
	void SetCellValue([In] int row, [In] int col, [MarshalAs(UnmanagedType.Struct)] object val);

	/// <summary>
	/// Hands the raw text to the server together with an AcParseOption that governs parsing.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2208)]
	void SetCellValueFromText([In] int row, [In] int col, [In][MarshalAs(UnmanagedType.BStr)] string val, [In][ComAliasName("TeighaX.AcParseOption")] AcParseOption nOption);

	/// <summary>
	/// Takes only the cell position.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2209)]
	void ResetCellValue([In] int row, [In] int col);

	/// <summary>
	/// These "32" members take the same row and column arguments as their counterparts above but
	/// declare plain int ids with no alias. Each has its own DispId and vtable slot.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(122)]
	int GetBlockTableRecordId32([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(123)]
	void SetBlockTableRecordId32([In] int row, [In] int col, [In] int blkId, [In] bool bAutoFit);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(124)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetBlockAttributeValue32([In] int row, [In] int col, [In] int attdefId);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(125)]
	void SetBlockAttributeValue32([In] int row, [In] int col, [In] int attdefId, [In][MarshalAs(UnmanagedType.BStr)] string bstrValue);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(126)]
	int GetFieldId32([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(127)]
	void SetFieldId32([In] int row, [In] int col, [In] int fieldId);

	/// <summary>
	/// Reads whether one cell is empty, returned as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2210)]
	bool IsEmpty([In] int nRow, [In] int nCol);

	/// <summary>
	/// Takes a row, a column and an index, and returns an int. The members below that take nContent
	/// address one content item within a cell.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2213)]
	int CreateContent([In] int nRow, [In] int nCol, [In] int nIndex);

	/// <summary>
	/// Moves a content item within one cell from index nFromIndex to nToIndex.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2214)]
	void MoveContent([In] int nRow, [In] int nCol, [In] int nFromIndex, [In] int nToIndex);

	/// <summary>
	/// Takes only row and column, with no content index.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2215)]
	void DeleteContent([In] int nRow, [In] int nCol);

	/// <summary>
	/// Content-indexed counterpart of GetCellValue, returning a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2217)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetValue([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2224)]
	void SetValue([In] int nRow, [In] int nCol, [In] int nContent, [In][MarshalAs(UnmanagedType.Struct)] object acValue);

	/// <summary>
	/// Like SetCellValueFromText, but aimed at a single content item by nContent.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2225)]
	void SetValueFromText([In] int nRow, [In] int nCol, [In] int nContent, [In][MarshalAs(UnmanagedType.BStr)] string szText, [In][ComAliasName("TeighaX.AcParseOption")] AcParseOption nOption);

	/// <summary>
	/// Reads the format string for one content item as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2227)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetDataFormat([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2228)]
	void SetDataFormat([In] int nRow, [In] int nCol, [In] int nContent, [In][MarshalAs(UnmanagedType.BStr)] string szFormat);

	/// <summary>
	/// Reads one content item's text as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2229)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetTextString([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2231)]
	void SetTextString([In] int nRow, [In] int nCol, [In] int nContent, [In][MarshalAs(UnmanagedType.BStr)] string Text);

	/// <summary>
	/// Content-indexed counterpart of GetFieldId, with the same int and LONG_PTR alias return.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2232)]
	[return: ComAliasName("TeighaX.LONG_PTR")]
	int GetFieldId2([In] int nRow, [In] int nCol, [In] int nContent);

	/// <summary>
	/// The AcCellOption flag is passed with no ComAliasName, unlike most enum parameters here.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2233)]
	void SetFieldId2([In] int nRow, [In] int nCol, [In] int nContent, [In][ComAliasName("TeighaX.LONG_PTR")] int acDbObjectId, [In] AcCellOption nflag);

	/// <summary>
	/// Content-indexed counterpart of GetBlockTableRecordId.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2241)]
	[return: ComAliasName("TeighaX.LONG_PTR")]
	int GetBlockTableRecordId2([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2242)]
	void SetBlockTableRecordId2([In] int nRow, [In] int nCol, [In] int nContent, [In][ComAliasName("TeighaX.LONG_PTR")] int blkId, [In] bool autoFit);

	/// <summary>
	/// The last int argument is named blkId here.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2243)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetBlockAttributeValue2([In] int nRow, [In] int nCol, [In] int nContent, [In][ComAliasName("TeighaX.LONG_PTR")] int blkId);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2244)]
	void SetBlockAttributeValue2([In] int nRow, [In] int nCol, [In] int nContent, [In][ComAliasName("TeighaX.LONG_PTR")] int blkId, [In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// The key is a BSTR and the data returns through an out VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2247)]
	void GetCustomData([In] int nRow, [In] int nCol, [In][MarshalAs(UnmanagedType.BStr)] string szKey, [MarshalAs(UnmanagedType.Struct)] out object pData);

	/// <summary>
	/// Stores any VARIANT under the given key.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2248)]
	void SetCustomData([In] int nRow, [In] int nCol, [In][MarshalAs(UnmanagedType.BStr)] string szKey, [In][MarshalAs(UnmanagedType.Struct)] object data);

	/// <summary>
	/// The cell style is identified by name as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2249)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetCellStyle([In] int nRow, [In] int nCol);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2256)]
	void SetCellStyle([In] int nRow, [In] int nCol, [In][MarshalAs(UnmanagedType.BStr)] string szCellStyle);

	/// <summary>
	/// Content-indexed form of GetCellContentColor.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2260)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadAcCmColor GetContentColor2([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2261)]
	void SetContentColor2([In] int nRow, [In] int nCol, [In] int nContent, [In][MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

	/// <summary>
	/// Fills the same two out enums as GetCellDataType, but for one content item.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2262)]
	void GetDataType2([In] int nRow, [In] int nCol, [In] int nContent, [ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2263)]
	void SetDataType2([In] int nRow, [In] int nCol, [In] int nContent, [In][ComAliasName("TeighaX.AcValueDataType")] AcValueDataType dataType, [In][ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType unitType);

	/// <summary>
	/// Reads the text style name for one content item as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2264)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetTextStyle2([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2265)]
	void SetTextStyle2([In] int nRow, [In] int nCol, [In] int nContent, [In][MarshalAs(UnmanagedType.BStr)] string bstrStyleName);

	/// <summary>
	/// Content-indexed counterpart of GetCellTextHeight.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2272)]
	double GetTextHeight2([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2273)]
	void SetTextHeight2([In] int nRow, [In] int nCol, [In] int nContent, [In] double Height);

	/// <summary>
	/// Its DispId is far outside the surrounding sequence. That affects only late binding, since
	/// the vtable slot still comes from declaration order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(36322)]
	double GetRotation([In] int nRow, [In] int nCol, [In] int nContent);

	/// <summary>
	/// Takes the rotation as a double for one content item.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2275)]
	void SetRotation([In] int nRow, [In] int nCol, [In] int nContent, [In] double Value);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2276)]
	bool GetAutoScale2([In] int nRow, [In] int nCol, [In] int nContent);

	/// <summary>
	/// Like GetRotation, its DispId sits outside the neighboring range while its vtable slot
	/// follows declaration order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(36325)]
	void SetAutoScale2([In] int nRow, [In] int nCol, [In] int nContent, [In] bool bAutoFit);

	/// <summary>
	/// Content-indexed scale as a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2278)]
	double GetScale([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2279)]
	void SetScale([In] int nRow, [In] int nCol, [In] int nContent, [In] double scale);

	/// <summary>
	/// Takes only the cell position.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2280)]
	void RemoveAllOverrides([In] int nRow, [In] int nCol);

	/// <summary>
	/// Per-cell grid members take a single AcGridLineType enum in both getter and setter.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2281)]
	[return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
	ACAD_LWEIGHT GetGridLineWeight2([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2288)]
	void SetGridLineWeight2([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In][ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);

	/// <summary>
	/// Returns the linetype id as an int tagged LONG_PTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2289)]
	[return: ComAliasName("TeighaX.LONG_PTR")]
	int GetGridLinetype([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2290)]
	void SetGridLinetype([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In][ComAliasName("TeighaX.LONG_PTR")] int idLinetype);

	/// <summary>
	/// Per-cell grid color by line type, returned as an interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2291)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AcadAcCmColor GetGridColor2([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2292)]
	void SetGridColor2([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In][MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2293)]
	bool GetGridVisibility2([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2294)]
	void SetGridVisibility2([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In] bool bVisible);

	/// <summary>
	/// Reads the spacing as a double for one line type.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2295)]
	double GetGridDoubleLineSpacing([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2296)]
	void SetGridDoubleLineSpacing([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In] double fSpacing);

	/// <summary>
	/// Indexed by a break index, not by row or column.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2309)]
	double GetBreakHeight([In] int nIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2310)]
	void SetBreakHeight([In] int nIndex, [In] double Height);

	/// <summary>
	/// The AcCellContentType return has no ComAliasName.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2311)]
	AcCellContentType GetContentType([In] int nRow, [In] int nCol);

	/// <summary>
	/// Selects one margin through an AcCellMargin value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2324)]
	double GetMargin([In] int nRow, [In] int nCol, [In] AcCellMargin nMargin);

	/// <summary>
	/// The setter's parameter is named nMargins but has the same AcCellMargin type as the getter's.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2326)]
	void SetMargin([In] int nRow, [In] int nCol, [In] AcCellMargin nMargins, [In] double fMargin);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2327)]
	AcCellContentLayout GetContentLayout([In] int row, [In] int col);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2328)]
	void SetContentLayout([In] int row, [In] int col, [In] AcCellContentLayout nLayout);

	/// <summary>
	/// Returns an AcCellProperty value for one content item.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2338)]
	AcCellProperty GetOverride([In] int nRow, [In] int nCol, [In] int nContent);

	/// <summary>
	/// Writes the AcCellProperty value given in nProp for one content item.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2339)]
	void SetOverride([In] int nRow, [In] int nCol, [In] int nContent, [In] AcCellProperty nProp);

	/// <summary>
	/// Reads the grid line style for one line type in a cell.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2340)]
	AcGridLineStyle GetGridLineStyle([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);

	/// <summary>
	/// The setter uses the same AcGridLineType enum as the getter, named nGridLineTypes.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2341)]
	void SetGridLineStyle([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineTypes, [In] AcGridLineStyle nLineStyle);

	/// <summary>
	/// Takes the insert index, a row to inherit from, and a count.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2345)]
	void InsertRowsAndInherit([In] int nIndex, [In] int nInheritFrom, [In] int nNumRows);

	/// <summary>
	/// Column counterpart, taking the index, the column to inherit from, and a count.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2353)]
	void InsertColumnsAndInherit([In] int col, [In] int nInheritFrom, [In] int nNumCols);

	/// <summary>
	/// Returns a bool, which can be checked before calling GetFormula on the same content.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2354)]
	bool GetHasFormula([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2355)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetFormula([In] int nRow, [In] int nCol, [In] int nContent);

	/// <summary>
	/// The formula text is passed as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2356)]
	void SetFormula([In] int nRow, [In] int nCol, [In] int nContent, [In][MarshalAs(UnmanagedType.BStr)] string pszFormula);

	/// <summary>
	/// Both editability checks take only the cell position and return a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2358)]
	bool IsContentEditable([In] int nRow, [In] int nCol);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2359)]
	bool IsFormatEditable([In] int nRow, [In] int nCol);

	/// <summary>
	/// Returns the cell state as an AcCellState enum value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2360)]
	AcCellState GetCellState([In] int nRow, [In] int nCol);

	/// <summary>
	/// The new state is passed in the parameter named nLock.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2361)]
	void SetCellState([In] int nRow, [In] int nCol, [In] AcCellState nLock);

	/// <summary>
	/// Sets the enable flag for one cell, which IsMergeAllEnabled reads back.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2368)]
	void EnableMergeAll([In] int nRow, [In] int nCol, [In] bool bEnable);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2369)]
	bool IsMergeAllEnabled([In] int nRow, [In] int nCol);

	/// <summary>
	/// Column names are addressed by a single index. The DispIds here jump to a higher range.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(65528)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetColumnName([In] int nIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(65529)]
	void SetColumnName([In] int nIndex, [In][MarshalAs(UnmanagedType.BStr)] string Name);

	/// <summary>
	/// Only a setter is declared for tool tips in this interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(65530)]
	void SetToolTip([In] int nRow, [In] int nCol, [In][MarshalAs(UnmanagedType.BStr)] string tip);

	/// <summary>
	/// The "232" members mirror the content-indexed "2" members with plain int ids and no alias.
	/// This one's DispId lies outside the surrounding range.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610875101)]
	int GetFieldId232([In] int nRow, [In] int nCol, [In] int nContent);

	/// <summary>
	/// Takes the id as a plain int plus the same AcCellOption flag as SetFieldId2.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2371)]
	void SetFieldId232([In] int nRow, [In] int nCol, [In] int nContent, [In] int acDbObjectId, [In] AcCellOption nflag);

	/// <summary>
	/// Content-indexed counterpart of GetBlockTableRecordId32.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2372)]
	int GetBlockTableRecordId232([In] int nRow, [In] int nCol, [In] int nContent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2373)]
	void SetBlockTableRecordId232([In] int nRow, [In] int nCol, [In] int nContent, [In] int blkId, [In] bool autoFit);

	/// <summary>
	/// Reads an attribute value for one content item, with the id given as a plain int.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2374)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetBlockAttributeValue232([In] int nRow, [In] int nCol, [In] int nContent, [In] int blkId);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2375)]
	void SetBlockAttributeValue232([In] int nRow, [In] int nCol, [In] int nContent, [In] int blkId, [In][MarshalAs(UnmanagedType.BStr)] string Value);

	/// <summary>
	/// Last declared members, so new ones appended below this point leave every existing slot
	/// unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2376)]
	int GetGridLinetype32([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2377)]
	void SetGridLinetype32([In] int nRow, [In] int nCol, [In][ComAliasName("TeighaX.AcGridLineType")] AcGridLineType nGridLineType, [In] int idLinetype);
}
