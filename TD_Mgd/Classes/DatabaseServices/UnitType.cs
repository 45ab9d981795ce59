/*
 * Unit categories as bits 1 to 32, with AngleNotTransformed far above them at 65536.
 */
namespace Teigha.DatabaseServices
{
  public enum UnitType
  {
    Volume = 8,
    Unitless = 0,
    Percentage = 32,
    Distance = 1,
    Currency = 16,
    AngleNotTransformed = 65536,
    Angle = 2,
    Area = 4,
  }
}
