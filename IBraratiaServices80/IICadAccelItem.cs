/*
 * Read-only view of one shortcut entry. The command and ShrtcutKey strings come back as BSTRs
 * through host GetProperty bindings, with no setters, and Delete invokes the host's Delete member
 * on the entry.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;

namespace LanlaZa
{
    [Guid("F5996EF4-34AD-4742-A013-585DD13C1EE1"),
     HostType("LanlaZa, LanlaZa.IICadAccelItem")]
    public interface IICadAccelItem
    {
        string command { [return: MarshalAs(UnmanagedType.BStr)]
        [HostMember("command", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        string ShrtcutKey { [return: MarshalAs(UnmanagedType.BStr)]
        [HostMember("ShrtcutKey", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        [HostMember("Delete", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Delete();
    }
}
