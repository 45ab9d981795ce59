/*
 * Raster image units with codes 0 to 20. The numbering differs from UnitsValue: Meter is 3 here
 * but Meters is 6 there, so convert between them by name, not by casting.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdGiRasterImage::Units")]
  public enum Unit
  {
    Microinches = 9,
    Meter = 3,
    Kilometer = 4,
    Inch = 5,
    GigaMeters = 17,
    Foot = 6,
    Centimeter = 2,
    Parsecs = 20,
    None = 0,
    Nanometers = 12,
    Mils = 10,
    Microns = 13,
    LightYears = 19,
    Hectometers = 16,
    Dekameters = 15,
    Decimeters = 14,
    Astronomical = 18,
    Angstroms = 11,
    Yard = 7,
    Millimeter = 1,
    Mile = 8,
  }
}
