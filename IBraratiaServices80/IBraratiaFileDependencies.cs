/*
 * Declares a host collection of file dependency entries that can be walked with foreach through
 * IEnumerable, counted, searched by feature and full file name, and changed by creating, removing
 * or updating entries. Each member is routed by its HostMember attribute to the host member of the
 * same name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;
using System.Collections;


namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.IBraratiaFileDependencies")]
    [Guid("5626C573-17FA-4939-A804-111288E02A3F")]
    public interface IBraratiaFileDependencies : IEnumerable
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
        /// CreateEntry takes two BSTR strings and two flags and returns an int.
        /// </summary>
        [HostMember("CreateEntry", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        int CreateEntry(
          [MarshalAs(UnmanagedType.BStr)] string Feature,
          [MarshalAs(UnmanagedType.BStr)] string FullFileName,
          bool AffectsGraphics,
          bool noIncrement);
        [HostMember("IndexOf", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        int IndexOf([MarshalAs(UnmanagedType.BStr)] string Feature, [MarshalAs(UnmanagedType.BStr)] string FullFileName);
        /// <summary>
        /// Item takes an object, passed as a VARIANT, while RemoveEntry and UpdateEntry take an int
        /// index.
        /// </summary>
        [HostMember("Item", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaFileDependency Item(object Index);
        [HostMember("RemoveEntry", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void RemoveEntry(int Index, bool forceRemove);
        [HostMember("UpdateEntry", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void UpdateEntry(int Index);
    }
}
