namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaMline Interface</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaMline")]
    public interface IBraratiaMline : IBraratiaEntity
    {
    }
}
