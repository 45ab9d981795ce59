/*
 * Enum of value units where distance, angle, area and volume are the bits 1, 2, 4 and 8, and
 * unitless is 0.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("FA5112D5-4033-443E-8136-5BAD977E80DB")]
    public enum AcValueUnitType
    {
        acUnitAngle = 2,
        acUnitArea = 4,
        acUnitDistance = 1,
        acUnitless = 0,
        acUnitVolume = 8
    }
}
