using LanlaZa;

namespace LanlaZa
{
    /// <summary>
    /// This GUID is the COM interface identity the type binds to. It must stay the same when
    /// members are renamed or reordered; a new value would no longer match the host's interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8011C103-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaDocument")]
    public interface IBraratiaDocument : _EBraratiaDocument
    {
        bool Active
        {
            // Active is get-only. The document is made active through Activate instead.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Active", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
        }

        /// <summary>
        /// Interface-typed getters return their value through MarshalAs(UnmanagedType.Interface).
        /// The matching setters apply the same marshaling to their parameter.
        /// </summary>
        IBraratiaDimensionStyle ActiveDimStyle
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveDimStyle", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Setters bind with PutDispProperty, which is dispatch value assignment, and not with
            // PutRefDispProperty. Every setter here follows this pattern, including the ones that
            // take interface values. A new setter should copy the same flag so it binds the same
            // way.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveDimStyle", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        IBraratiaLayer ActiveLayer
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveLayer", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveLayer", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        IBraratiaLinetype ActiveLinetype
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveLinetype", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveLinetype", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// ActiveSelectionSet is read-only here, even though most other Active* properties also
        /// have setters.
        /// </summary>
        IBraratiaSelectionSet ActiveSelectionSet
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveSelectionSet", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ActiveSpace uses the PMSpace enum and can be read and written.
        /// </summary>
        PMSpace ActiveSpace
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        IBraratiaTextStyle ActiveTextStyle
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveTextStyle", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveTextStyle", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        IBraratiaUserCoordSystem ActiveUCS
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveUCS", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveUCS", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// ActiveViewport is marshaled as an interface pointer in both directions.
        /// </summary>
        IBraratiaViewport ActiveViewport
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveViewport", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveViewport", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        IBraratiaBlocks Blocks
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Blocks", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaDimensionStyles DimensionStyles
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimensionStyles", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DimensionStyles and DimStyles return the same interface type but bind to different host
        /// member names. Each attribute string must keep its own spelling; merging or renaming one
        /// does not carry over to the other.
        /// </summary>
        IBraratiaDimensionStyles DimStyles
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimStyles", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Height is a signed int that can be read and written. No range is enforced by this
        /// declaration.
        /// </summary>
        int Height
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Height", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Height", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        /// <summary>
        /// Width is a signed int that can be read and written. No range is enforced by this
        /// declaration.
        /// </summary>
        int Width
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Width", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Width", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        /// <summary>
        /// HWND is exposed as a 32-bit unsigned value. Widening this type would change the
        /// signature the host member is bound against.
        /// </summary>
        uint HWND
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HWND", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
        }

        /// <summary>
        /// HWND32 is a separate host member from HWND even though both have the same uint type.
        /// Each binds by its own attribute string.
        /// </summary>
        uint HWND32
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HWND32", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
        }

        bool ObjectSnapMode
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ObjectSnapMode", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ObjectSnapMode", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        /// <summary>
        /// The property and its enum share the name WindowState. Inside this interface, the type
        /// name refers to the enum only because it appears in type position.
        /// </summary>
        WindowState WindowState
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("WindowState", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("WindowState", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        /// <summary>
        /// WindowTitle is read-only and marshaled as a BSTR.
        /// </summary>
        string WindowTitle
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("WindowTitle", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// PickfirstSelectionSet has only a getter, unlike ActiveDimStyle and similar properties,
        /// so it cannot be assigned through this interface.
        /// </summary>
        IBraratiaSelectionSet PickfirstSelectionSet
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickfirstSelectionSet", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaLayers Layers
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Layers", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaLinetypes Linetypes
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Linetypes", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            }

        IBraratiaRegisteredApplications RegisteredApplications
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RegisteredApplications", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaSelectionSets SelectionSets
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SelectionSets", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaTextStyles TextStyles
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextStyles", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaUserCoordSystems UserCoordinateSystems
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UserCoordinateSystems", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaViewports Viewports
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Viewports", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaViews Views
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Views", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaModelSpace ModelSpace
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ModelSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaPaperSpace PaperSpace
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Application and Parent are read-only interface pointers. Parent is typed as the
        /// documents collection, not as the application.
        /// </summary>
        IBraratiaApplication Application
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaDocuments Parent
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Parent", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaDocumentPreferences Preferences
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Preferences", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// FullName, Name and Path are separate read-only BSTR properties. Each binds by its own
        /// attribute string.
        /// </summary>
        string FullName
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FullName", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        string Name
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Name", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        string Path
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Path", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ReadOnly and Saved are read-only bools on this interface.
        /// </summary>
        bool ReadOnly
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ReadOnly", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
        }

        bool Saved
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Saved", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
        }

        /// <summary>
        /// MSpace is a bool property bound to its own host member name, separate from ActiveSpace.
        /// </summary>
        bool MSpace
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("MSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("MSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        bool SnapOn
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SnapOn", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SnapOn", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        /// <summary>
        /// The model-space and paper-space elevations are separate double properties. Each can be
        /// read and written under its own host name.
        /// </summary>
        double ElevationModelSpace
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ElevationModelSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ElevationModelSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        double ElevationPaperSpace
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ElevationPaperSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ElevationPaperSpace", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }

        /// <summary>
        /// Limits is read and written as an IBraratiaPoints interface pointer, not as an array. A
        /// new value is assigned through PutDispProperty like the other setters.
        /// </summary>
        IBraratiaPoints Limits
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Limits", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Limits", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        IBraratiaUtility Utility
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Utility", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ActiveLayout can be read and written. Both directions marshal the value as an interface
        /// pointer.
        /// </summary>
        IBraratiaLayout ActiveLayout
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveLayout", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveLayout", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        IBraratiaLayouts Layouts
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Layouts", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaPlotConfigurations PlotConfigurations
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotConfigurations", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaDictionaries Dictionaries
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Dictionaries", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaGroups Groups
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Groups", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ActivePViewport can be read and written in the same way as ActiveViewport, but it binds
        /// to a different host member name.
        /// </summary>
        IBraratiaPViewport ActivePViewport
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActivePViewport", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActivePViewport", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        IBraratiaPViewports PViewports
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PViewports", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        IBraratiaFileDependencies FileDependencies
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FileDependencies", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Activate takes no arguments and is invoked as a host method.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Activate", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void Activate();

        /// <summary>
        /// FixError is a plain bool. No default is recorded for it, so callers always supply it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AuditInfo", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void AuditInfo(bool FixError);

        /// <summary>
        /// StartUndoMark and EndUndoMark are independent host calls. Nothing in this declaration
        /// ties one to the other or enforces the order they are called in.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartUndoMark", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void StartUndoMark();

        /// <summary>
        /// This binds to its own host method with no arguments. Any pairing with StartUndoMark is
        /// left entirely to the caller.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndUndoMark", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void EndUndoMark();

        /// <summary>
        /// The recorded default for SaveChanges is true. A caller that leaves it out through late
        /// binding therefore passes true, not false. File is marshaled as a BSTR.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Close", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void Close(
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] 
                    bool SaveChanges, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.DefaultParameterValueAttribute("")] 
                    string File);

        /// <summary>
        /// SelectionSet's recorded default is null, so it can be omitted. FileName and Extension
        /// are passed as separate BSTRs and have no defaults.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Export", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void Export(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string FileName, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Extension, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] 
                    IBraratiaSelectionSet SelectionSet);

        /// <summary>
        /// ScaleFactor's default is written as 1d so it is stored as a double, matching the
        /// parameter type. An integer literal would record an Int32 default instead.
        /// InsertionPoint's recorded default is null.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Import", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void Import(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string FileName, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] 
                    IBraratiaPoint InsertionPoint, 
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] 
                    double ScaleFactor);

        /// <summary>
        /// NewWindow takes no arguments and returns nothing.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("NewWindow", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void NewWindow();

        /// <summary>
        /// The default is written as (short)1 because the attribute stores an object whose type
        /// must match the parameter. A plain 1 would be recorded as Int32 against a short
        /// parameter. Keep the cast if this default changes.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrintDrawing", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void PrintDrawing([System.Runtime.InteropServices.DefaultParameterValueAttribute((short)1)] short nCopies);
        /// <summary>
        /// PrintPreview takes no arguments, unlike PrintDrawing.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrintPreview", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void PrintPreview();

        /// <summary>
        /// Save takes no file name; SaveAs is the variant that does.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Save", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void Save();

        /// <summary>
        /// The recorded default for SaveAsType is vic2013_dwg. Changing it changes the format that
        /// callers relying on the default receive. SaveFile is marshaled as a BSTR.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SaveAs", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void SaveAs(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string SaveFile, [System.Runtime.InteropServices.DefaultParameterValueAttribute(IcSaveAsType.vic2013_dwg)] 
                    IcSaveAsType SaveAsType);

        /// <summary>
        /// SelectionSet has no default and must be supplied. Only Origin records a default, which
        /// is null.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("WBlock", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void WBlock(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string FileName, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    IBraratiaSelectionSet SelectionSet, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] 
                    IBraratiaPoint Origin);

        /// <summary>
        /// The returned value is an untyped object marshaled from a VARIANT, and its runtime type
        /// depends on the variable requested. Callers must check the type before casting.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetVariable", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        object GetVariable(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Name);

        /// <summary>
        /// Value is declared as object with no MarshalAs, so it crosses as a VARIANT. Its runtime
        /// type must be one the host accepts for the named variable.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetVariable", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void SetVariable(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Name, 
                    object Value);

        /// <summary>
        /// This is a separate host member from GetVariable, with the same untyped object result.
        /// The same rule of checking the type before casting applies.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetLispVariable", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        object GetLispVariable(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Name);

        /// <summary>
        /// This is a separate host member from SetVariable. Value crosses as a VARIANT in the same
        /// way.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetLispVariable", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void SetLispVariable(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Name, 
                    object Value);

        /// <summary>
        /// The handle is passed as a BSTR. The result is an IDispatch typed as object, so its
        /// concrete interface depends on what the handle refers to. Callers must cast or use late
        /// binding before calling members on it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HandleToObject", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object HandleToObject(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Handle);

        /// <summary>
        /// The object id is taken as a 32-bit unsigned value. The result is marshaled as IDispatch
        /// and typed as object, so callers cast it to the interface they expect.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ObjectIdToObject", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object ObjectIdToObject(uint ObjectID);
        /// <summary>
        /// This binds to its own host member, separate from ObjectIdToObject, even though both
        /// signatures are identical. Neither one forwards to the other here.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ObjectIdToObject32", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object ObjectIdToObject32(uint ObjectID);
        /// <summary>
        /// PurgeAll takes no arguments and is invoked as a host method.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PurgeAll", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void PurgeAll();
        /// <summary>
        /// The recorded default for the Viewports argument is vicActiveViewport. The parameter name
        /// Viewports is also used by a property on this interface.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Regen", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void Regen([System.Runtime.InteropServices.DefaultParameterValueAttribute(WhichViewport.vicActiveViewport)] WhichViewport Viewports);

        /// <summary>
        /// FileName is passed as a BSTR and has no default.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LoadShapeFile", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void LoadShapeFile(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string FileName);

        /// <summary>
        /// The command text goes to the host as a single BSTR. This declaration adds no validation,
        /// splitting or escaping of it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SendCommand", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        void SendCommand(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string command);

        /// <summary>
        /// New is declared on a document and returns an IBraratiaDocument marshaled as an interface
        /// pointer. TemplateFileName is passed as a BSTR.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("New", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDocument New(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string TemplateFileName);

        /// <summary>
        /// Both parameters and the result are untyped objects without MarshalAs, so they are
        /// marshaled as VARIANTs. This declaration places no constraint on their runtime types, so
        /// the host decides which shapes of Objects and Owner it accepts.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CopyObjects", BindingFlags=(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
        object CopyObjects(object Objects, object Owner);
    }
}
