/*
 * Describes the host's collection of block definitions as seen from add-in code. The collection is
 * enumerable through IEnumerable, reports Count, and links back to the application and the owning
 * document. Add creates an item from an insertion point and a name, and Item fetches one. The
 * collection also exposes Delete, an extension dictionary, and extended-data get and set.
 * HostMemberAttribute maps every member to a host member, with getters bound by GetProperty and
 * methods by InvokeMethod, and no member here has a setter.
 */
namespace LanlaZa {
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute(@"LanlaZa, LanlaZa.IBraratiaBlocks")]
    [System.Runtime.InteropServices.GuidAttribute("8011C126-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaBlocks : System.Collections.IEnumerable {
        IBraratiaApplication Application {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Count has only a getter and is read from the host on each access.
        /// </summary>
        int Count {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Count", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            get;
        }
        
        /// <summary>
        /// Parent and Document are both get-only IBraratiaDocument references bound to different
        /// host member names, so each read is its own host call.
        /// </summary>
        IBraratiaDocument Parent {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Parent", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        IBraratiaDocument Document {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Document", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        string Handle {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Handle", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Add takes the point as an interface pointer and the name as a BSTR, and returns the new
        /// IBraratiaBlock through the same interface marshalling.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Add", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaBlock Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Item is an InvokeMethod call, not a C# indexer. Its Index is typed object, so this
        /// signature does not limit the kinds of key a caller can pass.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Item", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaBlock Item(object Index);
        
        /// <summary>
        /// Delete takes no arguments and returns nothing, so it acts on this collection object
        /// itself.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Delete", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        void Delete();
        
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetExtensionDictionary", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDictionary GetExtensionDictionary();
        
        /// <summary>
        /// GetXData returns its results through the two ref object parameters, so the caller passes
        /// variables that may be replaced on return. AppName is sent as a BSTR.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetXData", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        void GetXData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, ref object TypeArray, ref object DataArray);
        
        /// <summary>
        /// Unlike GetXData, SetXData has no AppName parameter, and its two arrays are passed by
        /// value as plain object, not by ref.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetXData", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance))]
        void SetXData(object TypeArray, object DataArray);
    }
}
