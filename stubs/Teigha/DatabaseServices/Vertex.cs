// Stand-in for Teigha.DatabaseServices.Vertex of the Teigha .NET engine (TD_Mgd): the base of the vertices that the
// old-style polylines and meshes own as objects of their own. A polyline adds its vertices to its database when it
// is added itself, or as they are appended once it is in one.
namespace Teigha.DatabaseServices
{
  public abstract class Vertex : Entity
  {
  }
}
