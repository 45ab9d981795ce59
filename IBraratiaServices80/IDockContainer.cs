/*
 * COM-visible contract for one dockable container held by the host. Every member carries
 * HostMember, which names the host member and gives reflection binding flags: GetProperty for
 * reads, PutDispProperty for writes and InvokeMethod for calls. States such as docking, floating
 * and visibility are exposed as int, not bool, and strings cross as BSTRs. Containers are returned
 * by IDockContainers.Add and Item, and Application leads back to the host application object.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    /// <summary>
    /// The Guid gives the COM interface identity, and HostType names the host type this interface
    /// maps to.
    /// </summary>
    [Guid("4A760D81-D121-4490-A45D-8ADF8A4086E1"),
     HostType("LanlaZa, LanlaZa.IDockContainer")]
    public interface IDockContainer
    {
        /// <summary>
        /// Both accessors bind to the host member AllowDocking; the setter uses PutDispProperty,
        /// the reflection flag for assigning a COM property by value.
        /// </summary>
        int AllowDocking { [HostMember("AllowDocking", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("AllowDocking", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.PutDispProperty)]set; }
        [HostMember("Float", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Float();
        [HostMember("Dock", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Dock();
        /// <summary>
        /// FloatingRect is marked Optional, so callers may pass only DockingPosition; neither
        /// parameter's valid values are constrained by this signature.
        /// </summary>
        [HostMember("SetPreferredDockPosition", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void SetPreferredDockPosition(int DockingPosition, [Optional]object FloatingRect);
        /// <summary>
        /// Read-only and typed int, not bool, like the other state properties here.
        /// </summary>
        int IsFloating { [HostMember("IsFloating", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        int EnableDockPositions { [HostMember("EnableDockPositions", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("EnableDockPositions", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.PutDispProperty)]set; }
        string Name { [HostMember("Name", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)][return: MarshalAs(UnmanagedType.BStr)]get; }
        /// <summary>
        /// Returned as an IDispatch pointer held in a plain object, so callers need a cast or late
        /// binding to use it.
        /// </summary>
        object Control { [return: MarshalAs(UnmanagedType.IDispatch)][HostMember("Control", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        int Visible { [HostMember("Visible", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        int Width { [HostMember("Width", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        int Height { [HostMember("Height", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        int DockedPosition { [HostMember("DockedPosition", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        [HostMember("Hide", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Hide();
        [HostMember("Show", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Show();
        [HostMember("Destroy", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Destroy();
        int SaveSettings { [HostMember("SaveSettings", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("SaveSettings", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.PutDispProperty)]set; }
        /// <summary>
        /// Both minimums come first, then both maximums; nothing in this signature checks the
        /// order, so swapped pairs pass through unchanged.
        /// </summary>
        [HostMember("SetMinMaxFloatSizes", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void SetMinMaxFloatSizes(int cxMin, int cyMin, int cxMax, int cyMax);
        [HostMember("SetFixedDockSize", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void SetFixedDockSize(int cxWidth, int cyHeight);
        [HostMember("LockContainer", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void LockContainer(int Block);
        /// <summary>
        /// Returns an IBraratiaApplication marshaled as a COM interface pointer rather than as
        /// IDispatch.
        /// </summary>
        IBraratiaApplication Application { [return: MarshalAs(UnmanagedType.Interface)][HostMember("Application", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        /// <summary>
        /// The only string property here with a setter; both directions marshal as BSTR, while Name
        /// stays read-only.
        /// </summary>
        string Caption { [HostMember("Caption", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)][return: MarshalAs(UnmanagedType.BStr)]get; [HostMember("Caption", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.PutDispProperty)][param: MarshalAs(UnmanagedType.BStr)]set; }
        int DefaultLoad { [HostMember("DefaultLoad", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
    }
}
