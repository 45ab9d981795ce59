/*
 * Handler shape receiving one string, FirstLine, marshaled as a COM BSTR.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void BeginLispEventHandler([MarshalAs(UnmanagedType.BStr)] string FirstLine);

}
