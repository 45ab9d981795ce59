/*
 * Declares the COM-visible contracts through which managed code reaches three host-owned objects:
 * an application preferences object, an arc entity and an attribute entity. Each interface pairs a
 * COM GUID with a HostTypeAttribute naming the host type it stands for. Each accessor or method
 * carries a HostMemberAttribute giving the host member name and the binding flags for that call:
 * reads use GetProperty, writes use PutDispProperty, and the single method uses InvokeMethod. No
 * state or logic lives here, and the MarshalAs tags fix how interface pointers and strings cross
 * the COM boundary.
 */
namespace LanlaZa
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the COM identity of this interface, so altering it would break matching against
    /// the host's interface. The HostTypeAttribute string pairs the namespace with the full type
    /// name the host uses for it.
    /// </summary>
    [GuidAttribute("8011C10E-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaApplicationPreferences")]
    public interface IBraratiaApplicationPreferences
    {
        /// <summary>
        /// Has a getter only, so the application object can be read but never replaced through this
        /// interface; MarshalAs Interface passes it back as a COM interface pointer.
        /// </summary>
        IBraratiaApplication Application { [HostMemberAttribute("Application", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Parent returns the same interface type as Application and is likewise read-only. Nothing
        /// shown here says whether the two return the same object, so callers should not rely on
        /// that.
        /// </summary>
        IBraratiaApplication Parent { [HostMemberAttribute("Parent", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Settable properties tag the getter and setter separately. Both tags name the same host
        /// member, "CursorSize", and differ only in GetProperty versus PutDispProperty. A new
        /// writable property needs both tags, or one direction has no binding.
        /// </summary>
        int CursorSize { [HostMemberAttribute("CursorSize", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("CursorSize", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// The three cursor colour properties, X, Y and Z, are independent host members of type
        /// Colors. Setting one leaves the other two unchanged as far as this contract shows.
        /// </summary>
        Colors CursorXColor { [HostMemberAttribute("CursorXColor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("CursorXColor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        Colors CursorYColor { [HostMemberAttribute("CursorYColor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("CursorYColor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        Colors CursorZColor { [HostMemberAttribute("CursorZColor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("CursorZColor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// Plain bool and int members carry no MarshalAs tag and rely on default interop
        /// marshalling. The tag is needed only for interface and string values here.
        /// </summary>
        bool DisplayScrollBars { [HostMemberAttribute("DisplayScrollBars", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("DisplayScrollBars", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        int DockedVisibleLines { [HostMemberAttribute("DockedVisibleLines", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("DockedVisibleLines", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// Read-only entry to a separate preferences-files object, returned as a COM interface. Its
        /// own members are declared on IBraratiaPreferencesFiles, not here.
        /// </summary>
        IBraratiaPreferencesFiles Files { [HostMemberAttribute("Files", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; }

        Colors GraphicsWinBackgrndColor { [HostMemberAttribute("GraphicsWinBackgrndColor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("GraphicsWinBackgrndColor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        int HistoryLines { [HostMemberAttribute("HistoryLines", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("HistoryLines", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        bool MaxLanlaZaWindow { [HostMemberAttribute("MaxLanlaZaWindow", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("MaxLanlaZaWindow", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// The int gives no unit for the interval. Any range or unit check happens on the host side
        /// of the call, not in this declaration.
        /// </summary>
        int AutoSaveInterval { [HostMemberAttribute("AutoSaveInterval", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("AutoSaveInterval", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// String properties carry MarshalAs BStr on both the return value and the setter
        /// parameter, so the text crosses as a COM BSTR in each direction. AltFontFile below
        /// follows the same pattern.
        /// </summary>
        string LogFileName { [HostMemberAttribute("LogFileName", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.BStr)] get; [HostMemberAttribute("LogFileName", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.BStr)] set; }

        bool LogFileOn { [HostMemberAttribute("LogFileOn", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("LogFileOn", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        string AltFontFile { [HostMemberAttribute("AltFontFile", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.BStr)] get; [HostMemberAttribute("AltFontFile", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// The arc contract extends IBraratiaEntity and IBraratiaDbItem, so any arc reference also
    /// exposes the members declared on those interfaces, alongside the geometry members below.
    /// </summary>
    [GuidAttribute("8011C165-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaArc")]
    public interface IBraratiaArc : IBraratiaEntity, IBraratiaDbItem
    {
        /// <summary>
        /// Area is a getter only. The contract offers no way to assign it directly, so a different
        /// area can only come from changing settable members such as Radius or the angles.
        /// </summary>
        double Area { [HostMemberAttribute("Area", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; }

        /// <summary>
        /// Center takes and returns a point as a COM interface in both directions, which is why the
        /// setter parameter also carries MarshalAs Interface.
        /// </summary>
        IBraratiaPoint Center { [HostMemberAttribute("Center", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; [HostMemberAttribute("Center", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.Interface)] set; }

        double EndAngle { [HostMemberAttribute("EndAngle", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("EndAngle", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// EndPoint and StartPoint are read-only points, unlike Center, which can be set. Only the
        /// angle, centre and radius members accept writes.
        /// </summary>
        IBraratiaPoint EndPoint { [HostMemberAttribute("EndPoint", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Normal is a settable vector. IBraratiaAttribute declares its own Normal with the same
        /// name and bindings, and each binds separately on its own interface.
        /// </summary>
        IBraratiaVector Normal { [HostMemberAttribute("Normal", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; [HostMemberAttribute("Normal", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.Interface)] set; }

        double Length { [HostMemberAttribute("Length", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; }

        /// <summary>
        /// Radius, StartAngle and EndAngle are each set through a separate PutDispProperty call.
        /// Nothing here makes a group of such writes atomic.
        /// </summary>
        double Radius { [HostMemberAttribute("Radius", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Radius", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        double StartAngle { [HostMemberAttribute("StartAngle", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("StartAngle", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        IBraratiaPoint StartPoint { [HostMemberAttribute("StartPoint", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; }

        double Thickness { [HostMemberAttribute("Thickness", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Thickness", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// TotalAngle, like Length, has no setter, so callers change it only through StartAngle and
        /// EndAngle.
        /// </summary>
        double TotalAngle { [HostMemberAttribute("TotalAngle", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; }

        /// <summary>
        /// The single callable method on the arc. The parameter shares the method's name, which C#
        /// allows. The result is marshalled as a COM interface to a selection set, not a single
        /// entity.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMemberAttribute("Offset", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod))]
        IBraratiaSelectionSet Offset(double Offset);
    }

    /// <summary>
    /// Like the arc, the attribute contract extends IBraratiaEntity and IBraratiaDbItem. Its own
    /// members cover text, placement and flags, and almost every one is read-write.
    /// </summary>
    [GuidAttribute("8011C167-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaAttribute")]
    public interface IBraratiaAttribute : IBraratiaEntity, IBraratiaDbItem
    {
        IBraratiaVector Normal { [HostMemberAttribute("Normal", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; [HostMemberAttribute("Normal", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// FieldLength is an int with no bounds declared. Any limit on its value comes from the
        /// host.
        /// </summary>
        int FieldLength { [HostMemberAttribute("FieldLength", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("FieldLength", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        double Height { [HostMemberAttribute("Height", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Height", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// The property shares its name with its type, which C# resolves by context. Any rename
        /// must keep the HostMemberAttribute string "HorizontalAlignment" as it is, because binding
        /// uses that string, not the C# identifier.
        /// </summary>
        HorizontalAlignment HorizontalAlignment { [HostMemberAttribute("HorizontalAlignment", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("HorizontalAlignment", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// InsertionPoint and TextAlignmentPoint are separate host points, and each is read and
        /// written as a COM interface.
        /// </summary>
        IBraratiaPoint InsertionPoint { [HostMemberAttribute("InsertionPoint", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; [HostMemberAttribute("InsertionPoint", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Constant, Invisible, Preset and Verify are four independent bool host members. The
        /// contract states no rule linking them.
        /// </summary>
        bool Constant { [HostMemberAttribute("Constant", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Constant", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        bool Invisible { [HostMemberAttribute("Invisible", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Invisible", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        bool Preset { [HostMemberAttribute("Preset", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Preset", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        bool Verify { [HostMemberAttribute("Verify", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Verify", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        double ObliqueAngle { [HostMemberAttribute("ObliqueAngle", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("ObliqueAngle", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        double Rotation { [HostMemberAttribute("Rotation", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Rotation", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        double ScaleFactor { [HostMemberAttribute("ScaleFactor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("ScaleFactor", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// StyleName, TagString and TextString all cross as BSTRs in both directions, like the
        /// preferences strings above.
        /// </summary>
        string StyleName { [HostMemberAttribute("StyleName", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.BStr)] get; [HostMemberAttribute("StyleName", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.BStr)] set; }

        string TagString { [HostMemberAttribute("TagString", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.BStr)] get; [HostMemberAttribute("TagString", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.BStr)] set; }

        double Thickness { [HostMemberAttribute("Thickness", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Thickness", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        IBraratiaPoint TextAlignmentPoint { [HostMemberAttribute("TextAlignmentPoint", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.Interface)] get; [HostMemberAttribute("TextAlignmentPoint", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// TextGenerationFlag is a TextFlag value. Backward and UpsideDown, further down, are
        /// separate bool members, and this declaration ties none of them together.
        /// </summary>
        TextFlag TextGenerationFlag { [HostMemberAttribute("TextGenerationFlag", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("TextGenerationFlag", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        string TextString { [HostMemberAttribute("TextString", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAs(UnmanagedType.BStr)] get; [HostMemberAttribute("TextString", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAs(UnmanagedType.BStr)] set; }

        VerticalAlignment VerticalAlignment { [HostMemberAttribute("VerticalAlignment", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("VerticalAlignment", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        bool Backward { [HostMemberAttribute("Backward", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Backward", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        bool UpsideDown { [HostMemberAttribute("UpsideDown", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("UpsideDown", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }

        /// <summary>
        /// Alignment binds to its own host member of type IcAlignment. It is declared separately
        /// from HorizontalAlignment and VerticalAlignment, and this contract gives no relation
        /// among the three.
        /// </summary>
        IcAlignment Alignment { [HostMemberAttribute("Alignment", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Alignment", BindingFlags=(BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
    }
}
