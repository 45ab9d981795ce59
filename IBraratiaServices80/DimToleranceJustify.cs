/*
 * Three positions numbered top 0, middle 1, bottom 2; the default is vicTolTop.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimToleranceJustify")]
    public enum DimToleranceJustify
    {
        vicTolTop = 0,
        vicTolMiddle = 1,
        vicTolBottom = 2
    }

}
