/*
 * Five angle formats numbered 0 to 4; the default value 0 is vicDegrees, and radians is 3.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.AngleUnits")]
    public enum AngleUnits
    {
        vicDegrees = 0,
        vicDegreeMinuteSeconds = 1,
        vicGrads = 2,
        vicRadians = 3,
        vicSurveyorUnits = 4
    }

}
