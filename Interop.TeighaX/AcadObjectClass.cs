/*
 * Declares a COM-imported class with no managed bodies. Each extern member marked InternalCall is
 * forwarded by the runtime to the COM object registered under the Guid, which the runtime creates
 * when the class is constructed. Members with a DispId belong to the object interfaces. Members
 * without one implement the property-extension interfaces, and their first argument is a dispatch
 * ID that selects the property they act on. An events interface is also named as the COM source,
 * so event subscription goes through that interface rather than through methods here.
 */
namespace TeighaX
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>The CoClass AcadObjectClass.</summary>
    [ComSourceInterfaces(typeof(IAcadObjectEvents))]
    [Guid("B7068C8E-7DB0-4574-A08E-03903FD12F1D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AcadObjectClass : IAcadObject, AcadObject, IOPMPropertyExpander, IOPMPropertyExtension, IAcadObjectEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the same two VARIANT-marshalled arguments that GetXData hands back, with no
        /// application-name parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x404)]
        public virtual extern void Delete();
        /// <summary>
        /// The result is marshalled as an interface pointer and wrapped by the runtime as the
        /// AcadDictionary type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden hides this member from type-library browsers, but it stays callable from managed
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x475), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
        /// <summary>
        /// This member has no DispId because it is reached through the property-expander
        /// interface's vtable. The dispID and cookie arguments together pick the element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetElementValue([In] int dispID, [In] uint dwCookie, [MarshalAs(UnmanagedType.Struct)] out object pVarOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetElementValue([In] int dispID, [In] uint dwCookie, [In, MarshalAs(UnmanagedType.Struct)] object VarIn);
        /// <summary>
        /// Both outputs are counted-array structures filled by the COM side: one holds strings and
        /// one holds cookie values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetElementStrings([In] int dispID, out tagCALPOLESTR pCaStringsOut, out tagCADWORD pCaCookiesOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetElementGrouping([In] int dispID, out short groupingNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGroupCount([In] int dispID, out int nGroupCnt);
        /// <summary>
        /// The name arrives as a BSTR, which the runtime converts to a managed string and releases.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayName([In] int dispID, [MarshalAs(UnmanagedType.BStr)] out string propName);
        /// <summary>
        /// The answer comes back through an int out parameter. The COM return slot carries the
        /// HRESULT, which the runtime turns into an exception when it reports failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Editable([In] int dispID, out int bEditable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowProperty([In] int dispID, out int pShow);

        // Properties
        [DispId(0x400)]
        public virtual extern string Handle { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
