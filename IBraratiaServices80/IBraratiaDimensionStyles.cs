/*
 * Declares a COM-visible collection of dimension style objects exposed by a host application.
 * Callers can read its owning application, its document, its count and its handle, create a style
 * with Add, fetch one with Item, and walk all entries through the inherited non-generic
 * IEnumerable. Each member carries a host-member mapping and marshaling rules, so calls cross the
 * interop boundary as interface pointers or BSTR strings.
 */
namespace LanlaZa

{
    /// <summary>
    /// The fixed GUID identifies this interface to COM, so changing it breaks binding with the
    /// host's type; the host-type attribute names the host type this proxy stands for.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8011C128-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaDimensionStyles")]
    public interface IBraratiaDimensionStyles : System.Collections.IEnumerable
    {
        
        IBraratiaApplication Application
        {
            // Property getters bind with GetProperty while Add and Item below bind with
            // InvokeMethod, so the host is reached by a property read or a method call to match.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags = (System.Reflection.BindingFlags.Public 
                        | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Count is a plain int, so it needs no MarshalAs attribute, unlike the interface and
        /// string members.
        /// </summary>
        int Count
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Count", BindingFlags = (System.Reflection.BindingFlags.Public 
                        | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)))]
            get;
        }
        
        IBraratiaDocument Parent
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Parent", BindingFlags = (System.Reflection.BindingFlags.Public 
                        | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        IBraratiaDocument Document
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Document", BindingFlags = (System.Reflection.BindingFlags.Public 
                        | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Handle comes back as a BSTR marshaled to a managed string.
        /// </summary>
        string Handle
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Handle", BindingFlags = (System.Reflection.BindingFlags.Public 
                        | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Name crosses as a BSTR and the new style is returned as an interface pointer.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Add", BindingFlags = (System.Reflection.BindingFlags.Public 
                    | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDimensionStyle Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Index is typed object, so it crosses COM as a VARIANT and any value kind can be passed
        /// through to the host.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Item", BindingFlags = (System.Reflection.BindingFlags.Public 
                    | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDimensionStyle Item(object Index);
    }
}
