/*
 * Selector between the active viewport (0) and all viewports (1), mapped to a host type name.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    
    [HostTypeAttribute("LanlaZa, LanlaZa.WhichViewport")]
    #pragma warning disable 1591
    public enum WhichViewport {
        
        vicActiveViewport = 0,
        
        vicAllViewports = 1,
    }
}
