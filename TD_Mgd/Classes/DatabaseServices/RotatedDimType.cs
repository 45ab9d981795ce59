/*
 * Orientations of a rotated dimension: Unknown 0, Parallel 1, Perpendicular 2.
 */
namespace Teigha.DatabaseServices
{
  public enum RotatedDimType
  {
    Perpendicular = 2,
    Parallel = 1,
    Unknown = 0,
  }
}
