/*
 * Declares the contract through which add-in code reads and changes one inserted block in the
 * host, on top of the members it inherits from IBraratiaEntity and IBraratiaDbItem. None of the
 * members runs locally. HostTypeAttribute names the host type this interface stands for, and each
 * accessor or method carries a HostMemberAttribute that maps it to a host member by name and
 * binding flags. Getters bind with GetProperty, setters with PutDispProperty and the two methods
 * with InvokeMethod, so a call from managed code becomes a property get, property put or method
 * invoke on the host object.
 */
namespace LanlaZa {
    /// <summary>
    /// The host type string and the GuidAttribute below together fix the identity used to match
    /// this interface to the host side, so changing either one would break that match.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute(@"LanlaZa, LanlaZa.IBraratiaBlockInsert")]
    [System.Runtime.InteropServices.GuidAttribute("8011C168-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaBlockInsert : IBraratiaEntity, IBraratiaDbItem {
        /// <summary>
        /// InsertionPoint crosses as a COM interface pointer in both directions
        /// (UnmanagedType.Interface), so the setter takes an IBraratiaPoint object, not separate
        /// coordinate values.
        /// </summary>
        IBraratiaPoint InsertionPoint {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("InsertionPoint", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter binds with PutDispProperty, not PutRefDispProperty, so assignment goes
            // through the host's ordinary property put even though the value is an object.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("InsertionPoint", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Name is marshalled as a BSTR both ways and is the only settable string on this
        /// interface.
        /// </summary>
        string Name {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Name", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Name", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Only a getter is mapped, so assigning EffectiveName does not compile and it has to be
        /// read separately from Name.
        /// </summary>
        string EffectiveName {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EffectiveName", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// IsDynamicBlock and HasAttributes are get-only flags with no MarshalAs, so their bool
        /// conversion is left to the interop default.
        /// </summary>
        bool IsDynamicBlock {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("IsDynamicBlock", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
        }
        
        IBraratiaVector Normal {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Normal", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Normal", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        bool HasAttributes {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HasAttributes", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
        }
        
        /// <summary>
        /// Rotation and the three scale factors are plain doubles with no MarshalAs. Each has its
        /// own getter and setter, and no member here sets all three axis factors in one call.
        /// </summary>
        double Rotation {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Rotation", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Rotation", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        double XScaleFactor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("XScaleFactor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("XScaleFactor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        double YScaleFactor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("YScaleFactor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("YScaleFactor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        double ZScaleFactor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ZScaleFactor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ZScaleFactor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Explode is a method, not a property, so it binds with InvokeMethod and returns its
        /// IBraratiaSelectionSet as an interface pointer. Each call is a new invoke on the host.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Explode", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSelectionSet Explode();
        
        /// <summary>
        /// GetAttributes is also an InvokeMethod call that returns IBraratiaAttributes as an
        /// interface. HasAttributes above is the separate read-only flag on the same object.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetAttributes", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaAttributes GetAttributes();
    }
}
