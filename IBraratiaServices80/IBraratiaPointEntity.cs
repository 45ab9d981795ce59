/*
 * Declares a point entity that extends IBraratiaEntity and IBraratiaDbItem with a coordinate set,
 * a normal vector and a thickness, all read-write. Coordinates travel as IBraratiaPoints
 * collections in both directions. An indexed Coordinate property is exposed as a get_ and set_
 * method pair bound to one host member name.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;


    [Guid("8011C171-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaPointEntity")]
    public interface IBraratiaPointEntity : IBraratiaEntity,
        IBraratiaDbItem
    {
        /// <summary>
        /// Both the getter's return value and the setter's value are marshaled as COM interface
        /// pointers, so the setter takes a whole IBraratiaPoints object rather than raw numbers.
        /// </summary>
        IBraratiaPoints Coordinates
        {
            [HostMember("Coordinates", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Coordinates", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        IBraratiaVector Normal
        {
            [HostMember("Normal", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Normal", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        double Thickness
        {
            [HostMember("Thickness", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("Thickness", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// C# cannot declare a named property that takes an index argument, so Coordinate appears
        /// here as the methods get_Coordinate and set_Coordinate. Their HostMember flags,
        /// GetProperty and PutDispProperty, make the host treat them as one indexed property rather
        /// than two methods.
        /// </summary>
        [HostMember("Coordinate", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)] [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoints get_Coordinate(int Index);
        /// <summary>
        /// The index comes first and the new value last, matching the argument order of an indexed
        /// property put. The value is passed as an interface pointer.
        /// </summary>
        [HostMember("Coordinate", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
        void set_Coordinate(int Index, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoints pVal);
    }
}
