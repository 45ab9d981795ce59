/*
 * Multileader text angle rules, from InsertAngle 0 through AlwaysRightReadingAngle 2.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbMLeaderStyle::TextAngleType")]
  public enum TextAngleType
  {
    AlwaysRightReadingAngle = 2,
    HorizontalAngle = 1,
    InsertAngle = 0,
  }
}
