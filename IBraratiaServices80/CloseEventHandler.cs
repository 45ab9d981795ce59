/*
 * The handler receives the document as a COM interface pointer typed IBraratiaDocument.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void CloseEventHandler([MarshalAs(UnmanagedType.Interface)] IBraratiaDocument Document);

}
