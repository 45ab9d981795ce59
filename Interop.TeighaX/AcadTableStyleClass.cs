/*
 * Declares a managed wrapper over a COM table-style object in which every method and property is
 * an extern member with no managed body, so each call is forwarded by the runtime to the COM
 * object created from the class Guid. Most members come in get/set pairs. One family picks the
 * target by row: the getter takes a single AcRowType and the setter a plain int. A second family,
 * mostly with a 2 suffix, picks it by a cell-style name passed as a BSTR and covers many of the
 * same settings. No field holds state on the managed side, so every getter asks the COM object
 * again and no value is cached between calls.
 */
namespace TeighaX {
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from building a class interface of its own, so
    /// callers work through the listed interfaces. ComImport with the Guid makes new
    /// AcadTableStyleClass() create the registered COM class rather than a managed object, and
    /// creation throws a COMException when that class is not registered. FCanCreate records in the
    /// type library that the class may be instantiated.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8C30A79A-547C-4ACD-BA62-76E772B4DFED")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class AcadTableStyleClass : IAcadTableStyle, AcadTableStyle {

        /// <summary>
        /// InternalCall with no body lets the runtime route the call to the COM object, and DispId
        /// 1026 is the number late-bound IDispatch callers use to find it. AppName goes in as a
        /// BSTR. Both results come back as VARIANTs, because UnmanagedType.Struct on object means
        /// VARIANT, so callers get object values whose runtime type they must check before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1026)]
        public virtual extern void GetXData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Takes the same two VARIANT-marshalled objects that GetXData hands back, so a pair read
        /// there can be passed straight here. Unlike GetXData it has no AppName argument. Any
        /// managed object the marshaler can turn into a VARIANT is accepted as it is, with no
        /// managed checks on its contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1027)]
        public virtual extern void SetXData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Takes nothing and returns nothing. As with every member here, a failing HRESULT from the
        /// COM object surfaces as an exception, because the signatures do not preserve the HRESULT,
        /// so callers see no error code to test.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1028)]
        public virtual extern void Delete();

        /// <summary>
        /// The result arrives as a COM interface pointer wrapped in a runtime callable wrapper
        /// typed AcadDictionary. That wrapper holds a COM reference until it is released or
        /// collected, which ties the native object's lifetime to the managed reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();

        /// <summary>
        /// FHidden only hides this member from type-library browsers that honour the flag; callers
        /// can still invoke it. It has the same void, no-argument shape as Delete but a separate
        /// DispId, 1141, so late-bound code reaches a different entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1141)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();

        /// <summary>
        /// Reads one setting for a single AcRowType, passed as its integer value; ComAliasName only
        /// records the type-library name of the enum. The BSTR result is converted to a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTextStyle([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// Unlike GetTextStyle, the row selector is a plain int, so callers cast the enum, e.g.
        /// (int)rowType. The int reaches the COM object unchanged, with no managed range check, so
        /// an unexpected number is judged only there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void SetTextStyle([System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// Returns the double by value. DispIds 11 and 12 pair it with SetTextHeight, and it takes
        /// the single AcRowType form of the selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern double GetTextHeight([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// TextHeight is passed through without any managed bounds check, so zero or negative
        /// values reach the COM object as given. Rows are chosen by the int selector, as in
        /// SetTextStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void SetTextHeight([System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In()] double TextHeight);

        /// <summary>
        /// The integer from COM is cast to AcCellAlignment without validation, so a number outside
        /// the declared members arrives as an undefined enum value rather than as an error. Compare
        /// with Enum.IsDefined where that matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.ComAliasName("TeighaX.AcCellAlignment")]
        public virtual extern AcCellAlignment GetAlignment([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// Same int row selector as the other first-family setters. cellAlignment travels as its
        /// enum integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void SetAlignment([System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcCellAlignment")] AcCellAlignment cellAlignment);

        /// <summary>
        /// The color is returned as an interface wrapper rather than a value, so its lifetime
        /// follows COM reference counting. The object obtained here has the AcadAcCmColor type that
        /// SetColor accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetColor([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// pColor is marshalled as an interface pointer. A null reference goes over as a null
        /// pointer, and how that is handled is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void SetColor([System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Same shape as GetColor, with its own DispId, 17, so the two reads are separate COM calls
        /// and can return different objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetBackgroundColor([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// Same int selector and interface-pointer color as SetColor, under DispId 18.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void SetBackgroundColor([System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// A bool without MarshalAs uses the COM default, VARIANT_BOOL, in which -1 maps to true
        /// and 0 to false. That is how this flag arrives as a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern bool GetBackgroundColorNone([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// Writes the flag for the rows selected by the int. It is a separate COM call from
        /// SetBackgroundColor, and the wrapper does not coordinate the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern void SetBackgroundColorNone([System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In()] bool bValue);

        /// <summary>
        /// Takes two single-value selectors, the grid line type first and the row type second. The
        /// ACAD_LWEIGHT result is cast from its integer without validation, as with
        /// AcCellAlignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        [return: System.Runtime.InteropServices.ComAliasName("TeighaX.ACAD_LWEIGHT")]
        public virtual extern ACAD_LWEIGHT GetGridLineWeight([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// Both selectors are plain ints, in the order gridLineTypes then rowTypes. Swapping the
        /// two still compiles because both are int, so the order has to be checked by eye at every
        /// call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void SetGridLineWeight([System.Runtime.InteropServices.In()] int gridLineTypes, [System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);

        /// <summary>
        /// Same two-selector order as GetGridLineWeight, and it returns an AcadAcCmColor interface
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetGridColor([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// The ints follow the same order as SetGridLineWeight. pColor follows as an interface
        /// pointer, and null passes as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void SetGridColor([System.Runtime.InteropServices.In()] int gridLineTypes, [System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Result is a VARIANT_BOOL mapped to bool, selected by grid line type and then row type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool GetGridVisibility([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// Int selectors in the same order as the other grid setters, then the flag as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void SetGridVisibility([System.Runtime.InteropServices.In()] int gridLineTypes, [System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In()] bool bValue);

        /// <summary>
        /// Returns void and delivers both results through out parameters. Each is read as the
        /// enum's underlying integer, so callers must declare two variables, e.g. GetDataType(row,
        /// out var d, out var u).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern void GetDataType([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType, [System.Runtime.InteropServices.ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [System.Runtime.InteropServices.ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);

        /// <summary>
        /// Writes the data type and unit type together in one call, for the rows picked by the int
        /// selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void SetDataType([System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcValueDataType")] AcValueDataType nDataType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType nUnitType);

        /// <summary>
        /// Returns the format as a BSTR converted to a managed string. Compare GetFormat2, which
        /// uses an out parameter instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFormat([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcRowType")] AcRowType rowType);

        /// <summary>
        /// val is marshalled as a BSTR. A null string goes across as a null BSTR, and what that
        /// means is left to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void SetFormat([System.Runtime.InteropServices.In()] int rowTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string val);

        /// <summary>
        /// Begins the name-keyed members. They take a cell-style name where the first family took a
        /// row selector, so later name-based calls depend on the name the COM object holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void CreateCellStyle([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// The new name comes first and the source name second. Both are strings, so reversing them
        /// compiles and passes the wrong names without any managed warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern void CreateCellStyleFromStyle([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceCellStyle);

        /// <summary>
        /// Old name first, new name second. Both are BSTRs, so swapping them is not caught at
        /// compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern void RenameCellStyle([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOldName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewName);

        /// <summary>
        /// Passes only the name. Whether the name exists or is in use is decided by the COM object,
        /// and a failure comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern void DeleteCellStyle([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// pszBaseName goes in and a newly allocated BSTR comes back, converted to a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUniqueCellStyleName([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszBaseName);

        /// <summary>
        /// Returns a VARIANT_BOOL mapped to bool for the named cell style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern bool GetIsCellStyleInUse([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszCellStyle);

        /// <summary>
        /// The array travels inside a VARIANT passed by reference, so callers pass an object
        /// variable with ref. They should check its runtime type before casting it to an array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern void GetCellStyles([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object cellStylesArray);

        /// <summary>
        /// The id is returned as a managed int that carries the LONG_PTR alias. GetTextStyleId32,
        /// under DispId 62, is a second entry that takes the same name argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        [return: System.Runtime.InteropServices.ComAliasName("TeighaX.LONG_PTR")]
        public virtual extern int GetTextStyleId([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// val is an int carrying the LONG_PTR alias, matching the return type of GetTextStyleId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern void SetTextStyleId([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.LONG_PTR")] int val);

        /// <summary>
        /// Name-keyed counterpart of GetTextHeight. DispIds 41 and 42 pair it with SetTextHeight2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern double GetTextHeight2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// Height goes through without a managed range check, as in SetTextHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual extern void SetTextHeight2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In()] double Height);

        /// <summary>
        /// Same unchecked cast to AcCellAlignment as GetAlignment, keyed by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        [return: System.Runtime.InteropServices.ComAliasName("TeighaX.AcCellAlignment")]
        public virtual extern AcCellAlignment GetAlignment2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// Writes the alignment for the named cell style rather than for an int row selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual extern void SetAlignment2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcCellAlignment")] AcCellAlignment cellAlignment);

        /// <summary>
        /// Returns an interface wrapper keyed by name, with the same lifetime rules as GetColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetColor2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// color is marshalled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        public virtual extern void SetColor2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] AcadAcCmColor color);

        /// <summary>
        /// DispId 47 separates this read from GetColor2 (DispId 45).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetBackgroundColor2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// Pairs with GetBackgroundColor2 by DispId, 47 and 48.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        public virtual extern void SetBackgroundColor2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] AcadAcCmColor color);

        /// <summary>
        /// Same two out enums as GetDataType, keyed by name. DispIds 49 and 50 do not appear here,
        /// so the numbering jumps from 48 to 51.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern void GetDataType2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.ComAliasName("TeighaX.AcValueDataType")] out AcValueDataType pDataType, [System.Runtime.InteropServices.ComAliasName("TeighaX.AcValueUnitType")] out AcValueUnitType pUnitType);

        /// <summary>
        /// Writes both enums in one call for the named cell style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        public virtual extern void SetDataType2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcValueDataType")] AcValueDataType nDataType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcValueUnitType")] AcValueUnitType nUnitType);

        /// <summary>
        /// Unlike GetFormat, the string comes back through an out BSTR parameter, so callers write
        /// GetFormat2(name, out var format) instead of using a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        public virtual extern void GetFormat2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrFormat);

        /// <summary>
        /// Both arguments are BSTRs, the style name first and the format second, so swapping them
        /// compiles unnoticed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        public virtual extern void SetFormat2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFormat);

        /// <summary>
        /// option has no In attribute, but as a by-value enum it is still passed in. DispId 65
        /// separates this from SetTemplateId32, which is 66.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(65)]
        public virtual extern void SetTemplateId([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.LONG_PTR")] int val, [System.Runtime.InteropServices.ComAliasName("TeighaX.AcMergeCellStyleOption")] AcMergeCellStyleOption option);

        /// <summary>
        /// DispIds are not sequential in declaration order, 65 then 62, 63 and 66. IDispatch
        /// lookups use the number, so reordering the declarations does not change late-bound calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(62)]
        public virtual extern int GetTextStyleId32([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// Plain-int counterpart of SetTextStyleId under DispId 63.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        public virtual extern void SetTextStyleId32([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In()] int val);

        /// <summary>
        /// Same arguments as SetTemplateId but with a plain int id and DispId 66.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(66)]
        public virtual extern void SetTemplateId32([System.Runtime.InteropServices.In()] int val, [System.Runtime.InteropServices.ComAliasName("TeighaX.AcMergeCellStyleOption")] AcMergeCellStyleOption option);

        /// <summary>
        /// Returns a plain int for the named cell style. The wrapper puts no enum type on this
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809404)]
        public virtual extern int GetCellClass([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// cellClass is passed as an unchecked int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809405)]
        public virtual extern void SetCellClass([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In()] int cellClass);

        /// <summary>
        /// Returns the value as a double read through the name-keyed path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809406)]
        public virtual extern double GetRotation([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// Rotation is passed through unchanged, with no managed normalisation or range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809407)]
        public virtual extern void SetRotation([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In()] double Rotation);

        /// <summary>
        /// Returns a VARIANT_BOOL mapped to bool. EnableMergeAll is the matching setter despite the
        /// different name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809408)]
        public virtual extern bool GetIsMergeAllEnabled([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle);

        /// <summary>
        /// Pairs with GetIsMergeAllEnabled through DispIds 1610809408 and 1610809409.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809409)]
        public virtual extern void EnableMergeAll([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In()] bool bEnable);

        /// <summary>
        /// Takes a single AcGridLineType enum after the name, unlike the first family, whose
        /// setters take an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        [return: System.Runtime.InteropServices.ComAliasName("TeighaX.ACAD_LWEIGHT")]
        public virtual extern ACAD_LWEIGHT GetGridLineWeight2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType);

        /// <summary>
        /// gridLineTypes is typed as the enum here, not int as in SetGridLineWeight. A number
        /// outside the declared members therefore needs an explicit cast, and the wrapper passes it
        /// through unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        public virtual extern void SetGridLineWeight2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.ACAD_LWEIGHT")] ACAD_LWEIGHT Lineweight);

        /// <summary>
        /// Name first, then the grid line type. Returns an interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AcadAcCmColor GetGridColor2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType);

        /// <summary>
        /// Same enum-typed grid selector as SetGridLineWeight2, followed by an interface-pointer
        /// color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        public virtual extern void SetGridColor2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] AcadAcCmColor pColor);

        /// <summary>
        /// Returns a VARIANT_BOOL mapped to bool, for the named cell style and one grid line type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(59)]
        public virtual extern bool GetGridVisibility2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineType);

        /// <summary>
        /// The flag goes as a VARIANT_BOOL after the name and the enum-typed grid selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        public virtual extern void SetGridVisibility2([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCellStyle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("TeighaX.AcGridLineType")] AcGridLineType gridLineTypes, [System.Runtime.InteropServices.In()] bool bValue);

        /// <summary>
        /// Read-only property under DispId 1024. With no setter declared, assigning it does not
        /// compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1024)]
        public virtual extern string Handle {
            // The getter itself is the extern InternalCall entry, and its BSTR result becomes a
            // managed string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only and declared without a DispId attribute, unlike Handle.
        /// </summary>
        public virtual extern string Name {
            // Marshals the BSTR result to a managed string in the same way as the Handle getter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
}
