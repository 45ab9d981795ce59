/*
 * Menu entry handle returned by IICadMenu.AddMenuItem and Item; it exposes only its Name, read as
 * a BSTR, and Delete, both bound to same-named host members.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;

namespace LanlaZa
{
    [Guid("F3621EA3-93ED-4BC9-A936-6B26D1BF1178"),
     HostType("LanlaZa, LanlaZa.IICadMenuItem")]
    public interface IICadMenuItem
    {
        [HostMember("Delete", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Delete();
        string Name { [return: MarshalAs(UnmanagedType.BStr)]
        [HostMember("Name", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.GetProperty)]get; }
    }
}
