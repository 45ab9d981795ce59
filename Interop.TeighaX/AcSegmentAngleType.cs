/*
 * Enum of segment angle options whose values skip 5 and 7 through 11, so casting an arbitrary int
 * can yield an unnamed value.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("F8709DED-9CF0-491F-9E3B-8359AD065A33")]
    public enum AcSegmentAngleType
    {
        acDegrees15 = 1,
        acDegrees30 = 2,
        acDegrees45 = 3,
        acDegrees60 = 4,
        acDegrees90 = 6,
        acDegreesAny = 0,
        acDegreesHorz = 12
    }
}
