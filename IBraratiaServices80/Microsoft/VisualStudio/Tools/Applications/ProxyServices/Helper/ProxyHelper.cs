/*
 * Holds one static host type provider shared by all code in the AppDomain, null until something
 * assigns it; EditorBrowsable and Browsable hide the class from IntelliSense and designers.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using Microsoft.Win32;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace Microsoft.VisualStudio.Tools.Applications.ProxyServices.Helper
{
    [EditorBrowsable(EditorBrowsableState.Never),
     Browsable(false)]
    internal class ProxyHelper
    {
        internal static IHostTypeProvider hostTypeProvider;
    }
}
