/*
 * Coordinate system kinds: unknown 0, local 1, grid 2, geographic 3.
 */
namespace Teigha.DatabaseServices
{
  public enum TypeOfCoordinates
  {
    CoordinateTypeUnknown = 0,
    CoordinateTypeLocal = 1,
    CoordinateTypeGrid = 2,
    CoordinateTypeGeographic = 3,
  }
}
