/*
 * Declares a collection contract for viewports, bound to the host member by member. It offers
 * read-only Application, Count, Parent, Document and Handle properties, Add to create a viewport
 * from a BStr name, and Item to look one up. Because it extends non-generic IEnumerable, foreach
 * also works over it.
 */
namespace LanlaZa 
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime; // For HostType and HostMember
    using System.Collections;
    using System.Reflection;
    
    
    /// <summary>
    /// Non-generic IEnumerable yields object, so each item from foreach must be cast to
    /// IBraratiaViewport before its members can be used.
    /// </summary>
    [Guid("8011C134-7E36-11D1-BC5A-0060089608A4"), HostType("LanlaZa, LanlaZa.IBraratiaViewports")]
    public interface IBraratiaViewports : IEnumerable
    {
        
        IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        int Count
        {
            [HostMember("Count", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
        }
        
        IBraratiaDocument Parent
        {
            [HostMember("Parent", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        IBraratiaDocument Document
        {
            [HostMember("Document", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Handle is read-only and marshalled as a BStr.
        /// </summary>
        string Handle
        {
            [HostMember("Handle", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Add marshals the name as a BStr and returns the new IBraratiaViewport as an interface
        /// pointer.
        /// </summary>
        [HostMember("Add", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaViewport Add([MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Index is typed object, which COM interop marshals as a VARIANT by default. Which kinds
        /// of key are accepted is left to the implementation.
        /// </summary>
        [HostMember("Item", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaViewport Item(object Index);
    }
}
