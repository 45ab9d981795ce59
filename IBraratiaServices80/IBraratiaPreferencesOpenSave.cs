/*
 * Declares a group of open-and-save settings as an interface. The host runtime reaches its
 * accessors through the names and binding flags given in their attributes. Each read/write
 * property pairs a getter flagged GetProperty with a setter flagged PutDispProperty. MRUNumber and
 * Application have getters only, so they cannot be assigned through this interface. Nothing here
 * holds state or checks values: the interface only fixes names, types and how strings and
 * interface pointers are marshaled, so ranges and meanings are settled by whatever implements it.
 */
using System;

namespace LanlaZa
{
    /// <summary>
    /// The HostType string gives LanlaZa followed by the full type name, and the Guid fixes the
    /// interface's COM identity. Editing either presents a different type to match, so both must
    /// stay in step with the implementing side.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPreferencesOpenSave")]
    [System.Runtime.InteropServices.Guid("55AA0FFE-2E6E-49BB-8ADA-5383F4DBEAEB")]
    public interface IBraratiaPreferencesOpenSave
    {
        #region Public Properties
        bool AutoAudit {
            // Getters are flagged GetProperty, Instance and Public, which asks a late-bound caller
            // to read a named instance property. The name string in the attribute repeats the C#
            // property name, and renaming the property without updating that string leaves the two
            // out of step.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AutoAudit", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            // Setters use PutDispProperty, the COM property-put that hands over the new value by
            // value, rather than PutRefDispProperty, which would assign by reference.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AutoAudit", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// The interval is a plain int with no unit or bounds declared here, so zero, negative or
        /// very large values are not rejected by this interface.
        /// </summary>
        int AutoSaveInterval {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AutoSaveInterval", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AutoSaveInterval", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool CreateBackup {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CreateBackup", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CreateBackup", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// Typed as IcARXDemandLoad rather than int, so callers pick from that type's values; the
        /// same holds for ProxyImage, SaveAsType and XRefDemandLoad below.
        /// </summary>
        IcARXDemandLoad DemandLoadARXApp {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DemandLoadARXApp", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DemandLoadARXApp", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool FullCRCValidation {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FullCRCValidation", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FullCRCValidation", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// Although the name speaks of a percentage, the int type admits any value; nothing in this
        /// declaration limits it to 0 through 100.
        /// </summary>
        int IncrementalSavePercent {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("IncrementalSavePercent", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("IncrementalSavePercent", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool LogFileOn {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LogFileOn", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LogFileOn", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// Only a getter is declared, so assigning MRUNumber through this interface does not
        /// compile, and there is no PutDispProperty member for a late-bound write to reach.
        /// </summary>
        int MRUNumber {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("MRUNumber", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get; }
        IcProxyImage ProxyImage {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProxyImage", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProxyImage", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        IcSaveAsType SaveAsType {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SaveAsType", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SaveAsType", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// SavePreviewThumbnail and ShowProxyDialogBox are independent bool flags, and nothing in
        /// the interface ties ShowProxyDialogBox to the ProxyImage value, so any combination can be
        /// set.
        /// </summary>
        bool SavePreviewThumbnail {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SavePreviewThumbnail", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SavePreviewThumbnail", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool ShowProxyDialogBox {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowProxyDialogBox", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowProxyDialogBox", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// Both directions marshal the string as a BSTR: the getter's return value and the setter's
        /// value parameter each carry their own MarshalAs, and both must stay BStr for the string
        /// to cross as the same type.
        /// </summary>
        string TempFileExtension {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TempFileExtension", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TempFileExtension", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set; }
        IcXRefDemandLoad XRefDemandLoad {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("XRefDemandLoad", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("XRefDemandLoad", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        #endregion

        #region Interop Properties
        /// <summary>
        /// Read-only: the returned IBraratiaApplication is marshaled as a COM interface pointer
        /// (UnmanagedType.Interface) rather than as a variant or a dispatch-only object.
        /// </summary>
        IBraratiaApplication Application {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ; }
        #endregion
    }
}
