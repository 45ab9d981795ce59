/*
 * Planarity classes for geometry: NonPlanar 0, Planar 1, Linear 2.
 */
namespace Teigha.DatabaseServices
{
  public enum Planarity
  {
    Linear = 2,
    Planar = 1,
    NonPlanar = 0,
  }
}
