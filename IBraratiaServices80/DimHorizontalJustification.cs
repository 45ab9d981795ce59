/*
 * Five text placements numbered 0 to 4; the default 0 is centered, and the two over-extension
 * variants take 3 and 4.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimHorizontalJustification")]
    public enum DimHorizontalJustification
    {
        vicHorzCentered = 0,
        vicFirstExtensionLine = 1,
        vicSecondExtensionLine = 2,
        vicOverFirstExtension = 3,
        vicOverSecondExtension = 4
    }

}
