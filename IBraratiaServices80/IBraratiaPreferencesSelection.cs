/*
 * Declares object selection and grip settings as an interface whose accessors the host runtime
 * reaches through the names and binding flags in their attributes. All properties are read/write
 * except Application. Bool flags make up most of them, alongside two Colors properties and two int
 * sizes. No string is involved, so apart from Application no member carries a MarshalAs attribute.
 * The interface stores nothing and validates nothing, so sizes, colours and flag combinations are
 * accepted or rejected only by whatever implements it.
 */
using System;

namespace LanlaZa
{
    /// <summary>
    /// As with the other preference interfaces, the HostType string is LanlaZa plus the full type
    /// name and the Guid is this interface's own COM identity; both must match the implementing
    /// side.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPreferencesSelection")]
    [System.Runtime.InteropServices.Guid("4054EC6E-43EB-4830-B732-99DB3507D786")]
    public interface IBraratiaPreferencesSelection
    {
        #region Public Properties
        /// <summary>
        /// DisplayGrips and DisplayGripsWithinBlocks are separate flags, and the interface does not
        /// make the second depend on the first, so it can be set true while DisplayGrips is false.
        /// </summary>
        bool DisplayGrips {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DisplayGrips", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DisplayGrips", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool DisplayGripsWithinBlocks {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DisplayGripsWithinBlocks", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DisplayGripsWithinBlocks", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// Typed as Colors, so values come from that type rather than a raw int. The selected and
        /// unselected grip colours are independent and may be set to the same value.
        /// </summary>
        Colors GripColorSelected {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GripColorSelected", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GripColorSelected", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        Colors GripColorUnselected {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GripColorUnselected", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GripColorUnselected", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// GripSize is a plain int with no bounds here; zero or negative values are not rejected by
        /// this declaration.
        /// </summary>
        int GripSize {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GripSize", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GripSize", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// PickAdd, PickAuto, PickDrag, PickFirst and PickGroup are bool flags, each with its own
        /// get/put pair, and this interface does not couple any of them to another.
        /// </summary>
        bool PickAdd {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickAdd", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickAdd", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool PickAuto {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickAuto", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickAuto", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        /// <summary>
        /// PickBoxSize, like GripSize, is an unbounded int; the two sizes are separate settings and
        /// nothing here keeps them in any ratio.
        /// </summary>
        int PickBoxSize {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickBoxSize", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickBoxSize", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool PickDrag {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickDrag", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickDrag", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool PickFirst {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickFirst", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickFirst", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        bool PickGroup {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickGroup", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PickGroup", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            set; }
        #endregion

        #region Interop Properties
        /// <summary>
        /// Application is the only read-only member here: only its getter is declared, and the
        /// result is marshaled as an interface pointer to IBraratiaApplication.
        /// </summary>
        IBraratiaApplication Application {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ; }
        #endregion
    }
}
