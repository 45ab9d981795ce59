/*
 * Declares an IUnknown-only COM interface that reports, for the property given by dispID, its
 * display name and whether it is editable and shown. Results come back through out parameters
 * because the HRESULT of each call is turned into an exception.
 */
namespace TeighaX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), Guid("9850E632-7168-452B-A262-FC3DCB313851")]
    public interface IOPMPropertyExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDisplayName([In] int dispID, [MarshalAs(UnmanagedType.BStr)] out string propName);
        /// <summary>
        /// Editable and ShowProperty report through an int, so callers treat any nonzero value as
        /// true instead of expecting a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Editable([In] int dispID, out int bEditable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowProperty([In] int dispID, out int pShow);
    }
}
