namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///The document host item: the object the host hands to DocumentEntryPoint</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.Document")]
    public interface Document : IBraratiaDocument
    {
    }
}
