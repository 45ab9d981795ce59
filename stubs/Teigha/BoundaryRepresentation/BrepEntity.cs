// Stand-in for Teigha.BoundaryRepresentation.BrepEntity of the Teigha .NET engine (TD_Mgd): the base of the boundary
// representation's topology (faces, edges, loops, ...), which the modeler serves.
namespace Teigha.BoundaryRepresentation
{
  public abstract class BrepEntity : Runtime.DisposableWrapper
  {
  }
}
