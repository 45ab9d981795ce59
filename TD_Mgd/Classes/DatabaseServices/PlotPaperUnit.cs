/*
 * Paper units for plotting: Inches 0, Millimeters 1, Pixels 2.
 */
namespace Teigha.DatabaseServices
{
  public enum PlotPaperUnit
  {
    Millimeters = 1,
    Inches = 0,
    Pixels = 2,
  }
}
