/*
 * Handler shape receiving a command name as a BSTR, the same as BeginCommandEventHandler.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void EndCommandEventHandler([MarshalAs(UnmanagedType.BStr)] string CommandName);

}
