/*
 * Declares a group of output and plotting settings as an interface reached by the host runtime
 * through the member names and binding flags in its attributes. Every property here is read/write
 * except Application, with getters flagged GetProperty and setters flagged PutDispProperty. The
 * three string properties carry explicit BStr marshaling on both get and set. The bool properties,
 * and those typed as IcOleQuality, IcPlotPolicy and IcPrinterSpoolAlert, use default marshaling.
 * No values are stored or checked here; the implementing side decides what each setting accepts.
 */
using System;

namespace LanlaZa
{
    /// <summary>
    /// The Guid identifies this interface for COM and differs from those of the other preference
    /// interfaces. The HostType string pairs LanlaZa with the full type name, and both must match
    /// what the implementing side expects.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPreferencesOutput")]
    [System.Runtime.InteropServices.Guid("36FC39E9-30F2-453C-A386-8F281B597896")]
    public interface IBraratiaPreferencesOutput
    {
        #region Public Properties
        /// <summary>
        /// The device name travels as a BSTR both ways, and this declaration does not check it
        /// against any list of devices, so any string can be passed to the setter.
        /// </summary>
        string DefaultOutputDevice {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DefaultOutputDevice", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DefaultOutputDevice", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// DefaultPlotStyleForLayer and DefaultPlotStyleForObjects are separate strings with
        /// identical marshaling; as far as this interface is concerned, setting one leaves the
        /// other untouched.
        /// </summary>
        string DefaultPlotStyleForLayer {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DefaultPlotStyleForLayer", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DefaultPlotStyleForLayer", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set; }
        string DefaultPlotStyleForObjects {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DefaultPlotStyleForObjects", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DefaultPlotStyleForObjects", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set; }
        /// <summary>
        /// OLEQuality takes an IcOleQuality value rather than an int, so only that type's values
        /// can be assigned without a cast.
        /// </summary>
        IcOleQuality OLEQuality {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OLEQuality", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OLEQuality", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// PlotLegacy is a plain flag declared independently of PlotPolicy, so the interface itself
        /// allows any pairing of the two.
        /// </summary>
        bool PlotLegacy {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotLegacy", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotLegacy", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        IcPlotPolicy PlotPolicy {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotPolicy", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PlotPolicy", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// PrinterPaperSizeAlert is a bool, whereas the neighbouring PrinterSpoolAlert takes an
        /// IcPrinterSpoolAlert value, so the two alerts are set through different types.
        /// </summary>
        bool PrinterPaperSizeAlert {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrinterPaperSizeAlert", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrinterPaperSizeAlert", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        IcPrinterSpoolAlert PrinterSpoolAlert {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrinterSpoolAlert", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrinterSpoolAlert", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// UseLastPlotSettings has the usual get/put pair; its flags mirror the other bool
        /// properties and it needs no marshaling attribute.
        /// </summary>
        bool UseLastPlotSettings {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseLastPlotSettings", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseLastPlotSettings", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        #endregion

        #region Interop Properties
        /// <summary>
        /// Read-only: only a GetProperty accessor exists, and its result is marshaled as an
        /// interface pointer to IBraratiaApplication.
        /// </summary>
        IBraratiaApplication Application {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ; }
        #endregion
    }
}
