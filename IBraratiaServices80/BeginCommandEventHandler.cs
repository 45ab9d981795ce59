/*
 * Handler shape receiving one command name, marshaled from COM as a BSTR.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void BeginCommandEventHandler([MarshalAs(UnmanagedType.BStr)] string CommandName);

}
