/*
 * Declares interfaces through which managed code reaches objects owned by a host application;
 * nothing here has a body, so all behavior lives in whatever implements them. Each interface
 * carries a Guid for its COM identity and a HostType naming its host type. Each accessor or method
 * carries a HostMember giving the host member name and the reflection BindingFlags used to reach
 * it: GetProperty for reads, PutDispProperty for writes, InvokeMethod for calls. IBraratiaDatabase
 * hands out collection interfaces and turns handles or integer ids back into objects.
 * IBraratiaDictionaries yields IBraratiaDictionary instances, which also inherit IBraratiaDbItem,
 * so a dictionary is itself an item with a handle, an id and extended data.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    /// <summary>
    /// The Guid is the COM interface identity, so changing it breaks binding to the existing host
    /// type; the HostType string must keep naming this same interface.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8F21BD14-776A-484B-BC15-3A198A30E390")]
    [HostType("LanlaZa, LanlaZa.IBraratiaDatabase")]
    public interface IBraratiaDatabase
    {
        /// <summary>
        /// Typed results such as this are marshaled as COM interface pointers
        /// (UnmanagedType.Interface), so callers get a typed reference rather than a late-bound
        /// IDispatch object.
        /// </summary>
        IBraratiaApplication Application { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Application", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// Both parameters and the result are plain object, so default interop marshals them as
        /// VARIANTs; the declaration accepts arrays or single objects alike and leaves their
        /// meaning and validation to the host.
        /// </summary>
        [HostMember("CopyObjects", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        object CopyObjects(object Objects, object Owner);
        IBraratiaBlocks Blocks { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Blocks", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaDictionaries Dictionaries { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Dictionaries", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// The order of the two attributes on an accessor does not matter; the return MarshalAs and
        /// the HostMember apply to the same getter either way.
        /// </summary>
        IBraratiaDimensionStyles DimStyles { [HostMember("DimStyles", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        /// <summary>
        /// The getter and setter carry separate HostMember attributes with the same name,
        /// GetProperty for reading and PutDispProperty for writing, which is the COM property-put
        /// form; dropping the setter attribute would leave writes without a host mapping.
        /// </summary>
        double ElevationModelSpace { [HostMember("ElevationModelSpace", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; [HostMember("ElevationModelSpace", BindingFlags = (System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        set; }
        double ElevationPaperSpace { [HostMember("ElevationPaperSpace", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; [HostMember("ElevationPaperSpace", BindingFlags = (System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        set; }
        IBraratiaGroups Groups { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Groups", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// The handle arrives as a BSTR and the result comes back as an untyped IDispatch object,
        /// so callers must cast it to the interface they expect; its string type matches the Handle
        /// property of IBraratiaDbItem.
        /// </summary>
        [HostMember("HandleToObject", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object HandleToObject([MarshalAs(UnmanagedType.BStr)] string Handle);
        bool HasExtensionDictionary { [HostMember("HasExtensionDictionary", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaLayers Layers { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Layers", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaLayouts Layouts { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Layouts", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// Unlike the other collection-style properties, this one is writable; the setter parameter
        /// is marshaled as an interface pointer, matching how the getter returns it.
        /// </summary>
        IBraratiaPoints Limits { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Limits", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; [param: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Limits", BindingFlags = (System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        set; }
        IBraratiaLinetypes Linetypes { [HostMember("Linetypes", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        IBraratiaModelSpace ModelSpace { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("ModelSpace", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// Looks up by an integer id instead of a string handle, matching the int ObjectID exposed
        /// by IBraratiaDbItem; like HandleToObject it returns IDispatch, so the result needs a
        /// cast.
        /// </summary>
        [HostMember("ObjectIdToObject", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ObjectIdToObject(int ObjectID);
        /// <summary>
        /// OwnerID is read-only here and has the same int type as IBraratiaDbItem.OwnerID.
        /// </summary>
        int OwnerID { [HostMember("OwnerID", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaPaperSpace PaperSpace { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("PaperSpace", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaPlotConfigurations PlotConfigurations { [HostMember("PlotConfigurations", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        IBraratiaDocumentPreferences Preferences { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Preferences", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaRegisteredApplications RegisteredApplications { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("RegisteredApplications", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaSummaryInfo SummaryInfo { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("SummaryInfo", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaTextStyles TextStyles { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("TextStyles", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaUserCoordSystems UserCoordinateSystems { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("UserCoordinateSystems", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaViewports Viewports { [HostMember("Viewports", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        IBraratiaViews Views { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Views", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
    }

    /// <summary>
    /// IBraratiaDbItem is the shared base for items; IBraratiaDictionary inherits it, so any member
    /// added here becomes part of every dictionary too.
    /// </summary>
    [HostType("LanlaZa, LanlaZa.IBraratiaDbItem")]
    [System.Runtime.InteropServices.Guid("8011C120-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaDbItem
    {
        IBraratiaApplication Application { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Application", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaDocument Document { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Document", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// Parent is untyped and marshaled as IDispatch, so the owner can be any kind of object and
        /// callers must inspect or cast it; IBraratiaDictionaries instead types its Parent as
        /// IBraratiaDocument.
        /// </summary>
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)]
        [HostMember("Parent", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// Handle is returned as a BSTR string, while ObjectID below is an int; the two identifiers
        /// have different types and are not interchangeable.
        /// </summary>
        string Handle { [return: MarshalAs(UnmanagedType.BStr)]
        [HostMember("Handle", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        bool HasExtensionDictionary { [HostMember("HasExtensionDictionary", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        int ObjectID { [HostMember("ObjectID", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)]
        [HostMember("ObjectName", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        int OwnerID { [HostMember("OwnerID", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// Returns an unsigned integer through a plain InvokeMethod mapping; the host member name
        /// keeps the leading underscore, so renaming the method would not change what HostMember
        /// binds to.
        /// </summary>
        [HostMember("_handitem", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        uint _handitem();
        /// <summary>
        /// TypeArray and DataArray are passed by ref so the host can write results into them; the
        /// caller reads both after the call, and AppName is the only input marshaled as a BSTR.
        /// </summary>
        [HostMember("GetXData", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        void GetXData([MarshalAs(UnmanagedType.BStr)] string AppName, ref object TypeArray, ref object DataArray);
        /// <summary>
        /// Both arrays go in by value as VARIANTs; unlike GetXData there is no application-name
        /// parameter, so any such name must be carried inside the arrays themselves.
        /// </summary>
        [HostMember("SetXData", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        void SetXData(object TypeArray, object DataArray);
        /// <summary>
        /// Delete takes no arguments and returns nothing, so a caller learns of failure only
        /// through whatever exception the interop call raises.
        /// </summary>
        [HostMember("Delete", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        void Delete();
        /// <summary>
        /// Returns a typed dictionary interface, which makes extension dictionaries recursive: the
        /// result is itself an IBraratiaDbItem with its own GetExtensionDictionary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("GetExtensionDictionary", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        IBraratiaDictionary GetExtensionDictionary();
    }

    /// <summary>
    /// The collection implements IEnumerable, so foreach works over it, alongside Count and the
    /// indexed Item lookup.
    /// </summary>
    [HostType("LanlaZa, LanlaZa.IBraratiaDictionaries")]
    [System.Runtime.InteropServices.Guid("A971703B-180C-44B5-BB56-F6529B183A01")]
    public interface IBraratiaDictionaries : System.Collections.IEnumerable
    {
        IBraratiaApplication Application { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Application", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// Count is read-only; new entries appear only through Add.
        /// </summary>
        int Count { [HostMember("Count", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaDocument Parent { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Parent", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        IBraratiaDocument Document { [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Document", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        string Handle { [HostMember("Handle", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// Add takes the new name as a BSTR and returns the created dictionary as a typed
        /// interface, so no cast is needed, unlike the IDispatch results elsewhere.
        /// </summary>
        [HostMember("Add", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaDictionary Add([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Index is an untyped VARIANT, so the declaration accepts any key type and leaves its
        /// interpretation, and the response to a missing key, to the host.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("Item", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        IBraratiaDictionary Item(object Index);
    }

    /// <summary>
    /// Inheriting both IEnumerable and IBraratiaDbItem means a dictionary can be iterated with
    /// foreach and also has a Handle, an ObjectID, extended data and Delete.
    /// </summary>
    [HostType("LanlaZa, LanlaZa.IBraratiaDictionary")]
    [System.Runtime.InteropServices.Guid("EC34FBFD-E1F7-4CB5-97AD-7E60E9AE9AD8")]
    public interface IBraratiaDictionary : System.Collections.IEnumerable, IBraratiaDbItem
    {
        /// <summary>
        /// Name is the only writable property on the dictionary; the setter value is marshaled as a
        /// BSTR, like the getter result.
        /// </summary>
        string Name { [return: MarshalAs(UnmanagedType.BStr)]
        [HostMember("Name", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; [param: MarshalAs(UnmanagedType.BStr)]
        [HostMember("Name", BindingFlags = (System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        set; }
        int Count { [HostMember("Count", BindingFlags = (System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        get; }
        /// <summary>
        /// Takes two strings and returns the new entry as IDispatch; callers that need a typed
        /// object must cast it.
        /// </summary>
        [HostMember("AddObject", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddObject([MarshalAs(UnmanagedType.BStr)] string Keyword, [MarshalAs(UnmanagedType.BStr)] string ObjectName);
        /// <summary>
        /// This is the reverse of GetObject: it maps an entry object, passed as IDispatch, back to
        /// its name string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [HostMember("GetName", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        string GetName([MarshalAs(UnmanagedType.IDispatch)] object pObject);
        /// <summary>
        /// Returns IDispatch, so an entry found by name comes back untyped; a caller expecting an
        /// XRecord must cast the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [HostMember("GetObject", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        object GetObject([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Remove returns the detached entry as IDispatch rather than void, so the caller still
        /// holds a reference to it after removal.
        /// </summary>
        [HostMember("Remove", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Remove([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Rename works purely on names, while Replace below swaps the object stored under a name;
        /// both keep the same OldName parameter.
        /// </summary>
        [HostMember("Rename", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        void Rename([MarshalAs(UnmanagedType.BStr)] string OldName, [MarshalAs(UnmanagedType.BStr)] string NewName);
        /// <summary>
        /// The replacement object goes in as IDispatch, so any COM object can be passed, and the
        /// declaration places no constraint on its type.
        /// </summary>
        [HostMember("Replace", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        void Replace([MarshalAs(UnmanagedType.BStr)] string OldName, [MarshalAs(UnmanagedType.IDispatch)] object pObj);
        /// <summary>
        /// Same untyped-index lookup as IBraratiaDictionaries.Item, but the result here is
        /// IDispatch because entries can be of any type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [HostMember("Item", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        object Item(object Index);
        /// <summary>
        /// Unlike AddObject, this adder returns a typed IBraratiaXRecord interface, so the new
        /// record needs no cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMember("AddXRecord", BindingFlags = (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Public)]
        IBraratiaXRecord AddXRecord([MarshalAs(UnmanagedType.BStr)] string Keyword);
    }
}
