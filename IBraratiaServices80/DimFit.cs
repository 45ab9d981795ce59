/*
 * Four fit choices numbered 0 to 3, with vicBestFit last at 3.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimFit")]
    public enum DimFit
    {
        vicTextAndArrows = 0,
        vicArrowsOnly = 1,
        vicTextOnly = 2,
        vicBestFit = 3
    }

}
