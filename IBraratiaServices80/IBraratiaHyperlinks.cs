/*
 * Declares the host-bound hyperlink collection. It can be walked with foreach because it is
 * IEnumerable, and it exposes a count, index-based Item, Add, DeleteItem and
 * SaveInformationToEntity, plus references to the application and the parent document. Add takes
 * the name as a BSTR and the description and named location as objects, and only the named
 * location is marked Optional.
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
    [Guid("15719805-7425-11D2-9125-0060973D0DDE")]
    [HostType("LanlaZa, LanlaZa.IBraratiaHyperlinks")]
    public interface IBraratiaHyperlinks : IEnumerable {
        
        // Application [get] 
        object Application {
            // As in IBraratiaHyperlink, Application is an untyped IDispatch object, so callers
            // must cast it or use late binding.
            [HostMember("Application", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        // Count [get] 
        int Count {
            [HostMember("Count", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
        }
        
        // Parent [get] 
        IBraratiaDocument Parent {
            // Unlike Application, Parent is typed, returning an IBraratiaDocument interface
            // pointer.
            [HostMember("Parent", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // Item [] 
        [HostMember("Item", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaHyperlink Item(int Index);
        
        // Add [] 
        [HostMember("Add", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaHyperlink Add([MarshalAs(UnmanagedType.BStr)] string Name, object Description, [Optional()] object NamedLocation);
        
        // DeleteItem [] 
        [HostMember("DeleteItem", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void DeleteItem([MarshalAs(UnmanagedType.Interface)] IBraratiaHyperlink pItemToDel);
        
        // SaveInformationToEntity [] 
        [HostMember("SaveInformationToEntity", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void SaveInformationToEntity();
    }
}
