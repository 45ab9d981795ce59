/*
 * Handler shape receiving one file name marshaled as a COM BSTR.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void EndSaveEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName);

}
