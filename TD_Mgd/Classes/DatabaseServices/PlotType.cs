/*
 * Plot area selections numbered 0 to 5, with Display as 0.
 */
namespace Teigha.DatabaseServices
{
  public enum PlotType
  {
    Extents = 1,
    Layout = 5,
    Window = 4,
    View = 3,
    Limits = 2,
    Display = 0,
  }
}
