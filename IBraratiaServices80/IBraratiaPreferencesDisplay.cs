/*
 * Describes a set of host settings that scripts read and write through the
 * Microsoft.VisualStudio.Tools.Applications runtime, with every accessor bound by a
 * HostMemberAttribute to a host member named in a quoted string. Apart from Application, which has
 * only a getter, each property pairs a GetProperty getter with a PutDispProperty setter, so
 * reading and assigning are separate host calls. Values cross as bool, int, the Colors and
 * TextFontStyle enums, a BSTR string for TextFont and a COM interface pointer for Application. The
 * interface holds no state of its own, so every read goes to the host.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    
    /// <summary>
    /// This interface inherits nothing, so its members are the whole contract. The Guid and
    /// HostType string tie it to the host type and must stay as they are for the binding to hold.
    /// </summary>
    [Guid("323BFBF8-A881-4ADF-B3B7-1C05039DFB8E")]
    [HostType("LanlaZa, LanlaZa.IBraratiaPreferencesDisplay")]
    public interface IBraratiaPreferencesDisplay
    {
        
        /// <summary>
        /// Application is the only read-only member here. It returns an IBraratiaApplication
        /// marshalled as a COM interface pointer, so callers can move from these settings to that
        /// object.
        /// </summary>
        IBraratiaApplication Application
        {
            [HostMemberAttribute("Application", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Colors-typed members carry an enum value across the boundary. Since the interface
        /// carries no code, any check on an assigned colour can only happen in the host.
        /// </summary>
        Colors AutoTrackingVecColor
        {
            [HostMemberAttribute("AutoTrackingVecColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("AutoTrackingVecColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// Int settings such as CursorSize, DockedVisibleLines and HistoryLines have no range
        /// declared here. The setter hands whatever int it is given to the host's put call.
        /// </summary>
        int CursorSize
        {
            [HostMemberAttribute("CursorSize", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("CursorSize", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// For each bool setting, the quoted string in both attributes is what names the host
        /// member. It must keep matching the host even if the C# property is renamed.
        /// </summary>
        bool DisplayLayoutTabs
        {
            [HostMemberAttribute("DisplayLayoutTabs", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("DisplayLayoutTabs", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool DisplayScreenMenu
        {
            [HostMemberAttribute("DisplayScreenMenu", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("DisplayScreenMenu", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool DisplayScrollBars
        {
            [HostMemberAttribute("DisplayScrollBars", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("DisplayScrollBars", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        int DockedVisibleLines
        {
            [HostMemberAttribute("DockedVisibleLines", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("DockedVisibleLines", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// The two background colour members differ only in the Layout or Model part of their
        /// quoted names. A typo in either string would bind the accessor to a different or missing
        /// host member.
        /// </summary>
        Colors GraphicsWinLayoutBackgrndColor
        {
            [HostMemberAttribute("GraphicsWinLayoutBackgrndColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("GraphicsWinLayoutBackgrndColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        Colors GraphicsWinModelBackgrndColor
        {
            [HostMemberAttribute("GraphicsWinModelBackgrndColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("GraphicsWinModelBackgrndColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        int HistoryLines
        {
            [HostMemberAttribute("HistoryLines", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("HistoryLines", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool ImageFrameHighlight
        {
            [HostMemberAttribute("ImageFrameHighlight", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("ImageFrameHighlight", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// The Layout-prefixed bool members are independent host properties. A caller that needs
        /// several values makes one host call per value, and assigning one does not go through
        /// another's binding.
        /// </summary>
        bool LayoutCreateViewport
        {
            [HostMemberAttribute("LayoutCreateViewport", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("LayoutCreateViewport", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        Colors LayoutCrosshairColor
        {
            [HostMemberAttribute("LayoutCrosshairColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("LayoutCrosshairColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool LayoutDisplayMargins
        {
            [HostMemberAttribute("LayoutDisplayMargins", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("LayoutDisplayMargins", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool LayoutDisplayPaper
        {
            [HostMemberAttribute("LayoutDisplayPaper", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("LayoutDisplayPaper", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool LayoutDisplayPaperShadow
        {
            [HostMemberAttribute("LayoutDisplayPaperShadow", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("LayoutDisplayPaperShadow", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool LayoutShowPlotSetup
        {
            [HostMemberAttribute("LayoutShowPlotSetup", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("LayoutShowPlotSetup", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// This quoted name must match the host member exactly. Getter and setter repeat it
        /// separately, so a change has to be made in both attributes.
        /// </summary>
        bool MaxLanlaZaWindow
        {
            [HostMemberAttribute("MaxLanlaZaWindow", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("MaxLanlaZaWindow", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        Colors ModelCrosshairColor
        {
            [HostMemberAttribute("ModelCrosshairColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("ModelCrosshairColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool ShowRasterImage
        {
            [HostMemberAttribute("ShowRasterImage", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("ShowRasterImage", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// TextFontSize, TextFont and TextFontStyle are written through three separate put calls.
        /// Nothing here applies them together, so each assignment reaches the host on its own.
        /// </summary>
        int TextFontSize
        {
            [HostMemberAttribute("TextFontSize", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TextFontSize", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// TextFont is the only string member. Both accessors marshal it as a BSTR, the COM
        /// length-prefixed string: the getter on its return value and the setter on its parameter.
        /// </summary>
        string TextFont
        {
            [HostMemberAttribute("TextFont", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("TextFont", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The property has the same name as its enum type, which C# permits. Both accessors still
        /// bind to the host member TextFontStyle through their quoted names.
        /// </summary>
        TextFontStyle TextFontStyle
        {
            [HostMemberAttribute("TextFontStyle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TextFontStyle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// The text window background and text colours are separate host members of the same Colors
        /// type. Setting both takes two put calls, and nothing here keeps them in step.
        /// </summary>
        Colors TextWinBackgrndColor
        {
            [HostMemberAttribute("TextWinBackgrndColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TextWinBackgrndColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        Colors TextWinTextColor
        {
            [HostMemberAttribute("TextWinTextColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TextWinTextColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool TrueColorImages
        {
            [HostMemberAttribute("TrueColorImages", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TrueColorImages", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// This interface states no range for XRefFadeIntensity. Callers get no managed-side check
        /// before the int reaches the host's put call.
        /// </summary>
        int XRefFadeIntensity
        {
            [HostMemberAttribute("XRefFadeIntensity", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("XRefFadeIntensity", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
    }
}
