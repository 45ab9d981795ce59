/*
 * Three-dimensional polyline kinds; with no fit-curve member, CubicSplinePoly is 2 here, not 3.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::Poly3dType")]
  public enum Poly3dType
  {
    CubicSplinePoly = 2,
    QuadSplinePoly = 1,
    SimplePoly = 0,
  }
}
