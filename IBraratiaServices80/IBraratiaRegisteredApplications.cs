/*
 * Declares the host-bound collection of registered applications. It offers a Count, the owning
 * document reachable through both Parent and Document, a string Handle, and Add and Item calls
 * that each return one IBraratiaRegisteredApplication. It extends the non-generic IEnumerable, so
 * foreach over it yields object, and each element has to be cast before its members can be used.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using LanlaZa;

namespace LanlaZa {
    /// <summary>
    /// Strings cross the boundary as BSTRs, since both Handle's return and Add's Name parameter are
    /// marked MarshalAs(UnmanagedType.BStr). Item is an ordinary method bound with InvokeMethod,
    /// not a C# indexer, so callers write Item(x) rather than using brackets. Its Index parameter
    /// is typed object, which leaves the kinds of key it accepts to the host. Every property here
    /// is get-only, so assigning Count, Parent, Document or Handle fails at compile time.
    /// </summary>
    [Guid("8011C124-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaRegisteredApplications")]
    public interface IBraratiaRegisteredApplications : IEnumerable {
        
        // Interface: IBraratiaRegisteredApplications
        // Member: Application
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaApplication Application { [HostMemberAttribute("Application", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegisteredApplications
        // Member: Count
        // Kind: PropertyGet
        // Parameter count: 0
        int Count { [HostMemberAttribute("Count", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; }
        
        // Interface: IBraratiaRegisteredApplications
        // Member: Parent
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaDocument Parent { [HostMemberAttribute("Parent", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegisteredApplications
        // Member: Document
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaDocument Document { [HostMemberAttribute("Document", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegisteredApplications
        // Member: Handle
        // Kind: PropertyGet
        // Parameter count: 0
        string Handle { [HostMemberAttribute("Handle", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.BStr)] get; }
        
        // Interface: IBraratiaRegisteredApplications
        // Member: Add
        // Kind: Method
        // Parameter count: 1
        [HostMemberAttribute("Add", BindingFlags=(System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaRegisteredApplication Add([MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        
        // Interface: IBraratiaRegisteredApplications
        // Member: Item
        // Kind: Method
        // Parameter count: 1
        [HostMemberAttribute("Item", BindingFlags=(System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaRegisteredApplication Item(object Index);
    }
}
