/*
 * Three stacking forms; the default 0 is vicHorizontal, not vicNotStacked.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimFractionType")]
    public enum DimFractionType
    {
        vicHorizontal = 0,
        vicDiagonal = 1,
        vicNotStacked = 2
    }

}
