/*
 * View mode codes: vicViewModeNormal is 0 and the others are single bits 1, 2, 4 and 8, so
 * perspective plus front clipping gives 3.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    
    [HostTypeAttribute("LanlaZa, LanlaZa.ViewMode")]
    #pragma warning disable 1591
    public enum ViewMode {
        
        vicViewModeNormal = 0,
        
        vicViewModePerspectiveOn = 1,
        
        vicViewModeFrontClippingOn = 2,
        
        vicViewModeBackClippingOn = 4,
        
        vicViewModeUCSFollowOn = 8,
    }
}
