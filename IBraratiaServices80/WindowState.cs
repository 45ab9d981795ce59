/*
 * Window states: restored (0), minimized (1) and maximized (2). Both WindowChanged delegate types
 * take this enum as their argument.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    
    [HostTypeAttribute("LanlaZa, LanlaZa.WindowState")]
    #pragma warning disable 1591
    public enum WindowState {
        
        vicWSRestored = 0,
        
        vicWSMinimized = 1,
        
        vicWSMaximized = 2,
    }
}
