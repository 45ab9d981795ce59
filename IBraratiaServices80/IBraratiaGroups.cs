/*
 * Declares the host-bound collection of groups. It reaches the owning application and document,
 * reports a count and a handle, creates a group by name with Add and fetches one with Item. Every
 * member binds to the host by the name and binding kind in its HostMember attribute, and the
 * collection can also be walked with foreach because it is IEnumerable.
 */
namespace LanlaZa {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    
    /// <summary>
    /// Guid and HostType give this interface its COM identity and its host type name.
    /// </summary>
    [Guid("3141C915-3408-43E6-8AD7-71C4B359842E")]
    [HostType("LanlaZa, LanlaZa.IBraratiaGroups")]
    public interface IBraratiaGroups : IEnumerable {
        
        // Application [get] 
        IBraratiaApplication Application {
            // Returns the application as a typed interface pointer, so callers get
            // IBraratiaApplication members without casting.
            [HostMember("Application", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // Count [get] 
        int Count {
            [HostMember("Count", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
        }
        
        // Parent [get] 
        IBraratiaDocument Parent {
            // Parent and Document share the IBraratiaDocument return type but bind to separate
            // host members, Parent and Document.
            [HostMember("Parent", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // Document [get] 
        IBraratiaDocument Document {
            [HostMember("Document", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // Handle [get] 
        string Handle {
            // Handle comes back as a BSTR string, not as a numeric value.
            [HostMember("Handle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        // Add [] 
        [HostMember("Add", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaGroup Add([MarshalAs(UnmanagedType.BStr)] string Name);
        
        // Item [] 
        [HostMember("Item", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaGroup Item(object Index);
    }
}
