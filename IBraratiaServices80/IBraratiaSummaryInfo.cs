namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaSummaryInfo Interface</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaSummaryInfo")]
    public interface IBraratiaSummaryInfo
    {
    }
}
