/*
 * Declares a host-bound hyperlink with readable and writable URL, description and named-location
 * strings, a read-only application reference and a Delete method. Strings cross as BSTRs, and each
 * member binds to the host by the name and binding kind in its HostMember attribute.
 */
namespace LanlaZa {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    
    /// <summary>
    /// Guid and HostType give this interface its COM identity and its host type name.
    /// </summary>
    [Guid("15719803-7425-11D2-9125-0060973D0DDE")]
    [HostType("LanlaZa, LanlaZa.IBraratiaHyperlink")]
    public interface IBraratiaHyperlink {
        
        // URL [get, set] 
        string URL {
            // The URL getter returns a BSTR; the setter below binds with PutDispProperty.
            [HostMember("URL", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("URL", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // URLDescription [get, set] 
        string URLDescription {
            [HostMember("URLDescription", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("URLDescription", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // Application [get] 
        object Application {
            // Application is returned as a late-bound IDispatch object, not as the typed
            // IBraratiaApplication that IBraratiaGroups exposes, so callers must cast it or use
            // dynamic binding.
            [HostMember("Application", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        // URLNamedLocation [get, set] 
        string URLNamedLocation {
            [HostMember("URLNamedLocation", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("URLNamedLocation", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // Delete [] 
        [HostMember("Delete", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void Delete();
    }
}
