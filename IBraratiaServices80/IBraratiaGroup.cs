/*
 * Declares the contract through which script code reaches one host-side group object. Each
 * accessor and method carries a HostMember attribute naming the host member and the reflection
 * binding used to reach it: GetProperty for reads, PutDispProperty for writes and InvokeMethod for
 * calls. Strings cross as BSTRs and object references as COM interface pointers. The interface is
 * enumerable and is also an IBraratiaDbItem, so a group can be iterated with foreach or passed
 * wherever a database item is expected.
 */
namespace LanlaZa {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    
    /// <summary>
    /// Guid gives the interface a fixed COM identity, and HostType names the host type this
    /// interface maps to, in namespace-and-type form.
    /// </summary>
    [Guid("9F882D97-F1D6-4A8A-993D-68D2D4E865A2")]
    [HostType("LanlaZa, LanlaZa.IBraratiaGroup")]
    public interface IBraratiaGroup : IEnumerable, IBraratiaDbItem {
        
        // Name [get, set] 
        string Name {
            // Name is the only property in this interface with both a getter and a setter; the
            // getter returns its value marshalled as a BSTR.
            [HostMember("Name", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter binds with PutDispProperty, the COM property-put form, rather than
            // BindingFlags.SetProperty.
            [HostMember("Name", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // Count [get] 
        int Count {
            // Count is read-only and pairs with Item(int) for index-based access, as an
            // alternative to enumeration.
            [HostMember("Count", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
        }
        
        // Layer [set] 
        string Layer {
            // Layer and every property after it in this interface declare only a setter. A value
            // can be pushed to the group through this interface but not read back, and code that
            // reads these properties does not compile.
            [HostMember("Layer", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // Linetype [set] 
        string Linetype {
            [HostMember("Linetype", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // LinetypeScale [set] 
        double LinetypeScale {
            [HostMember("LinetypeScale", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // Visible [set] 
        bool Visible {
            [HostMember("Visible", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // PlotStyleName [set] 
        string PlotStyleName {
            [HostMember("PlotStyleName", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // Lineweight [set] 
        IcLineWeight Lineweight {
            [HostMember("Lineweight", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // color [set] 
        Colors color {
            // The host member bound here is the lower-case name color. Binding uses the string in
            // HostMember, so that string must keep matching the host member exactly.
            [HostMember("color", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // TrueColor [set] 
        IBraratiaColor TrueColor {
            // TrueColor takes an IBraratiaColor passed as a COM interface pointer, unlike color,
            // which takes a Colors enum value.
            [HostMember("TrueColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        // Item [] 
        [HostMember("Item", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaEntity Item(int Index);
        
        // Highlight [] 
        [HostMember("Highlight", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void Highlight(bool HighlightFlag);
        
        // AppendItems [] 
        [HostMember("AppendItems", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void AppendItems(object Objects);
        
        // RemoveItems [] 
        [HostMember("RemoveItems", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void RemoveItems(object Objects);
        
        // Update [] 
        [HostMember("Update", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void Update();
    }
}
