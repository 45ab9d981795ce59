/*
 * Two-dimensional polyline vertex kinds, from SimpleVertex 0 through CurveFitVertex 3.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::Vertex2dType")]
  public enum Vertex2dType
  {
    CurveFitVertex = 3,
    SplineFitVertex = 2,
    SplineControlVertex = 1,
    SimpleVertex = 0,
  }
}
