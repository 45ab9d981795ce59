/*
 * Drawing unit codes 0 to 20, with Undefined as 0. Inches 1, Feet 2 and Miles 3 come before the
 * metric units, unlike the ordering in Unit, so a numeric cast between the two enums mismatches.
 */
namespace Teigha.DatabaseServices
{
  public enum UnitsValue
  {
    Undefined = 0,
    Parsecs = 20,
    LightYears = 19,
    Astronomical = 18,
    Gigameters = 17,
    Hectometers = 16,
    Dekameters = 15,
    Decimeters = 14,
    Microns = 13,
    Nanometers = 12,
    Angstroms = 11,
    Yards = 10,
    Mils = 9,
    MicroInches = 8,
    Kilometers = 7,
    Meters = 6,
    Centimeters = 5,
    Millimeters = 4,
    Miles = 3,
    Feet = 2,
    Inches = 1,
  }
}
