/*
 * Five tolerance methods numbered 0 to 4; the default 0 is vicTolNone.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimToleranceMethod")]
    public enum DimToleranceMethod
    {
        vicTolNone = 0,
        vicTolSymmetrical = 1,
        vicTolDeviation = 2,
        vicTolLimits = 3,
        vicTolBasic = 4
    }

}
