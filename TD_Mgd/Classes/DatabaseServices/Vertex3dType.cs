/*
 * Three-dimensional polyline vertex kinds: Simple 0, Control 1, Fit 2.
 */
namespace Teigha.DatabaseServices
{
  public enum Vertex3dType
  {
    FitVertex = 2,
    ControlVertex = 1,
    SimpleVertex = 0,
  }
}
