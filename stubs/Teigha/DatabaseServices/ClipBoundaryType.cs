// Stand-in for Teigha.DatabaseServices.ClipBoundaryType of the Teigha .NET engine (TD_Mgd): how a raster image is
// clipped: not (Invalid), by a rectangle or by a polygon.
namespace Teigha.DatabaseServices
{
  public enum ClipBoundaryType
  {
    Invalid = 0,
    Rect = 1,
    Poly = 2,
  }
}
