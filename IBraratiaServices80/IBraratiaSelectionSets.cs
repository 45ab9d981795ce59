/*
 * Declares the COM interface for the collection of selection sets that belongs to a document.
 * Add(string) and Item(object) both return IBraratiaSelectionSet, which is the route by which
 * callers obtain a set. Remove takes the same loosely typed index as Item. Parent leads up to the
 * document, and each set's Parent leads back down to this collection.
 */
namespace LanlaZa {
    using System;


    #pragma warning disable 1591

    /// <summary>
    /// The COM identity and host type name. They are matched as written, like those on
    /// IBraratiaSelectionSet.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8011C10B-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaSelectionSets")]
    public interface IBraratiaSelectionSets : System.Collections.IEnumerable {
        
        IBraratiaApplication Application {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only count of entries, also reachable by enumerating through the inherited
        /// IEnumerable.
        /// </summary>
        int Count {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Count", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
        }
        
        /// <summary>
        /// Returns the document, closing the loop with IBraratiaSelectionSet.Document.
        /// </summary>
        IBraratiaDocument Parent {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Parent", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The name is marshalled as a BSTR. The signature does not say what happens when a name is
        /// reused.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Add", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSelectionSet Add([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The index is typed object, so its accepted kinds, such as a number or a name, are
        /// decided by the implementation and not by this signature.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Item", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSelectionSet Item(object Index);
        
        /// <summary>
        /// Takes the same object-typed index as Item, so whatever Item accepts is the natural thing
        /// to pass here.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Remove", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Remove(object Index);
    }
}
