/*
 * Declares the COM interface for a solid entity on top of IBraratiaEntity and IBraratiaDbItem. Its
 * corner data is reached two ways: the Coordinates property for the whole set at once, and the
 * get_Coordinate/set_Coordinate pair for one index at a time. Normal and Thickness complete its
 * geometry. Every member is readable and writable.
 */
namespace LanlaZa {
    using System;


    #pragma warning disable 1591

    /// <summary>
    /// The COM identity and host type name. They are matched as written.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8011C179-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaSolid")]
    public interface IBraratiaSolid : IBraratiaEntity, IBraratiaDbItem {
        
        /// <summary>
        /// Reads or replaces the whole coordinate collection in one call, unlike the indexed
        /// Coordinate pair below.
        /// </summary>
        IBraratiaPoints Coordinates {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Coordinates", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Coordinates", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Has the same vector type and binding as IBraratiaShape.Normal.
        /// </summary>
        IBraratiaVector Normal {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Normal", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Normal", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        double Thickness {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Thickness", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Thickness", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
      
        /// <summary>
        /// Both methods bind to the one host member "Coordinate", a property that takes an index,
        /// which C# interfaces cannot declare by name. The getter uses GetProperty and the setter
        /// PutDispProperty. The result is typed as a points collection even for a single index.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Coordinate", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPoints get_Coordinate(int Index);
        
        /// <summary>
        /// The index comes first and the new value second, matching the parameter order the
        /// PutDispProperty binding passes to the indexed host property.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Coordinate", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
        void set_Coordinate(int Index, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints pVal);
    }
}
