namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///The application host item: the object the host hands to ApplicationEntryPoint</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.Application")]
    public interface Application : IBraratiaApplication
    {
    }
}
