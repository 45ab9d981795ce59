/*
 * Declares a single point with read-write double coordinates x, y and z. It also gives read-only
 * links to an IBraratiaApplication, a parent IBraratiaLibrary and an IBraratiaPoints collection,
 * plus the same point viewed as an IBraratiaVector. Every interface-typed getter is marked
 * MarshalAs(UnmanagedType.Interface), so those results cross the boundary as COM interface
 * pointers. Each member's HostMember attribute gives the host name and binding flags that the call
 * dispatches with.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;


    [Guid("8011C107-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaPoint")]
    public interface IBraratiaPoint
    {
        IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        IBraratiaLibrary Parent
        {
            [HostMember("Parent", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IBraratiaPoints PointsCollection
        {
            [HostMember("PointsCollection", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The HostMember string, not the C# property name, is the name used for dispatch. Here
        /// both are the lower-case x, and y and z below follow the same pattern with the same get
        /// and put flags.
        /// </summary>
        double x
        {
            [HostMember("x", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("x", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        double y
        {
            [HostMember("y", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("y", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        double z
        {
            [HostMember("z", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("z", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// AsVector has a getter and no setter, so this interface can read the vector form but
        /// cannot assign a vector back to the point through it.
        /// </summary>
        IBraratiaVector AsVector
        {
            [HostMember("AsVector", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
