/*
 * Declares the COM-visible contract for a block: its origin, name, handle, owning document and
 * layout, and a set of parameterless or lightly parameterized methods the host runs by member
 * name. It extends IBraratiaEntities and repeats IEnumerable, so a block can be enumerated
 * directly with foreach. Properties without setters are read-only to callers, and Origin and Name
 * are the only writable ones. Interface values cross as COM interface pointers and strings as
 * BSTRs, as in the sibling interfaces.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("8011C125-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaBlock")]
    public interface IBraratiaBlock : IBraratiaEntities, System.Collections.IEnumerable {
        
        /// <summary>
        /// Origin is writable and exchanged as an IBraratiaPoint interface pointer in both
        /// directions.
        /// </summary>
        IBraratiaPoint Origin {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Origin", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Origin", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("Name", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("Name", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// IsXRef and IsLayout are getter-only and bound with GetProperty alone, so callers can
        /// query them but never assign them.
        /// </summary>
        bool IsXRef {
            [HostMemberAttribute("IsXRef", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        bool IsLayout {
            [HostMemberAttribute("IsLayout", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        /// <summary>
        /// Layout, Document and XRefDatabase each return an interface pointer and expose no setter.
        /// </summary>
        IBraratiaLayout Layout {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Layout", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        IBraratiaDocument Document {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Document", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        /// <summary>
        /// Handle comes back as a BSTR string rather than a number, and it has no setter.
        /// </summary>
        string Handle {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("Handle", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        IBraratiaDatabase XRefDatabase {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("XRefDatabase", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        /// <summary>
        /// DefaultParameterValue(true) records true as the default for DeleteOriginals in metadata,
        /// and the Entities selection set is passed as an interface pointer.
        /// </summary>
        [HostMemberAttribute("AddItems", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void AddItems([MarshalAs(UnmanagedType.Interface)] IBraratiaSelectionSet Entities, [DefaultParameterValue(true)] bool DeleteOriginals);
        
        /// <summary>
        /// TypeArray and DataArray are ref object, so the host can write its results back into the
        /// caller's variables, and the caller reads both after the call returns; AppName crosses as
        /// a BSTR.
        /// </summary>
        [HostMemberAttribute("GetXData", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void GetXData([MarshalAs(UnmanagedType.BStr)] string AppName, ref object TypeArray, ref object DataArray);
        
        /// <summary>
        /// Unlike GetXData, SetXData takes both arrays by value and has no AppName parameter; as
        /// object parameters with no MarshalAs, they marshal as VARIANTs.
        /// </summary>
        [HostMemberAttribute("SetXData", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void SetXData(object TypeArray, object DataArray);
        
        /// <summary>
        /// Delete and the following Bind, Detach, Unload and Reload are void and parameterless,
        /// each invoked on the host with InvokeMethod, and a failing HRESULT from the host surfaces
        /// in managed code as an exception.
        /// </summary>
        [HostMemberAttribute("Delete", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void Delete();
        
        [HostMemberAttribute("Bind", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void Bind();
        
        [HostMemberAttribute("Detach", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void Detach();
        
        [HostMemberAttribute("Unload", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void Unload();
        
        [HostMemberAttribute("Reload", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void Reload();
        
        /// <summary>
        /// FileName crosses to the host as a BSTR.
        /// </summary>
        [HostMemberAttribute("WBlock", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
        void WBlock([MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
