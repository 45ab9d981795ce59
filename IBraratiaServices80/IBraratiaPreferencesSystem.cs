/*
 * Declares the host-bound view of system-wide preferences: a read-only Application back-reference
 * plus eight read-write boolean switches. Each accessor carries a HostMemberAttribute that names
 * the host member and the reflection BindingFlags used to reach it. Reads use GetProperty and
 * writes use PutDispProperty, so the get and set of one property resolve to the same host name
 * through two different dispatch kinds. Only Application adds MarshalAs(UnmanagedType.Interface)
 * on its return, because it hands back an interface rather than a plain bool. No member takes
 * parameters, and none of them depends on another being called first.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa {
    /// <summary>
    /// The Guid fixes the COM interface identifier this declaration binds to, so changing it breaks
    /// the match with the host interface. HostTypeAttribute ties the managed interface to the host
    /// type named by its assembly-qualified string. Renaming a C# property leaves the host member
    /// name recorded in its HostMemberAttribute string unchanged, so both must be edited together.
    /// Application has no setter, so assigning to it fails at compile time rather than at run time.
    /// </summary>
    [Guid("A1C99C10-D35B-4B71-90ED-3797364CF5D6")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPreferencesSystem")]
    public interface IBraratiaPreferencesSystem {
        
        // Interface: IBraratiaPreferencesSystem
        // Member: Application
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaApplication Application { [HostMemberAttribute("Application", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaPreferencesSystem
        // Member: BeepOnError
        // Kind: PropertyGet
        // Parameter count: 0
        bool BeepOnError { [HostMemberAttribute("BeepOnError", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("BeepOnError", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesSystem
        // Member: DisplayOLEScale
        // Kind: PropertyGet
        // Parameter count: 0
        bool DisplayOLEScale { [HostMemberAttribute("DisplayOLEScale", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("DisplayOLEScale", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesSystem
        // Member: EnableStartupDialog
        // Kind: PropertyGet
        // Parameter count: 0
        bool EnableStartupDialog { [HostMemberAttribute("EnableStartupDialog", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("EnableStartupDialog", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesSystem
        // Member: LoadBraratiaLspInAllDocuments
        // Kind: PropertyGet
        // Parameter count: 0
        bool LoadBraratiaLspInAllDocuments { [HostMemberAttribute("LoadBraratiaLspInAllDocuments", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("LoadBraratiaLspInAllDocuments", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesSystem
        // Member: ShowWarningMessages
        // Kind: PropertyGet
        // Parameter count: 0
        bool ShowWarningMessages { [HostMemberAttribute("ShowWarningMessages", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("ShowWarningMessages", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesSystem
        // Member: SingleDocumentMode
        // Kind: PropertyGet
        // Parameter count: 0
        bool SingleDocumentMode { [HostMemberAttribute("SingleDocumentMode", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("SingleDocumentMode", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesSystem
        // Member: StoreSQLIndex
        // Kind: PropertyGet
        // Parameter count: 0
        bool StoreSQLIndex { [HostMemberAttribute("StoreSQLIndex", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("StoreSQLIndex", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesSystem
        // Member: TablesReadOnly
        // Kind: PropertyGet
        // Parameter count: 0
        bool TablesReadOnly { [HostMemberAttribute("TablesReadOnly", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("TablesReadOnly", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
    }
}
