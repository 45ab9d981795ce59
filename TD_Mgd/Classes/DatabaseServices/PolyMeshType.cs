/*
 * Polygon mesh surface kinds, whose values 0, 5, 6 and 8 have gaps.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::PolyMeshType")]
  public enum PolyMeshType
  {
    SimpleMesh = 0,
    QuadSurfaceMesh = 5,
    CubicSurfaceMesh = 6,
    BezierSurfaceMesh = 8,
  }
}
