/*
 * Handler shape taking one add-in function name, passed in as a COM BSTR.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void AddinRunEventHandler([MarshalAs(UnmanagedType.BStr)] string AddinFunctionName);

}
