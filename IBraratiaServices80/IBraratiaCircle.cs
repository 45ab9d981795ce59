/*
 * Defines the host circle entity as seen from add-in code, extending IBraratiaEntity and
 * IBraratiaDbItem with its own geometry members. Area and Circumference are read-only doubles.
 * Center, Normal, Radius, Thickness and Diameter each map a GetProperty getter and a
 * PutDispProperty setter onto the host member of the same name. Offset is the single method, bound
 * with InvokeMethod, and it returns a selection set.
 */
namespace LanlaZa {
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute(@"LanlaZa, LanlaZa.IBraratiaCircle")]
    [System.Runtime.InteropServices.GuidAttribute("8011C169-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaCircle : IBraratiaEntity, IBraratiaDbItem {
        /// <summary>
        /// Area and Circumference have getters only, so they are values the host reports and cannot
        /// be assigned through this interface.
        /// </summary>
        double Area {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Area", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
        }
        
        double Circumference {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Circumference", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
        }
        
        /// <summary>
        /// Center and Normal cross as interface pointers in both directions, so their setters take
        /// IBraratiaPoint and IBraratiaVector objects rather than raw coordinates.
        /// </summary>
        IBraratiaPoint Center {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Center", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Center", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        IBraratiaVector Normal {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Normal", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Normal", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Radius and Diameter are both settable doubles mapped to separate host members. This
        /// interface does not tie them together, so any link between them lives on the host side.
        /// </summary>
        double Radius {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Radius", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Radius", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Thickness is a plain settable double with no MarshalAs, like Radius.
        /// </summary>
        double Thickness {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Thickness", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Thickness", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        double Diameter {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Diameter", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Diameter", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Offset takes the distance as a double and returns an IBraratiaSelectionSet as an
        /// interface. Its parameter has the same name as the method, which C# allows.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Offset", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSelectionSet Offset(double Offset);
    }
}
