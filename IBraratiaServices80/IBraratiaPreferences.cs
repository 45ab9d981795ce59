namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaPreferences Interface</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPreferences")]
    public interface IBraratiaPreferences
    {
    }
}
