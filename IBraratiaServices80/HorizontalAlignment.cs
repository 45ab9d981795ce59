/*
 * Six alignments numbered 0 to 5; the default 0 is left, and Aligned, Middle and Fit follow Right
 * at 3, 4 and 5.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.HorizontalAlignment")]
    public enum HorizontalAlignment
    {
        vicHorizontalAlignmentLeft = 0,
        vicHorizontalAlignmentCenter = 1,
        vicHorizontalAlignmentRight = 2,
        vicHorizontalAlignmentAligned = 3,
        vicHorizontalAlignmentMiddle = 4,
        vicHorizontalAlignmentFit = 5
    }

}
