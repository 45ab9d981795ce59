/*
 * Four vertical placements numbered 0 to 3; the default 0 is vicVertCentered.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimVerticalJustification")]
    public enum DimVerticalJustification
    {
        vicVertCentered = 0,
        vicAbove = 1,
        vicOutside = 2,
        vicJIS = 3
    }

}
