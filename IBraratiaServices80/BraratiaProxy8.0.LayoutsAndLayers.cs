/*
 * Declares the proxy interfaces that add-in code uses to reach host objects for layouts, layers,
 * saved layer states, infinite lines and raster images. Each interface carries a HostTypeAttribute
 * naming the host type it stands for and a fixed GUID. Each member carries a HostMemberAttribute
 * whose BindingFlags say how a call is forwarded: GetProperty for reads, PutDispProperty for
 * writes and InvokeMethod for methods. Strings cross as BSTRs and object references as COM
 * interface pointers. The two collection interfaces hand out single items through Add and Item and
 * can also be walked with foreach, while the item interfaces inherit shared members from base
 * proxies such as IBraratiaDbItem.
 */
namespace LanlaZa {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.AddIn;
    
    
    /// <summary>
    /// Collection proxy for layouts. Inheriting the non-generic IEnumerable lets foreach walk it,
    /// but each element arrives as object, so callers cast it, for example to IBraratiaLayout. The
    /// GUID is a fixed literal that gives the interface its COM identity, so editing it gives the
    /// interface a different identity.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaLayouts")]
    [GuidAttribute("FE47A53C-68D2-4AE1-94EA-1D4C9C76D374")]
    public interface IBraratiaLayouts : System.Collections.IEnumerable
    {
        /// <summary>
        /// Read-only: only a getter is declared, so there is one GetProperty binding and no write
        /// path. The result is marshalled as a COM interface pointer to the application proxy.
        /// </summary>
        IBraratiaApplication Application
        {
            // The first argument names the host member as a string, separate from the C# property
            // name. The flags combine Instance and Public with GetProperty, which marks the call
            // as a property read.
            [HostMemberAttribute("Application", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Count is a plain int, so it needs no MarshalAs directive, unlike the reference-typed
        /// members around it.
        /// </summary>
        int Count
        {
            // Same binding pattern as Application, but without a return directive because an int
            // crosses the boundary as a value.
            [HostMemberAttribute("Count", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
        }
        
        /// <summary>
        /// Parent and Document both return IBraratiaDocument, but each is forwarded under its own
        /// host member name through its own binding.
        /// </summary>
        IBraratiaDocument Parent
        {
            [HostMemberAttribute("Parent", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        IBraratiaDocument Document
        {
            // The return directive marshals the document as an interface pointer, the same as for
            // Parent.
            [HostMemberAttribute("Document", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Handle comes back as a BSTR, which interop maps to a .NET string. No setter is declared,
        /// so it cannot be written through this proxy.
        /// </summary>
        string Handle
        {
            [HostMemberAttribute("Handle", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Add takes the new layout's name as a BSTR and returns the created item as an interface
        /// pointer. InvokeMethod marks this as a method call rather than a property access. Any
        /// check on empty or duplicate names takes place in the host call, because an interface
        /// carries no body.
        /// </summary>
        [HostMemberAttribute("Add", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                    | System.Reflection.BindingFlags.InvokeMethod))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaLayout Add([MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Index is typed object, which COM interop marshals as a VARIANT by default. This lets one
        /// method pass different kinds of key without overloads, and the compiler does not restrict
        /// what is passed.
        /// </summary>
        [HostMemberAttribute("Item", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                    | System.Reflection.BindingFlags.InvokeMethod))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaLayout Item(object Index);
    }
    
    /// <summary>
    /// Single-layout proxy. It adds only Block and TabOrder, and the rest of its members come from
    /// IBraratiaPlotConfiguration and IBraratiaDbItem. As a result, a layout can be passed wherever
    /// either base interface is expected.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaLayout")]
    [GuidAttribute("D5FA29D5-8C93-4C49-AB6D-8BA58B38224F")]
    public interface IBraratiaLayout : IBraratiaPlotConfiguration, IBraratiaDbItem
    {
        /// <summary>
        /// Get-only. It returns an IBraratiaBlock as an interface pointer through a GetProperty
        /// binding.
        /// </summary>
        IBraratiaBlock Block
        {
            [HostMemberAttribute("Block", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// TabOrder is the one writable member of this interface. Its getter and setter each carry
        /// their own HostMemberAttribute under the same host name.
        /// </summary>
        int TabOrder
        {
            [HostMemberAttribute("TabOrder", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            // The setter uses PutDispProperty, the dispatch property-put flag, so an assignment is
            // forwarded as a property write carrying the int. This declaration places no range
            // check on the value.
            [HostMemberAttribute("TabOrder", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
    }
    
    /// <summary>
    /// Layer proxy that combines the table-item and database-item bases with its own display, plot
    /// and color members. Every member except IsRgbColorSupported is a read/write pair, bound as
    /// GetProperty and PutDispProperty under the same host name.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaLayer")]
    [GuidAttribute("8011C129-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaLayer : IBraratiaTableItem, IBraratiaDbItem
    {
        /// <summary>
        /// The lower-case name appears in the C# property and in both attribute strings. The two
        /// attribute strings have to stay identical so that reads and writes reach the same host
        /// member. The enum type Colors needs no MarshalAs directive.
        /// </summary>
        Colors color
        {
            [HostMemberAttribute("color", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            // The write half of color: the same host name, but with PutDispProperty in place of
            // GetProperty.
            [HostMemberAttribute("color", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// TrueColor passes an IBraratiaColor in both directions. The getter therefore needs a
        /// return directive and the setter a param directive, one for each direction.
        /// </summary>
        IBraratiaColor TrueColor
        {
            [HostMemberAttribute("TrueColor", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            // In C#, the param target applies the directive to the setter's implicit value
            // parameter, which is how a property setter gets a marshalling directive.
            [HostMemberAttribute("TrueColor", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Freeze, LayerOn and Lock are plain bools with no MarshalAs directive, each with separate
        /// read and write bindings.
        /// </summary>
        bool Freeze
        {
            [HostMemberAttribute("Freeze", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Freeze", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        bool LayerOn
        {
            [HostMemberAttribute("LayerOn", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("LayerOn", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// Linetype crosses as a BSTR in both directions. The getter uses a return directive and
        /// the setter a param directive.
        /// </summary>
        string Linetype
        {
            [HostMemberAttribute("Linetype", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("Linetype", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same bool read/write pattern as Freeze, under its own host member name.
        /// </summary>
        bool Lock
        {
            [HostMemberAttribute("Lock", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Lock", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// Lineweight is typed IcLineWeight and carries no marshalling directive on either
        /// accessor.
        /// </summary>
        IcLineWeight Lineweight
        {
            [HostMemberAttribute("Lineweight", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Lineweight", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// PlotStyleName follows the same two-way BSTR pattern as Linetype.
        /// </summary>
        string PlotStyleName
        {
            [HostMemberAttribute("PlotStyleName", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("PlotStyleName", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Plottable and ViewportDefault repeat the bool read/write pattern.
        /// </summary>
        bool Plottable
        {
            [HostMemberAttribute("Plottable", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Plottable", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        bool ViewportDefault
        {
            [HostMemberAttribute("ViewportDefault", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("ViewportDefault", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// ColorRGB carries a color as a single int. It sits alongside color and TrueColor, and
        /// each of the three is bound to its own host member.
        /// </summary>
        int ColorRGB
        {
            [HostMemberAttribute("ColorRGB", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("ColorRGB", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// Get-only bool. It is the only member of this interface without a PutDispProperty setter.
        /// </summary>
        bool IsRgbColorSupported
        {
            [HostMemberAttribute("IsRgbColorSupported", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
        }
    }
    
    /// <summary>
    /// Collection proxy for layers, with the same shape as IBraratiaLayouts: Application, Count,
    /// Parent, Document, Handle, Add and Item. Add and Item are typed to IBraratiaLayer, and
    /// GetExtensionDictionary is added. Elements yielded by foreach arrive as object.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaLayers")]
    [GuidAttribute("8011C12A-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaLayers : System.Collections.IEnumerable
    {
        IBraratiaApplication Application
        {
            [HostMemberAttribute("Application", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        int Count
        {
            [HostMemberAttribute("Count", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
        }
        
        IBraratiaDocument Parent
        {
            [HostMemberAttribute("Parent", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        IBraratiaDocument Document
        {
            [HostMemberAttribute("Document", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR, matching Handle on the layouts collection.
        /// </summary>
        string Handle
        {
            [HostMemberAttribute("Handle", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Add takes only a BSTR name and returns the new layer as an interface pointer. No color
        /// or other property is set at this point, so those are assigned afterwards through
        /// IBraratiaLayer.
        /// </summary>
        [HostMemberAttribute("Add", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                    | System.Reflection.BindingFlags.InvokeMethod))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaLayer Add([MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// As on the layouts collection, Index is an object marshalled as a VARIANT.
        /// </summary>
        [HostMemberAttribute("Item", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                    | System.Reflection.BindingFlags.InvokeMethod))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaLayer Item(object Index);
        
        /// <summary>
        /// Takes no arguments and is bound with InvokeMethod, so the host sees a method call rather
        /// than a property read. The dictionary comes back as an interface pointer.
        /// </summary>
        [HostMemberAttribute("GetExtensionDictionary", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                    | System.Reflection.BindingFlags.InvokeMethod))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaDictionary GetExtensionDictionary();
    }

    /// <summary>
    /// Layer-state operations exposed only as methods. There are no properties and no enumeration,
    /// so saved states are reached through name strings. Every method returns void, so a failing
    /// host call shows up as an exception from the interop layer rather than as a return code.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaLayerStateManager")]
        [GuidAttribute("7C8698F8-30FD-435C-881C-B70F3E464927")]
    public interface IBraratiaLayerStateManager
    {

        /// <summary>
        /// Delete identifies the state only by its name, passed as a BSTR.
        /// </summary>
        [HostMemberAttribute("Delete", BindingFlags = ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    | System.Reflection.BindingFlags.InvokeMethod))]
        void Delete([MarshalAsAttribute(UnmanagedType.BStr)] string layerStateName);

        /// <summary>
        /// Takes the state name first and the target file name second, both as BSTRs. Because both
        /// are strings, the compiler cannot catch the two being swapped.
        /// </summary>
        [HostMemberAttribute("Export", BindingFlags = ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    | System.Reflection.BindingFlags.InvokeMethod))]
        void Export([MarshalAsAttribute(UnmanagedType.BStr)] string layerStateName, [MarshalAsAttribute(UnmanagedType.BStr)] string exportFileName);

        /// <summary>
        /// Takes only a file name. The caller supplies no state name, so any names come from what
        /// is imported.
        /// </summary>
        [HostMemberAttribute("Import", BindingFlags = ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    | System.Reflection.BindingFlags.InvokeMethod))]
        void Import([MarshalAsAttribute(UnmanagedType.BStr)] string importFileName);

        /// <summary>
        /// Old name first, new name second. Both are strings, so their order is not checked at
        /// compile time.
        /// </summary>
        [HostMemberAttribute("Rename", BindingFlags = ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    | System.Reflection.BindingFlags.InvokeMethod))]
        void Rename([MarshalAsAttribute(UnmanagedType.BStr)] string oldLayerStateName, [MarshalAsAttribute(UnmanagedType.BStr)] string newLayerStateName);

        /// <summary>
        /// Restore, like Delete, takes just the state name as a BSTR.
        /// </summary>
        [HostMemberAttribute("Restore", BindingFlags = ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    | System.Reflection.BindingFlags.InvokeMethod))]
        void Restore([MarshalAsAttribute(UnmanagedType.BStr)] string layerStateName);

        /// <summary>
        /// Pairs the name with a LayerStateMask value. The parameter shares its type's name, which
        /// C# allows, and the mask is passed without a MarshalAs directive.
        /// </summary>
        [HostMemberAttribute("Save", BindingFlags = ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    | System.Reflection.BindingFlags.InvokeMethod))]
        void Save([MarshalAsAttribute(UnmanagedType.BStr)] string layerStateName, LayerStateMask LayerStateMask);

        /// <summary>
        /// The only member that takes a document, passed as an interface pointer. The other methods
        /// take just names and file paths, so the document they act on is not given on each call.
        /// </summary>
        [HostMemberAttribute("SetDatabase", BindingFlags = ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    | System.Reflection.BindingFlags.InvokeMethod))]
        void SetDatabase([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaDocument pDoc);
    }

    /// <summary>
    /// Proxy for an infinite-line entity: a base point and a direction, both read and written as
    /// interface pointers, plus an Offset method. It also inherits the IBraratiaEntity and
    /// IBraratiaDbItem members.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaInfiniteLine")]
    [GuidAttribute("8011C17E-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaInfiniteLine : IBraratiaEntity, IBraratiaDbItem
    {
        /// <summary>
        /// Both the getter and the setter marshal an IBraratiaPoint as an interface pointer, so the
        /// read and write directions each need their own directive.
        /// </summary>
        IBraratiaPoint BasePoint
        {
            [HostMemberAttribute("BasePoint", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("BasePoint", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// DirectionVector mirrors BasePoint, using IBraratiaVector in place of a point.
        /// </summary>
        IBraratiaVector DirectionVector
        {
            [HostMemberAttribute("DirectionVector", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("DirectionVector", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Offset takes the distance as a double and returns an IBraratiaSelectionSet rather than a
        /// single line, so callers read the results from a set. The method and its parameter share
        /// a name, which C# allows.
        /// </summary>
        [HostMemberAttribute("Offset", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                    | System.Reflection.BindingFlags.InvokeMethod))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaSelectionSet Offset(double Offset);
    }
    
    /// <summary>
    /// Proxy for a raster-image entity. Most members are read/write pairs; Height and Width are
    /// read-only while ImageHeight and ImageWidth can be set, and ClipBoundary is the only method.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaImage")]
    [GuidAttribute("8011C175-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaImage : IBraratiaEntity, IBraratiaDbItem
    {
        /// <summary>
        /// ImageFile is a string marshalled as a BSTR in both directions.
        /// </summary>
        string ImageFile
        {
            [HostMemberAttribute("ImageFile", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("ImageFile", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ImageVisibility is a plain bool with separate read and write bindings.
        /// </summary>
        bool ImageVisibility
        {
            [HostMemberAttribute("ImageVisibility", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("ImageVisibility", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// Origin passes an IBraratiaPoint as an interface pointer both ways, like BasePoint on the
        /// infinite line.
        /// </summary>
        IBraratiaPoint Origin
        {
            [HostMemberAttribute("Origin", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("Origin", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// ImageHeight and ImageWidth are writable doubles. Height and Width below expose only
        /// getters, under separate host member names.
        /// </summary>
        double ImageHeight
        {
            [HostMemberAttribute("ImageHeight", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("ImageHeight", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        double ImageWidth
        {
            [HostMemberAttribute("ImageWidth", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("ImageWidth", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// Get-only, and bound to the host member Height, which is distinct from ImageHeight. Code
        /// that needs to write a height has only ImageHeight.
        /// </summary>
        double Height
        {
            [HostMemberAttribute("Height", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
        }
        
        double Width
        {
            [HostMemberAttribute("Width", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
        }
        
        /// <summary>
        /// Brightness, Contrast and Fade are ints. This interface enforces no range on them, so the
        /// setter forwards any value to the host.
        /// </summary>
        int Brightness
        {
            [HostMemberAttribute("Brightness", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Brightness", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        int Contrast
        {
            [HostMemberAttribute("Contrast", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Contrast", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        int Fade
        {
            [HostMemberAttribute("Fade", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Fade", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// Rotation and ScaleFactor are doubles forwarded unchanged through their GetProperty and
        /// PutDispProperty bindings.
        /// </summary>
        double Rotation
        {
            [HostMemberAttribute("Rotation", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Rotation", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        double ScaleFactor
        {
            [HostMemberAttribute("ScaleFactor", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("ScaleFactor", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// ShowRotation and Transparency are bool read/write pairs with no marshalling directive.
        /// </summary>
        bool ShowRotation
        {
            [HostMemberAttribute("ShowRotation", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("ShowRotation", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        bool Transparency
        {
            [HostMemberAttribute("Transparency", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("Transparency", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// ClippingEnabled is a flag of its own. This interface does not tie it to calls to
        /// ClipBoundary.
        /// </summary>
        bool ClippingEnabled
        {
            [HostMemberAttribute("ClippingEnabled", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMemberAttribute("ClippingEnabled", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                        | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// Takes an IBraratiaPoints collection as an interface pointer and returns nothing. The
        /// parameter keeps the name ppBoundry as declared.
        /// </summary>
        [HostMemberAttribute("ClipBoundary", BindingFlags=((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) 
                    | System.Reflection.BindingFlags.InvokeMethod))]
        void ClipBoundary([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoints ppBoundry);
    }
}
