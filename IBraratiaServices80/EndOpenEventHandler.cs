/*
 * Handler shape receiving one drawing name marshaled as a COM BSTR.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void EndOpenEventHandler([MarshalAs(UnmanagedType.BStr)] string DrawingName);

}
