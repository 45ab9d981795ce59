// Stand-in for Teigha.DatabaseServices.CellAlignment of the Teigha .NET engine (TD_Mgd): where a table cell's content
// sits in the cell.
namespace Teigha.DatabaseServices
{
  public enum CellAlignment
  {
    TopLeft = 1,
    TopCenter = 2,
    TopRight = 3,
    MiddleLeft = 4,
    MiddleCenter = 5,
    MiddleRight = 6,
    BottomLeft = 7,
    BottomCenter = 8,
    BottomRight = 9,
  }
}
