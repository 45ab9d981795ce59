/*
 * Host table that creates and looks up IICadAccelItem entries. Add takes the key and command as
 * untyped objects and Item takes an object index, so the accepted value types are left to the
 * host. It has no Count and no enumerator.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;

namespace LanlaZa
{
    [Guid("D0D92725-C7F0-4051-948E-7C5676AD4BC4"),
     HostType("LanlaZa, LanlaZa.IICadAccelTable")]
    public interface IICadAccelTable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Add", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        IICadAccelItem Add(object Key, object CommandNam);
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Item", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        IICadAccelItem Item(object Index);
    }
}
