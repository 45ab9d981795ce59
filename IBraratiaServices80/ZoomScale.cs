/*
 * Zoom scaling modes: absolute (0), relative (1) and relative PSpace (2), mapped to a host type
 * name.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    
    [HostTypeAttribute("LanlaZa, LanlaZa.ZoomScale")]
    #pragma warning disable 1591
    public enum ZoomScale {
        
        vicZoomScaledAbsolute = 0,
        
        vicZoomScaledRelative = 1,
        
        vicZoomScaledRelativePSpace = 2,
    }
}
