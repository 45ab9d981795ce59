/*
 * Declares the host trace entity as a COM interface extending IBraratiaEntity and IBraratiaDbItem.
 * Its corner points can be reached two ways: one at a time through an indexed Coordinate accessor
 * pair, or all together through the Coordinates property. Both return IBraratiaPoints. A normal
 * vector and a thickness are also exposed as read/write dispatch properties.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaTrace Interface</summary>
    [Guid("8011C17D-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaTrace")]
    public interface IBraratiaTrace : IBraratiaEntity, IBraratiaDbItem
    {
        # region Public Methods

        /// <summary>
        /// C# cannot declare a named property that takes an argument, so the indexed Coordinate
        /// getter is written as a method and bound with GetProperty under the host name Coordinate.
        /// </summary>
        [HostMemberAttribute("Coordinate", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoints get_Coordinate(int Index);


        /// <summary>
        /// Setter half of the same indexed property: it shares the host name Coordinate, but uses
        /// PutDispProperty and takes the index before the value. The valid index range is not set
        /// here.
        /// </summary>
        [HostMemberAttribute("Coordinate", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
        void set_Coordinate(
            int Index,
            [MarshalAs(UnmanagedType.Interface)]
            IBraratiaPoints pVal);
        #endregion Public Methods

        # region Public Properties

        /// <summary>
        /// Whole-collection form, which reads or replaces all points at once as one IBraratiaPoints
        /// interface pointer.
        /// </summary>
        IBraratiaPoints Coordinates
        {
            [HostMemberAttribute("Coordinates", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("Coordinates", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }


        /// <summary>
        /// Vector-valued, marshaled as an interface pointer like the Normal on the other entity
        /// interfaces.
        /// </summary>
        IBraratiaVector Normal
        {
            [HostMemberAttribute("Normal", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("Normal", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }


        /// <summary>
        /// Plain double read and written by property get/put, with no range declared.
        /// </summary>
        double Thickness
        {
            [HostMemberAttribute("Thickness", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Thickness", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        #endregion Public Properties
    }
}
