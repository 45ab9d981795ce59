/*
 * Five formats numbered from 1, so 0 is unnamed and default(DistanceUnits) matches no member.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DistanceUnits")]
    public enum DistanceUnits
    {
        vicScientific = 1,
        vicDecimal = 2,
        vicEngineering = 3,
        vicArchitectural = 4,
        vicFractional = 5
    }

}
