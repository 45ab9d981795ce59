/*
 * Describes a host matrix of double values that add-in code reads and writes by row and column.
 * The HostType attribute ties it to the host type named there, and each HostMember attribute binds
 * a member to the host member of that name.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaMatrix Interface</summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaMatrix")]
    public interface IBraratiaMatrix
    {
        /// <summary>
        /// Both properties bind with GetProperty and come back marshalled as COM interfaces.
        /// </summary>
        IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IBraratiaLibrary Parent
        {
            [HostMember("Parent", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Methods bind with InvokeMethod instead. SetValue takes the new value after the row and
        /// column.
        /// </summary>
        [HostMember("GetValue", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        double GetValue(int Row, int Column);

        [HostMember("SetValue", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void SetValue(int Row, int Column, double Value);
    }
}
