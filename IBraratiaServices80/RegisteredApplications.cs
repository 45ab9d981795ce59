/*
 * Declares a MarshalByRefObject collection of registered applications whose members are tied to
 * host-side names by HostMember and HostEvent attributes, with marshaling marked for COM callers.
 * Add takes a name and Item takes an untyped index, and both return an
 * IBraratiaRegisteredApplication. GetEnumerator lets the collection be used with foreach through
 * IEnumerable. Every getter and method body executes throw null, which raises
 * NullReferenceException when called directly, and both event accessors have empty bodies.
 */
namespace LanlaZa
{
    /// <summary>
    /// The fixed GUID gives the class a stable COM identity. HostType names the host type as a
    /// string and names a separate source interface GUID for events.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8011C144-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.RegisteredApplications", SourceInterfaceGuid="C5A114D4-A3A7-4356-96CB-A4CF2FECB503")]
    public class RegisteredApplications : System.MarshalByRefObject, IBraratiaRegisteredApplications, System.Collections.IEnumerable, _EBraratiaGlobal
    {
        /// <summary>
        /// Marshaled as a COM interface pointer and bound to the host member Application as an
        /// instance property getter.
        /// </summary>
        public virtual IBraratiaApplication Application
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get
            {
                throw null;
            }
        }
        /// <summary>
        /// Bound to the host's Count getter. This property has no setter, so callers cannot assign
        /// a count.
        /// </summary>
        public virtual int Count
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Count", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
        }
        /// <summary>
        /// Parent and Document both return IBraratiaDocument and are bound to different host member
        /// names, so each property must keep its own name string.
        /// </summary>
        public virtual IBraratiaDocument Parent
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Parent", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get
            {
                throw null;
            }
        }
        public virtual IBraratiaDocument Document
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Document", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get
            {
                throw null;
            }
        }
        /// <summary>
        /// Returned as a BSTR, which COM callers receive as a length-prefixed Unicode string rather
        /// than a pointer.
        /// </summary>
        public virtual string Handle
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Handle", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get
            {
                throw null;
            }
        }
        /// <summary>
        /// The Name argument is also marshaled as a BSTR, and the result is returned as a COM
        /// interface pointer.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Add", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual IBraratiaRegisteredApplication Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name)
        {
            throw null;
        }
        /// <summary>
        /// Index is typed as object, so the code puts no compile-time limit on whether a caller
        /// passes a number, a string or another value.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Item", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual IBraratiaRegisteredApplication Item(object Index)
        {
            throw null;
        }
        /// <summary>
        /// Bound to the host name _NewEnum, the conventional COM enumerator member. The enumerator
        /// is returned as an IUnknown pointer.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("_NewEnum", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            throw null;
        }
        /// <summary>
        /// Both accessors share host event id 26 and differ only by HostEventMethodType. With empty
        /// bodies, adding or removing a handler stores nothing.
        /// </summary>
        public virtual event ModifiedEventHandler Modified
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostEventAttribute(26, HostEventMethodType=Microsoft.VisualStudio.Tools.Applications.Runtime.HostEventMethodType.AddEventHandler)]
            add
            {
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostEventAttribute(26, HostEventMethodType=Microsoft.VisualStudio.Tools.Applications.Runtime.HostEventMethodType.RemoveEventHandler)]
            remove
            {
            }
        }
    }
}
