/*
 * Declares profile management as an interface with one read/write property, ActiveProfile.
 * Alongside it are methods that copy, delete, export, import, list, rename and reset profiles by
 * name. Methods carry InvokeMethod in their HostMember attribute, while the property accessors use
 * GetProperty and PutDispProperty. Every string argument and string property value is marshaled as
 * a BSTR. Profiles are addressed only by these name strings, and the changing methods return void,
 * so a caller gets no status value back from them.
 */
using System;

namespace LanlaZa
{
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPreferencesProfiles")]
    [System.Runtime.InteropServices.Guid("B74041F3-FB16-4201-89D0-95368EC77B22")]
    public interface IBraratiaPreferencesProfiles
    {
        #region Public Properties
        /// <summary>
        /// ActiveProfile is read and written as a profile name string; this declaration does not
        /// require the name to be one returned by GetAllProfileNames.
        /// </summary>
        string ActiveProfile {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveProfile", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ActiveProfile", BindingFlags = global::System.Reflection.BindingFlags.PutDispProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set; }
        #endregion

        #region Interop Properties
        IBraratiaApplication Application {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags = global::System.Reflection.BindingFlags.GetProperty|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Source name first, new name second; both are BSTR strings, and the order matters because
        /// swapping them would copy in the opposite direction.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CopyProfile", BindingFlags = global::System.Reflection.BindingFlags.InvokeMethod|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
        void CopyProfile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldProfileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newProfileName);
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DeleteProfile", BindingFlags = global::System.Reflection.BindingFlags.InvokeMethod|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
        void DeleteProfile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProfileName);
        /// <summary>
        /// Arguments are the profile name and then RegFile; ImportProfile takes a string pair in
        /// the same order, plus a bool.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ExportProfile", BindingFlags = global::System.Reflection.BindingFlags.InvokeMethod|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
        void ExportProfile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string exportedProfile, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegFile);
        /// <summary>
        /// Returns object, so the shape of the name list is not fixed by this signature; callers
        /// must check the runtime type before casting and allow for an empty result.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetAllProfileNames", BindingFlags = global::System.Reflection.BindingFlags.InvokeMethod|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
        object GetAllProfileNames();
        /// <summary>
        /// IncludePathInfo has no MarshalAs attribute, so it uses the default COM interop
        /// marshaling for bool, unlike the two string arguments pinned to BStr.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ImportProfile", BindingFlags = global::System.Reflection.BindingFlags.InvokeMethod|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
        void ImportProfile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Profile, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegFile, bool IncludePathInfo);
        /// <summary>
        /// Like CopyProfile, the existing name comes first and the new name second.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RenameProfile", BindingFlags = global::System.Reflection.BindingFlags.InvokeMethod|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
        void RenameProfile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string origProfileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newProfileName);
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ResetProfile", BindingFlags = global::System.Reflection.BindingFlags.InvokeMethod|global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public)]
        void ResetProfile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Profile);
        #endregion
    }
}
