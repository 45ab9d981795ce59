/*
 * Declares an IUnknown-only COM interface that reads and writes property values element by element
 * and also reports display strings, cookies and grouping counts. It has no DispIds, so calls bind
 * by vtable slot alone and the member order must match the native declaration. The dispID argument
 * selects a property, and dwCookie selects one element within it.
 */
namespace TeighaX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), Guid("E3CD32AF-3A8F-49D9-9DC5-527E91318993")]
    public interface IOPMPropertyExpander
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetElementValue([In] int dispID, [In] uint dwCookie, [MarshalAs(UnmanagedType.Struct)] out object pVarOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetElementValue([In] int dispID, [In] uint dwCookie, [In, MarshalAs(UnmanagedType.Struct)] object VarIn);
        /// <summary>
        /// Both out structures are OLE counted arrays, so the strings and the cookies come back as
        /// blocks of a count and a pointer into unmanaged memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetElementStrings([In] int dispID, out tagCALPOLESTR pCaStringsOut, out tagCADWORD pCaCookiesOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetElementGrouping([In] int dispID, out short groupingNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGroupCount([In] int dispID, out int nGroupCnt);
    }
}
