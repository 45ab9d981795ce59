/*
 * Declares the COM interface for a shape entity, built on IBraratiaEntity and IBraratiaDbItem,
 * which supply the common members. It adds placement values (InsertionPoint, Normal, Rotation),
 * size and slant values (Height, ScaleFactor, ObliqueAngle, Thickness) and a Name. Every member
 * here is both readable and writable, bound by GetProperty and PutDispProperty. All types are
 * written fully qualified, so the file needs no using directives.
 */
namespace LanlaZa {
    #pragma warning disable 1591

    /// <summary>
    /// The Guid and host type name are matched as written. They bind this interface to its host
    /// type independently of the two base interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8011C178-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaShape")]
    public interface IBraratiaShape : IBraratiaEntity, IBraratiaDbItem {
        
        /// <summary>
        /// An interface-typed point, marshalled as an interface pointer both ways. Reassigning it
        /// goes through PutDispProperty, the plain property put.
        /// </summary>
        IBraratiaPoint InsertionPoint {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("InsertionPoint", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("InsertionPoint", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Writable here, unlike the read-only Name on IBraratiaSelectionSet, and marshalled as a
        /// BSTR in both directions.
        /// </summary>
        string Name {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Name", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Name", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
       
        /// <summary>
        /// Is a vector, not a point, and uses the same interface marshalling as InsertionPoint.
        /// </summary>
        IBraratiaVector Normal {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Normal", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Normal", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A plain double with no unit stated by the signature. Callers must use whatever unit the
        /// implementation expects.
        /// </summary>
        double Rotation {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Rotation", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Rotation", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// A plain double. Whether zero or negative values are accepted is decided by the
        /// implementation.
        /// </summary>
        double Height {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Height", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Height", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// Separate from Height. The signature does not say how the two combine.
        /// </summary>
        double ScaleFactor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ScaleFactor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ScaleFactor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// An angle given as a double, with no unit stated here, just as for Rotation.
        /// </summary>
        double ObliqueAngle {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ObliqueAngle", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ObliqueAngle", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// Bears the same name and type as IBraratiaSolid.Thickness, but each binds through its own
        /// interface.
        /// </summary>
        double Thickness {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Thickness", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Thickness", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
    }
}
