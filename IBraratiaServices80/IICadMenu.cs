/*
 * Host menu that grows through three calls, AddMenuItem, AddSubMenu and AddSeparator, each placed
 * by an untyped Index. AddSubMenu returns another IICadMenu, so menus nest and the same calls
 * apply at each level. get_SubMenu fetches a nested menu back, Item fetches a leaf IICadMenuItem,
 * and Delete invokes the host's Delete member on this menu.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;

namespace LanlaZa
{
    [Guid("5C2FA6DB-F117-4230-B1D7-6F5FAA52D6C3"),
     HostType("LanlaZa, LanlaZa.IICadMenu")]
    public interface IICadMenu
    {
        /// <summary>
        /// Label and Macro cross as BSTRs, while Index is an untyped object whose accepted form the
        /// host decides.
        /// </summary>
        [HostMember("AddMenuItem", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IICadMenuItem AddMenuItem(
        object Index,
        [MarshalAs(UnmanagedType.BStr)] string Label,
        [MarshalAs(UnmanagedType.BStr)] string Macro);
        [HostMember("AddSubMenu", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IICadMenu AddSubMenu(
        object Index,
        [MarshalAs(UnmanagedType.BStr)] string Label);
        [HostMember("AddSeparator", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void AddSeparator(object Index);
        [HostMember("Item", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IICadMenuItem Item(object Index);
        [HostMember("Delete", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Delete();
        /// <summary>
        /// C# cannot declare a named property with parameters, so the host's SubMenu property
        /// appears as a get_ method bound with GetProperty and an Index argument.
        /// </summary>
        [HostMember("SubMenu", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.GetProperty)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IICadMenu get_SubMenu(object Index);
        string Name { [return: MarshalAs(UnmanagedType.BStr)]
        [HostMember("Name", BindingFlags = BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.GetProperty)]get; }
    }
}
