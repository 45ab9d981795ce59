namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaRegisteredApplication Interface</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaRegisteredApplication")]
    public interface IBraratiaRegisteredApplication
    {
    }
}
