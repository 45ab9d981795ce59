/*
 * Describes one file dependency entry as a set of properties: feature and file names, the path
 * where it was found, size, time stamp, reference count, index and two GUID strings. Every
 * property has a getter only, mapped by HostMember with GetProperty, so values can be read but not
 * assigned through this interface. Strings arrive as BSTRs.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;


namespace LanlaZa
{
    [Guid("8503B7A3-4C93-484D-A83A-64845A88BE90")]
    [HostType("LanlaZa, LanlaZa.IBraratiaFileDependency")]
    public interface IBraratiaFileDependency
    {
        /// <summary>
        /// AffectsGraphics shares its name with a flag argument of CreateEntry on the collection
        /// interface.
        /// </summary>
        bool AffectsGraphics
        {
            [HostMember("AffectsGraphics", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }
        string Feature
        {
            [HostMember("Feature", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        string FileName
        {
            [HostMember("FileName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// FileSize and TimeStamp are 32-bit ints.
        /// </summary>
        int FileSize
        {
            [HostMember("FileSize", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }
        /// <summary>
        /// FingerprintGuid and VersionGuid come back as strings, not System.Guid values, so code
        /// that needs a Guid has to parse them.
        /// </summary>
        string FingerprintGuid
        {
            [HostMember("FingerprintGuid", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        string FoundPath
        {
            [HostMember("FoundPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        string FullFileName
        {
            [HostMember("FullFileName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Index is an int, the same type that RemoveEntry and UpdateEntry on the collection take.
        /// </summary>
        int Index
        {
            [HostMember("Index", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }
        bool IsModified
        {
            [HostMember("IsModified", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }
        int ReferenceCount
        {
            [HostMember("ReferenceCount", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }
        int TimeStamp
        {
            [HostMember("TimeStamp", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }
        string VersionGuid
        {
            [HostMember("VersionGuid", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }


}
