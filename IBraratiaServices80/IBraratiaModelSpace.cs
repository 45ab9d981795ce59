namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaModelSpace Interface: the entities of a document's model space</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaModelSpace")]
    public interface IBraratiaModelSpace : IBraratiaEntities, System.Collections.IEnumerable
    {
    }
}
