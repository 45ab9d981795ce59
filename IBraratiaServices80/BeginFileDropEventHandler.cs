/*
 * The handler gets the dropped file's name as a BSTR and must assign the out Cancel flag.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void BeginFileDropEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName, out bool Cancel);

}
