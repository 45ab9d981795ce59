/*
 * Declares the COM-visible collection of attributes, which callers can walk with foreach through
 * IEnumerable, size with Count, or reach one entry at a time through Item. Application and Parent
 * are read-only back-references. Parent is marshalled as IDispatch and typed object, so callers
 * must cast it.
 */
namespace LanlaZa {
    using System;
    using System.Collections;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("8011C182-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaAttributes")]
    public interface IBraratiaAttributes : IEnumerable {
        
        IBraratiaApplication Application {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Application", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        object Parent {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [HostMemberAttribute("Parent", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        int Count {
            [HostMemberAttribute("Count", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        /// <summary>
        /// Item is a method rather than a C# indexer and takes an object Index, so the declaration
        /// itself does not restrict the key to a number or a string; it returns an
        /// IBraratiaAttribute interface pointer.
        /// </summary>
        [HostMemberAttribute("Item", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaAttribute Item(object Index);
    }
}
