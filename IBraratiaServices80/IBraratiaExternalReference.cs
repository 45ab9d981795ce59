/*
 * Extends the entity interface with placement data: an insertion point, a normal vector, a
 * rotation, separate X, Y and Z scale factors, a name and a path, plus attribute access. As in the
 * base interface, each accessor and the one method are routed to a same-named host member by their
 * HostMember attributes, with strings as BSTRs and objects as interface pointers. Any code holding
 * one of these can also call every inherited entity member, such as Move or Erase.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;

namespace LanlaZa
{
    /// <summary>
    /// Listing IBraratiaDbItem again adds no members, since IBraratiaEntity already derives from
    /// it.
    /// </summary>
    [Guid("8011C17F-7E36-11D1-BC5A-0060089608A4")]
    [HostType( "LanlaZa, LanlaZa.IBraratiaExternalReference")]
    public interface IBraratiaExternalReference : IBraratiaEntity, IBraratiaDbItem
    {
        /// <summary>
        /// InsertionPoint is marshalled as an interface pointer in both directions.
        /// </summary>
        IBraratiaPoint InsertionPoint
        {
            [HostMember("InsertionPoint", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("InsertionPoint", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        string Name
        {
            [HostMember("Name", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("Name", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Normal is read and written as an IBraratiaVector interface pointer.
        /// </summary>
        IBraratiaVector Normal
        {
            [HostMember("Normal", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Normal", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// HasAttributes is read-only, while the attributes themselves come from the separate
        /// GetAttributes method.
        /// </summary>
        bool HasAttributes
        {
            [HostMember("HasAttributes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }
        /// <summary>
        /// Path is read and written as a BSTR string, the same way as Name.
        /// </summary>
        string Path
        {
            [HostMember("Path", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("Path", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        double Rotation
        {
            [HostMember("Rotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("Rotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The three scale factors are independent doubles, each with its own getter and setter.
        /// </summary>
        double XScaleFactor
        {
            [HostMember("XScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("XScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        double YScaleFactor
        {
            [HostMember("YScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("YScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        double ZScaleFactor
        {
            [HostMember("ZScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ZScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// GetAttributes is a method call rather than a property and returns the attributes
        /// collection as an interface pointer.
        /// </summary>
        [HostMember("GetAttributes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaAttributes GetAttributes();
    }
}
