/*
 * Two-dimensional polyline fitting kinds, from SimplePoly 0 through CubicSplinePoly 3.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::Poly2dType")]
  public enum Poly2dType
  {
    CubicSplinePoly = 3,
    QuadSplinePoly = 2,
    FitCurvePoly = 1,
    SimplePoly = 0,
  }
}
