/*
 * Plot rotations in quarter turns, where value times 90 gives degrees, for example Degrees270 = 3.
 */
namespace Teigha.DatabaseServices
{
  public enum PlotRotation
  {
    Degrees090 = 1,
    Degrees270 = 3,
    Degrees180 = 2,
    Degrees000 = 0,
  }
}
