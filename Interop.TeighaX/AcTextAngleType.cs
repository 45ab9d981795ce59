/*
 * Enum of text angle rules; insert angle is 0 and is therefore the default value.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("A02214F1-591F-4254-8A37-3B9884283895")]
    public enum AcTextAngleType
    {
        acAlwaysRightReadingAngle = 2,
        acHorizontalAngle = 1,
        acInsertAngle = 0
    }
}
