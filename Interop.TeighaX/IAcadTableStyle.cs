/*
 * Declares the managed view of a native table-style object so that .NET code can call it through
 * COM interop. Calls go to the native object. Strings cross as BSTRs and object parameters cross
 * as VARIANTs. A failing native result comes back as an exception, not a return code. Members fall
 * into three groups: the object members repeated from IAcadObject, settings addressed by row type
 * and grid line type, and settings addressed by a cell style name, together with calls that
 * create, rename, delete and list those cell styles.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TeighaX;

#pragma warning disable

/// <summary>
/// No InterfaceType attribute is given, so the interface is treated as dual and the runtime maps
/// members to native slots by declaration order. Inserting, removing or reordering members here
/// makes calls land on a different native method. The GUID must match the interface id the native
/// object answers to, or casting an object to this interface throws InvalidCastException.
/// </summary>
[ComImport]
[Guid("65AFF703-323D-4562-B235-CC43966A7922")]
[TypeLibType(4160)]
public interface IAcadTableStyle : IAcadObject
{
    /// <summary>
    /// These five members repeat the base interface's members in the same order. A ComImport
    /// interface does not take its base's slots, so it must list them itself for the layout to line
    /// up. Both outputs arrive as VARIANTs that the caller must unpack.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1026)]
    void GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

    /// <summary>
    /// Takes the type data and the value data as two VARIANTs, mirroring the two outputs of
    /// GetXData.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1027)]
    void SetXData([In] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In] [MarshalAs(UnmanagedType.Struct)] object XDataValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1028)]
    void Delete();

    /// <summary>
    /// The dictionary arrives as an interface pointer, which the runtime wraps in a managed object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1033)]
    AcadDictionary GetExtensionDictionary();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1141)]
    [TypeLibFunc(64)]
    void Erase();

    /// <summary>
    /// Each getter in this group takes a single AcRowType and reads the setting for that row type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(9)]
    string GetTextStyle([In] AcRowType rowType);

    /// <summary>
    /// The matching setters take the row types as a plain int rather than AcRowType. An enum value
    /// must therefore be cast, and several values combined into one int can be passed in a single
    /// call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    void SetTextStyle([In] int rowTypes, [In] [MarshalAs(UnmanagedType.BStr)] string bstrName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    double GetTextHeight([In] AcRowType rowType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    void SetTextHeight([In] int rowTypes, [In] double TextHeight);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("TeighaX.AcCellAlignment")]
    [DispId(13)]
    AcCellAlignment GetAlignment([In] AcRowType rowType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    void SetAlignment([In] int rowTypes, [In] AcCellAlignment cellAlignment);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(15)]
    AcadAcCmColor GetColor([In] AcRowType rowType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    void SetColor([In] int rowTypes, [In] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(17)]
    AcadAcCmColor GetBackgroundColor([In] AcRowType rowType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    void SetBackgroundColor([In] int rowTypes, [In] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

    /// <summary>
    /// The bool crosses as a COM VARIANT_BOOL, which is the default marshaling for bool on COM
    /// interfaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    bool GetBackgroundColorNone([In] AcRowType rowType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    void SetBackgroundColorNone([In] int rowTypes, [In] bool bValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
    [DispId(21)]
    ACAD_LWEIGHT GetGridLineWeight([In] AcGridLineType gridLineType, [In] AcRowType rowType);

    /// <summary>
    /// Grid setters take both the line types and the row types as int, while the grid getters take
    /// one AcGridLineType and one AcRowType. A value written for several types is therefore read
    /// back one line type and row type at a time.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    void SetGridLineWeight([In] int gridLineTypes, [In] int rowTypes, [In] [ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(23)]
    AcadAcCmColor GetGridColor([In] AcGridLineType gridLineType, [In] AcRowType rowType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    void SetGridColor([In] int gridLineTypes, [In] int rowTypes, [In] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    bool GetGridVisibility([In] AcGridLineType gridLineType, [In] AcRowType rowType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(26)]
    void SetGridVisibility([In] int gridLineTypes, [In] int rowTypes, [In] bool bValue);

    /// <summary>
    /// Both results come back through out parameters, the data type first and the unit type second,
    /// with no return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    void GetDataType([In] AcRowType rowType, out AcValueDataType pDataType, out AcValueUnitType pUnitType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    void SetDataType([In] int rowTypes, [In] AcValueDataType nDataType, [In] AcValueUnitType nUnitType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(29)]
    string GetFormat([In] AcRowType rowType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(30)]
    void SetFormat([In] int rowTypes, [In] [MarshalAs(UnmanagedType.BStr)] string val);

    /// <summary>
    /// Cell style management starts here, with every style named by a BSTR string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    void CreateCellStyle([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    /// <summary>
    /// The new style's name comes first and the source style's name second, so swapping them copies
    /// in the other direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(32)]
    void CreateCellStyleFromStyle([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] [MarshalAs(UnmanagedType.BStr)] string bstrSourceCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(33)]
    void RenameCellStyle([In] [MarshalAs(UnmanagedType.BStr)] string bstrOldName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrNewName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(34)]
    void DeleteCellStyle([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(35)]
    string GetUniqueCellStyleName([In] [MarshalAs(UnmanagedType.BStr)] string pszBaseName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(36)]
    bool GetIsCellStyleInUse([In] [MarshalAs(UnmanagedType.BStr)] string pszCellStyle);

    /// <summary>
    /// The VARIANT is passed by reference. The caller supplies a variable and, after the call,
    /// reads the style list from that same variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(38)]
    void GetCellStyles([In] [MarshalAs(UnmanagedType.Struct)] ref object cellStylesArray);

    /// <summary>
    /// Object ids are declared as int and carry the LONG_PTR alias from the type library.
    /// GetTextStyleId32 and SetTextStyleId32 further down also move ids as int, under their own
    /// dispatch ids.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(39)]
    [return: ComAliasName("TeighaX.LONG_PTR")]
    int GetTextStyleId([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(40)]
    void SetTextStyleId([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] [ComAliasName("TeighaX.LONG_PTR")] int val);

    /// <summary>
    /// From here, the members with a 2 suffix address one named cell style instead of row types,
    /// and each takes the style name as its first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(41)]
    double GetTextHeight2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(42)]
    void SetTextHeight2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] double Height);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("TeighaX.AcCellAlignment")]
    [DispId(43)]
    AcCellAlignment GetAlignment2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(44)]
    void SetAlignment2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] [ComAliasName("TeighaX.AcCellAlignment")] AcCellAlignment cellAlignment);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(45)]
    AcadAcCmColor GetColor2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(46)]
    void SetColor2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor color);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(47)]
    AcadAcCmColor GetBackgroundColor2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(48)]
    void SetBackgroundColor2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor color);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(51)]
    void GetDataType2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(52)]
    void SetDataType2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] [ComAliasName("TeighaX.AcValueDataType")] AcValueDataType nDataType, [In] [ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType nUnitType);

    /// <summary>
    /// Unlike GetFormat, this member returns the format string through an out parameter rather than
    /// as its return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(53)]
    void GetFormat2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [MarshalAs(UnmanagedType.BStr)] out string pbstrFormat);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(54)]
    void SetFormat2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] [MarshalAs(UnmanagedType.BStr)] string bstrFormat);

    /// <summary>
    /// These members have much larger dispatch ids than their neighbours. Late-bound callers find
    /// members by dispatch id, while declaration position still decides the native slot, so moving
    /// them changes the slot even though the id stays the same.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809404)]
    int GetCellClass([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809405)]
    void SetCellClass([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] int cellClass);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809406)]
    double GetRotation([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809407)]
    void SetRotation([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] double Rotation);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809408)]
    bool GetIsMergeAllEnabled([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809409)]
    void EnableMergeAll([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] bool bEnable);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("TeighaX.ACAD_LWEIGHT")]
    [DispId(55)]
    ACAD_LWEIGHT GetGridLineWeight2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] AcGridLineType gridLineType);

    /// <summary>
    /// Unlike the row-type grid setters, the name-keyed grid setters take AcGridLineType directly
    /// rather than an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(56)]
    void SetGridLineWeight2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] AcGridLineType gridLineTypes, [In] ACAD_LWEIGHT Lineweight);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(57)]
    AcadAcCmColor GetGridColor2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] AcGridLineType gridLineType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(58)]
    void SetGridColor2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] AcGridLineType gridLineTypes, [In] [MarshalAs(UnmanagedType.Interface)] AcadAcCmColor pColor);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(59)]
    bool GetGridVisibility2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] AcGridLineType gridLineType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(60)]
    void SetGridVisibility2([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] AcGridLineType gridLineTypes, [In] bool bValue);

    /// <summary>
    /// Takes an id as int together with a merge option. The option has no In attribute but is a
    /// by-value parameter, so it is still only passed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(65)]
    void SetTemplateId([ComAliasName("TeighaX.LONG_PTR")][In] int val,[ComAliasName("TeighaX.AcMergeCellStyleOption")] AcMergeCellStyleOption option);

    /// <summary>
    /// These variants read and write the text style id as a plain int under separate dispatch ids
    /// from GetTextStyleId and SetTextStyleId.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(62)]
    int GetTextStyleId32([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(63)]
    void SetTextStyleId32([In] [MarshalAs(UnmanagedType.BStr)] string bstrCellStyle, [In] int val);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(66)]
    void SetTemplateId32([In] int val, [ComAliasName("TeighaX.AcMergeCellStyleOption")] AcMergeCellStyleOption option);

    /// <summary>
    /// Only a getter is declared, so the name can be read but not set through this interface. Being
    /// declared last also places its slot after every method above.
    /// </summary>
    string Name
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }
}
