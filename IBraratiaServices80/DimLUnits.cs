/*
 * Eight linear unit formats numbered 0 to 7. These numbers differ from DistanceUnits, where
 * decimal is 2 rather than 1, so a plain cast between the two enums changes meaning.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimLUnits")]
    public enum DimLUnits
    {
        vicDimLScientific = 0,
        vicDimLDecimal = 1,
        vicDimLEngineering = 2,
        vicDimLArchitecturalStacked = 3,
        vicDimLFractionalStacked = 4,
        vicDimLArchitectural = 5,
        vicDimLFractional = 6,
        vicDimLWindowsDesktop = 7
    }

}
