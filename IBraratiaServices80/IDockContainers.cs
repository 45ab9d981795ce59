/*
 * COM collection of dock containers, bound to the host through HostMember flags the same way
 * IDockContainer is. Count and Item read existing entries, and Add creates one from a name and
 * returns it as an IDockContainer. Because it extends the non-generic IEnumerable, foreach yields
 * object and each element needs a cast to IDockContainer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [Guid("E098C5B4-6185-436E-9F52-91A71BDC1A47"),
     HostType("LanlaZa, LanlaZa.IDockContainers")]
    public interface IDockContainers : IEnumerable
    {
        int Count { [HostMember("Count", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
        /// <summary>
        /// The index base is set by the host; this signature only fixes the index as an int.
        /// </summary>
        [HostMember("Item", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDockContainer Item(int Index);
        [HostMember("Add", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDockContainer Add([MarshalAs(UnmanagedType.BStr)] string Name);
        IBraratiaApplication Application { [return: MarshalAs(UnmanagedType.Interface)][HostMember("Application", BindingFlags = BindingFlags.Instance
            | BindingFlags.Public | BindingFlags.GetProperty)]get; }
    }
}
