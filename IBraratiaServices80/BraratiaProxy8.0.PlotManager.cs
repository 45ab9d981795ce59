/*
 * Declares three interfaces through which managed code reaches a host's plot settings and plot
 * actions by late binding. Each interface carries a Guid and a HostTypeAttribute, and each member
 * carries a HostMemberAttribute giving the host member name and the System.Reflection.BindingFlags
 * used to reach it. Reads use GetProperty, writes use PutDispProperty and calls use InvokeMethod.
 * IBraratiaPlotManager and IBraratiaPlotRegManager both hand out an IBraratiaPlotProperties, so
 * one settings contract serves both managers. Many settings appear twice, once as a property on
 * the manager and once as get_/put_ methods on the properties interface, with different types or
 * parameter styles for the same name.
 */
namespace LanlaZa {
    /// <summary>
    /// The Guid is the COM identity of the interface, so changing it makes it a different interface
    /// for any COM caller; the HostTypeAttribute string names the host type that these members map
    /// onto.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CFF8B8AB-354D-4265-991A-865AE71F7127")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPlotManager")]
    public interface IBraratiaPlotManager {
        /// <summary>
        /// Read-only. MarshalAs Interface means the getter returns an interface pointer, not a
        /// copy, and its type is the same IBraratiaPlotProperties that RegPlotProperties returns
        /// below.
        /// </summary>
        IBraratiaPlotProperties PlotProperties {
            // The string in each HostMemberAttribute is the host-side member name that a
            // late-bound call uses, so renaming the C# member without this string, or the other
            // way round, breaks the mapping.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotProperties", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Area is a PrintArea enum readable and writable as a property here;
        /// IBraratiaPlotProperties reaches the same name only through get_Area and put_Area
        /// methods.
        /// </summary>
        LanlaZa.PrintArea Area {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Area", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            // PutDispProperty, not SetProperty, is the flag on every setter in these interfaces,
            // which is the IDispatch property-put form of a write.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Area", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Plain bool property with a getter and a setter; the contract sets no range beyond true
        /// and false.
        /// </summary>
        bool HideLines {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HideLines", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HideLines", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Uses the Orientation enum, which IBraratiaPlotProperties also uses through
        /// get_PaperOrientation and put_PaperOrientation.
        /// </summary>
        LanlaZa.Orientation PaperOrientation {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperOrientation", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperOrientation", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Marshalled as BStr both ways; IBraratiaPlotProperties has no Header property and offers
        /// only get_Header and put_Header methods for the same name.
        /// </summary>
        string Header {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Header", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Header", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Mirrors Header: a BStr property here, and get_Footer and put_Footer methods on
        /// IBraratiaPlotProperties.
        /// </summary>
        string Footer {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Footer", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Footer", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Typed bool here, while get_OnlyWindowArea and put_OnlyWindowArea on
        /// IBraratiaPlotProperties pass an int, so the two interfaces do not share one type for
        /// this setting.
        /// </summary>
        bool OnlyWindowArea {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OnlyWindowArea", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OnlyWindowArea", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A BStr string property; the properties interface reaches the same name through get_View
        /// and put_View.
        /// </summary>
        string View {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("View", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("View", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Like OnlyWindowArea, this is bool on the manager and int in get_CenterOnPage and
        /// put_CenterOnPage.
        /// </summary>
        bool CenterOnPage {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CenterOnPage", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CenterOnPage", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The printer is named by a BStr string; the signature does not check the value.
        /// </summary>
        string Printer {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Printer", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Printer", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A bool property with the usual GetProperty and PutDispProperty pair, declared only on
        /// the manager.
        /// </summary>
        bool UseSettingsFromLayout {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseSettingsFromLayout", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseSettingsFromLayout", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A plain int, so zero and negative counts pass through the signature unchanged.
        /// </summary>
        int NumberOfCopies {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("NumberOfCopies", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("NumberOfCopies", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A bool property with the same get and put binding as the other flags.
        /// </summary>
        bool QuietErrorMode {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("QuietErrorMode", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("QuietErrorMode", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A bool property; StartBatchMode below is a separate member, and the contract gives no
        /// order between them.
        /// </summary>
        bool BatchPlotProgress {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("BatchPlotProgress", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("BatchPlotProgress", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Takes only a file name as a BStr; the result of the import is not returned.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ImportPlotProperties", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void ImportPlotProperties([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The export counterpart of ImportPlotProperties, with the same single BStr file-name
        /// parameter.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ExportPlotProperties", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void ExportPlotProperties([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Takes no arguments and returns nothing, so every setting it uses has to be set
        /// beforehand through the properties above.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotToDevice", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void PlotToDevice();
        /// <summary>
        /// Like PlotToDevice, it has no parameters and reports nothing back through its signature.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Preview", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void Preview();
        /// <summary>
        /// All four coordinates are ref, so a C# caller must assign each variable before the call
        /// and reads the values back from the same variables afterwards, e.g. double a = 0, b = 0,
        /// c = 0, d = 0; GetWindow(ref a, ref b, ref c, ref d).
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetWindow", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void GetWindow(ref double fromX, ref double fromY, ref double toX, ref double toY);
        /// <summary>
        /// Takes the two corners in from-then-to order, the same order GetWindow uses.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetWindow", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void SetWindow(double fromX, double fromY, double toX, double toY);
        /// <summary>
        /// Length comes before Width, and both are ref, so both have to be assigned before the
        /// call.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetPaperSize", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void GetPaperSize(ref double Length, ref double Width);
        /// <summary>
        /// Takes two doubles in the same Length, Width order as GetPaperSize, unlike put_paperSize
        /// on IBraratiaPlotProperties, which takes a single short.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetPaperSize", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void SetPaperSize(double Length, double Width);
        /// <summary>
        /// The parameter is a plain object with OptionalAttribute, so the signature does not fix
        /// the shape of the layout list, and COM-style callers may leave it out.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetLayoutsToPlot", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void SetLayoutsToPlot([System.Runtime.InteropServices.OptionalAttribute()] object layoutList);
        /// <summary>
        /// The output path is passed as a BStr.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotToFile", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void PlotToFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string plotFile);
        /// <summary>
        /// Takes only a count of entries as an int; nothing in the signature bounds it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartBatchMode", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void StartBatchMode(int entryCount);
    }
    /// <summary>
    /// The COM identity and host-type mapping of the settings interface that both managers return.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C728C654-E4FC-4811-A7F9-A27B849AC12D")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPlotProperties")]
    public interface IBraratiaPlotProperties {
        /// <summary>
        /// PenWidth is a float, not the double used by the origin and margin members.
        /// </summary>
        float PenWidth {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PenWidth", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PenWidth", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// StandardScale is an IcPlotScale enum; UseStandardScale and the custom-scale methods are
        /// declared separately, and the interface does not tie them together.
        /// </summary>
        LanlaZa.IcPlotScale StandardScale {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StandardScale", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StandardScale", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Rotate is a short with a getter and a setter.
        /// </summary>
        short Rotate {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Rotate", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Rotate", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// OptimizeLevel is a short with a getter and a setter.
        /// </summary>
        short OptimizeLevel {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OptimizeLevel", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OptimizeLevel", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Has a getter only, so Version can be read but not written through this interface.
        /// </summary>
        float Version {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Version", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
        }
        /// <summary>
        /// Units is typed by the IcPlotPaperUnits enum.
        /// </summary>
        LanlaZa.IcPlotPaperUnits Units {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Units", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Units", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// OriginX and OriginY are separate double properties with no shared setter, so each is
        /// written on its own.
        /// </summary>
        double OriginX {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OriginX", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OriginX", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The Y counterpart of OriginX.
        /// </summary>
        double OriginY {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OriginY", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OriginY", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Read-only, and marshalled as an interface pointer like PlotProperties on the manager.
        /// </summary>
        IBraratiaPlotterPens Pens {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Pens", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// A BStr string property.
        /// </summary>
        string StyleSheet {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StyleSheet", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StyleSheet", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A BStr string property, bound by the same name on the host.
        /// </summary>
        string PlotCfg {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotCfg", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotCfg", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A bool property.
        /// </summary>
        bool UseLWeight {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseLWeight", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseLWeight", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A bool property, separate from UseLWeight.
        /// </summary>
        bool ScaleLWeight {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ScaleLWeight", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ScaleLWeight", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Typed int although its name reads like a flag, so values other than 0 and 1 pass through
        /// the signature.
        /// </summary>
        int SpecifiedWindow {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SpecifiedWindow", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SpecifiedWindow", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A bool property declared next to StandardScale.
        /// </summary>
        bool UseStandardScale {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseStandardScale", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseStandardScale", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Named like COM property accessors but bound with InvokeMethod, so through this interface
        /// it is called as an ordinary method that returns the margin through its ref argument,
        /// which the caller must assign first.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_LRMargin", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_LRMargin(ref double lrmargin);
        /// <summary>
        /// Same pattern as get_LRMargin for the top and bottom margin.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_TBMargin", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_TBMargin(ref double tbmargin);
        /// <summary>
        /// Writes the left and right margin as a plain double argument.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_LRMargin", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_LRMargin(double lrmargin);
        /// <summary>
        /// Writes the top and bottom margin.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_TBMargin", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_TBMargin(double tbmargin);
        /// <summary>
        /// The paper size here is a single short, not the Length and Width doubles of the manager's
        /// SetPaperSize.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_paperSize", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_paperSize(short paperSize);
        /// <summary>
        /// Returns the short through a ref parameter, so the caller must assign it first.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_paperSize", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_paperSize(ref short paperSize);
        /// <summary>
        /// The only way to write Header through this interface; the string is marshalled as BStr.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_Header", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_Header([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// Uses out, so the caller does not assign pVal first, unlike the ref getters above.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_Header", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_Header([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pVal);
        /// <summary>
        /// Unlike the manager's GetWindow, which uses ref, all four coordinates here are out, so
        /// callers need not initialise them; code moved between the two interfaces has to change
        /// the argument modifiers.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetWindow", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void GetWindow(out double fromX, out double fromY, out double toX, out double toY);
        /// <summary>
        /// Same parameter order and types as the manager's SetWindow.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetWindow", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void SetWindow(double fromX, double fromY, double toX, double toY);
        /// <summary>
        /// Writes the PrintArea enum as a method argument rather than through a property.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_Area", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_Area(LanlaZa.PrintArea newVal);
        /// <summary>
        /// Returns the enum directly as the return value, while the other get_ methods here pass
        /// results back through out or ref parameters.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_Area", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        LanlaZa.PrintArea get_Area();
        /// <summary>
        /// BStr counterpart of put_Header for the footer.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_Footer", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_Footer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// Returns the footer through an out BStr.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_Footer", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_Footer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pVal);
        /// <summary>
        /// Writes the view name as a BStr.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_View", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_View([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// Returns the view name through an out BStr.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_View", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_View([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pVal);
        /// <summary>
        /// Returns an int through out, where the manager's OnlyWindowArea is a bool.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_OnlyWindowArea", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_OnlyWindowArea(out int pVal);
        /// <summary>
        /// Takes an int, so a caller holding the manager's bool has to convert it, e.g. true to 1.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_OnlyWindowArea", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_OnlyWindowArea(int newVal);
        /// <summary>
        /// Returns an int through out, where the manager's CenterOnPage is a bool.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_CenterOnPage", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_CenterOnPage(out int pVal);
        /// <summary>
        /// Takes an int, the same way put_OnlyWindowArea does.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_CenterOnPage", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_CenterOnPage(int newVal);
        /// <summary>
        /// Uses the same Orientation enum as the manager's PaperOrientation, returned here through
        /// out.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("get_PaperOrientation", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void get_PaperOrientation(out LanlaZa.Orientation pVal);
        /// <summary>
        /// Writes the Orientation enum as a method argument.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("put_PaperOrientation", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void put_PaperOrientation(LanlaZa.Orientation newVal);
        /// <summary>
        /// Both values are ref, so both have to be assigned before the call, and the scale comes
        /// back as two numbers, not one ratio.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetCustomScale", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void GetCustomScale(ref double pNumeratorInScale, ref double pDenominatorInScale);
        /// <summary>
        /// Numerator and denominator pass as two separate doubles, e.g. 1 and 50 reach the host as
        /// 1 and 50, and the signature does not divide them into 0.02.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SetCustomScale", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void SetCustomScale(double nNumeratorInScale, double nDenominatorInScale);
    }
    /// <summary>
    /// The COM identity and host-type mapping of a second manager that exposes only one properties
    /// object and two argument-free actions.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8011C1C5-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPlotRegManager")]
    public interface IBraratiaPlotRegManager {
        /// <summary>
        /// Read-only and marshalled as an interface pointer; it returns the same
        /// IBraratiaPlotProperties type as the manager's PlotProperties.
        /// </summary>
        IBraratiaPlotProperties RegPlotProperties {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RegPlotProperties", BindingFlags=System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Unlike the manager's ImportPlotProperties, it takes no file name, and nothing comes back
        /// through its signature.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ImportRegPlotProperties", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void ImportRegPlotProperties();
        /// <summary>
        /// The argument-free export counterpart of ImportRegPlotProperties.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ExportRegPlotProperties", BindingFlags=System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
        void ExportRegPlotProperties();
    }
}
