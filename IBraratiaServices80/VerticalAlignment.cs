/*
 * Vertical alignment choices with sequential values, from baseline (0) through bottom and middle
 * to top (3), mapped to a host type name.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    
    [HostTypeAttribute("LanlaZa, LanlaZa.VerticalAlignment")]
    #pragma warning disable 1591
    public enum VerticalAlignment {
        
        vicVerticalAlignmentBaseline = 0,
        
        vicVerticalAlignmentBottom = 1,
        
        vicVerticalAlignmentMiddle = 2,
        
        vicVerticalAlignmentTop = 3,
    }
}
