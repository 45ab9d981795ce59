/*
 * Declares the contract a host object meets to be exposed as a view. It has read-write point and
 * vector properties, two read-write doubles and one read-only double, and it inherits the members
 * of IBraratiaTableItem and IBraratiaDbItem. Each accessor carries a HostMember attribute that
 * names the host member and the reflection binding kind: GetProperty for reads and
 * PutDispProperty, the COM dispatch property-put, for writes. Object-typed values cross as COM
 * interface pointers.
 */
namespace LanlaZa 
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime; // For HostType and HostMember
    using System.Reflection;
    
    
    /// <summary>
    /// The Guid fixes the COM identity of this interface. The HostType string repeats the namespace
    /// and interface name, so renaming either needs a matching edit in this string.
    /// </summary>
    [Guid("8011C131-7E36-11D1-BC5A-0060089608A4"), HostType("LanlaZa, LanlaZa.IBraratiaView")]
    public interface IBraratiaView : IBraratiaTableItem, IBraratiaDbItem
    {
        
        IBraratiaPoint Center
        {
            [HostMember("Center", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Center", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        IBraratiaVector Direction
        {
            [HostMember("Direction", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Direction", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Height and Width are plain doubles, so they carry no MarshalAs and cross as ordinary
        /// numeric values.
        /// </summary>
        double Height
        {
            [HostMember("Height", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("Height", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// LensLength declares only a getter with a GetProperty binding. Through this interface it
        /// can be read but never assigned.
        /// </summary>
        double LensLength
        {
            [HostMember("LensLength", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
        }
        
        /// <summary>
        /// Target has the same IBraratiaPoint type and interface marshaling in both directions as
        /// Center, so the two can be read and set the same way.
        /// </summary>
        IBraratiaPoint Target
        {
            [HostMember("Target", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Target", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        double Width
        {
            [HostMember("Width", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("Width", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
    }
}
