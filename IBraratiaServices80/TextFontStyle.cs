/*
 * Font style codes for text; vicFontBoldItalic is 3, the bitwise OR of vicFontItalic (1) and
 * vicFontBold (2).
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    
    [HostTypeAttribute("LanlaZa, LanlaZa.TextFontStyle")]
    #pragma warning disable 1591
    public enum TextFontStyle {
        
        vicFontRegular = 0,
        
        vicFontItalic = 1,
        
        vicFontBold = 2,
        
        vicFontBoldItalic = 3,
    }
}
