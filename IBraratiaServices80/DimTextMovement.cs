/*
 * Three text movement choices numbered 0 to 2; the default 0 is vicDimLineWithText.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimTextMovement")]
    public enum DimTextMovement
    {
        vicDimLineWithText = 0,
        vicMoveTextAddLeader = 1,
        vicMoveTextNoLeader = 2
    }

}
