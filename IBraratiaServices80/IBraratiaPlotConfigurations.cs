/*
 * Declares a COM-visible collection interface over the plot configuration interface, bound to host
 * members by name the same way: each property is read-only and bound with GetProperty, while Add
 * and Item are bound with InvokeMethod. Because it extends IEnumerable, implementers must also
 * supply GetEnumerator, and callers can enumerate it with foreach.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.IBraratiaPlotConfigurations")]
    [Guid("D2AD54DD-B58B-48AB-96D1-22FB36ECE8A0")]
    public interface IBraratiaPlotConfigurations : IEnumerable
    {
        IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        int Count
        {
            [HostMember("Count", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }

        /// <summary>
        /// Parent and Document share the same return type but are bound to separate host members.
        /// </summary>
        IBraratiaDocument Parent
        {
            [HostMember("Parent", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IBraratiaDocument Document
        {
            [HostMember("Document", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        string Handle
        {
            [HostMember("Handle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Takes the name as a BSTR and returns the resulting configuration as an interface
        /// pointer.
        /// </summary>
        [HostMember("Add", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPlotConfiguration Add([MarshalAs(UnmanagedType.BStr)] string Name);


        /// <summary>
        /// Item is declared as a method rather than a C# indexer, and its Index parameter is typed
        /// object, so the kind of key accepted is left to the host.
        /// </summary>
        [HostMember("Item", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return:MarshalAs(UnmanagedType.Interface)]
        IBraratiaPlotConfiguration Item(Object Index);

    }
}
