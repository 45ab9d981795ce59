/*
 * Declares the contract for a host window. It has read-only Application, Document, Parent and
 * Caption properties, a read-only 32-bit handle, read-write Visible and WindowState, and methods
 * to activate, close, scroll and get or set the window rectangle. Each member binds to the host by
 * the name in its HostMember attribute. Rectangle reads return through ref ints, while writes take
 * the same four values by value.
 */
namespace LanlaZa 
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime; // For HostType and HostMember
    using System.Reflection;
    
    
    /// <summary>
    /// Unlike the view and viewport contracts, this interface inherits nothing, so these members
    /// are its whole surface.
    /// </summary>
    [Guid("8011C105-7E36-11D1-BC5A-0060089608A4"), HostType("LanlaZa, LanlaZa.IBraratiaWindow")]
    public interface IBraratiaWindow
    {
        
        IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        IBraratiaDocument Document
        {
            [HostMember("Document", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        IBraratiaWindows Parent
        {
            [HostMember("Parent", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Caption has only a GetProperty binding, so it can be read but not assigned through this
        /// interface.
        /// </summary>
        string Caption
        {
            [HostMember("Caption", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        bool Visible
        {
            [HostMember("Visible", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("Visible", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// WindowHandle32 is a read-only uint.
        /// </summary>
        uint WindowHandle32
        {
            [HostMember("WindowHandle32", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
        }
        
        /// <summary>
        /// The property and its enum type share the name WindowState. Both accessors are bound, so
        /// the state can be read and written.
        /// </summary>
        WindowState WindowState
        {
            [HostMember("WindowState", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("WindowState", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        [HostMember("Activate", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void Activate();
        
        [HostMember("Close", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void Close();
        
        /// <summary>
        /// The four rectangle values come back only through the ref arguments, in Left, Top, Width,
        /// Height order. All four variables must be assigned before the call.
        /// </summary>
        [HostMember("GetWindowRect", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void GetWindowRect(ref int Left, ref int Top, ref int Width, ref int Height);
        
        /// <summary>
        /// SetWindowRect takes Width and Height, not Right and Bottom, so moving a window keeps the
        /// size values unchanged. If GetWindowRect yields 100, 50, 800, 600, shifting right by 20
        /// is SetWindowRect(120, 50, 800, 600).
        /// </summary>
        [HostMember("SetWindowRect", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void SetWindowRect(int Left, int Top, int Width, int Height);
        
        /// <summary>
        /// Scroll takes the horizontal and vertical flags as two separate enum types, so an X value
        /// cannot be passed where a Y value is expected.
        /// </summary>
        [HostMember("Scroll", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void Scroll(ScrollFlagsX FlagsX, ScrollFlagsY FlagsY);
    }
}
