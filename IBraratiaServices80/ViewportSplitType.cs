/*
 * Viewport split layouts numbered 0 through 8: two two-way splits (horizontal, vertical), six
 * three-way layouts (left, right, horizontal, vertical, above, below) and the four-way split as 8.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    
    [HostTypeAttribute("LanlaZa, LanlaZa.ViewportSplitType")]
    #pragma warning disable 1591
    public enum ViewportSplitType {
        
        vicViewport2Horizontal = 0,
        
        vicViewport2Vertical = 1,
        
        vicViewport3Left = 2,
        
        vicViewport3Right = 3,
        
        vicViewport3Horizontal = 4,
        
        vicViewport3Vertical = 5,
        
        vicViewport3Above = 6,
        
        vicViewport3Below = 7,
        
        vicViewport4 = 8,
    }
}
