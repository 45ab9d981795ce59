namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaMText Interface</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaMText")]
    public interface IBraratiaMText : IBraratiaEntity
    {
    }
}
