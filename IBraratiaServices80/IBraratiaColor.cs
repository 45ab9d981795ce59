/*
 * Gives add-in code a host color object that can be described three ways: an integer EntityColor,
 * a Colors index, or separate red, green and blue components, plus a color name within a named
 * book. EntityColor, ColorIndex and ColorMethod can be read and set. The components and the two
 * names are read-only here and are written through SetRGB, SetNames or SetColorBookColor. As with
 * the other host interfaces, HostMemberAttribute maps each accessor and method to a host member by
 * name, and the string members travel as BSTRs.
 */
namespace LanlaZa {
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute(@"LanlaZa, LanlaZa.IBraratiaColor")]
    [System.Runtime.InteropServices.GuidAttribute("15719801-7425-11D2-9125-0060973D0DDE")]
    public interface IBraratiaColor {
        /// <summary>
        /// EntityColor carries the color as one int with get and put access, alongside the
        /// per-component getters below.
        /// </summary>
        int EntityColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EntityColor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EntityColor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// ColorName and BookName have getters only. Both are written together, either by SetNames
        /// or by SetColorBookColor.
        /// </summary>
        string ColorName {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ColorName", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        string BookName {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("BookName", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Red, Blue and Green are declared in that order but bound by name through
        /// HostMemberAttribute. None of them has a setter, so SetRGB is the way to change them.
        /// </summary>
        int Red {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Red", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
        }
        
        int Blue {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Blue", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
        }
        
        int Green {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Green", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
        }
        
        /// <summary>
        /// ColorMethod is typed IcColorMethod and ColorIndex is typed Colors. Both are readable and
        /// settable with no MarshalAs.
        /// </summary>
        IcColorMethod ColorMethod {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ColorMethod", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ColorMethod", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        Colors ColorIndex {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ColorIndex", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ColorIndex", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// SetNames takes ColorName first and BookName second, the reverse of SetColorBookColor, so
        /// moving a call from one method to the other needs the arguments swapped too.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetNames", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        void SetNames([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ColorName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BookName);
        
        /// <summary>
        /// SetRGB takes Red, Green, Blue in that order, which differs from the Red, Blue, Green
        /// order of the getters above, so check positional arguments against this signature.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetRGB", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        void SetRGB(int Red, int Green, int Blue);
        
        /// <summary>
        /// SetColorBookColor takes BookName first and ColorName second, both as BSTRs.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetColorBookColor", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        void SetColorBookColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BookName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ColorName);
    }
}
