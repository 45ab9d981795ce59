/*
 * Arrowhead choices run from 0 to 20 without gaps, so any int in that range names a member and a
 * zeroed value means vicArrowDefault.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimArrowheadType")]
    public enum DimArrowheadType
    {
        vicArrowDefault = 0,
        vicArrowDot = 1,
        vicArrowDotSmall = 2,
        vicArrowDotBlank = 3,
        vicArrowOrigin = 4,
        vicArrowOrigin2 = 5,
        vicArrowOpen = 6,
        vicArrowOpen90 = 7,
        vicArrowOpen30 = 8,
        vicArrowClosed = 9,
        vicArrowSmall = 10,
        /// <summary>
        /// vicArrowNone is 11, not 0, so a zeroed field selects vicArrowDefault rather than no
        /// arrow.
        /// </summary>
        vicArrowNone = 11,
        vicArrowOblique = 12,
        vicArrowBoxFilled = 13,
        vicArrowBoxBlank = 14,
        vicArrowClosedBlank = 15,
        vicArrowDatumFilled = 16,
        vicArrowDatumBlank = 17,
        vicArrowIntegral = 18,
        vicArrowArchTick = 19,
        vicArrowUserDefined = 20
    }

}
