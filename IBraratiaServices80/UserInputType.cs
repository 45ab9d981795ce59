/*
 * Input restriction codes. Each value is a distinct bit (1, 2, 4, 8, 16, 128), so they can be
 * combined with OR; for example, vicNoNull | vicNoZero gives 3.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    
    [HostTypeAttribute("LanlaZa, LanlaZa.UserInputType")]
    #pragma warning disable 1591
    public enum UserInputType {
        
        vicNoNull = 1,
        
        vicNoZero = 2,
        
        vicNoNegative = 4,
        
        vicNoLimitsCheck = 8,
        
        vicNoZ = 16,
        
        vicNoRestrictions = 128,
    }
}
