/*
 * Handler shape receiving one drawing name, marshaled from COM as a BSTR.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void BeginOpenEventHandler([MarshalAs(UnmanagedType.BStr)] string DrawingName);

}
