/*
 * Handler shape receiving one file name, marshaled from COM as a BSTR.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void BeginSaveEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName);

}
