// Stand-in for Teigha.DatabaseServices.PolygonMeshVertex of the Teigha .NET engine (TD_Mgd): a vertex of a polygon
// mesh, which owns it.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class PolygonMeshVertex : Vertex
  {
    private Point3d position;

    public PolygonMeshVertex()
    {
    }

    public PolygonMeshVertex(Point3d point)
    {
      position = point;
    }

    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public override void TransformBy(Matrix3d transform)
    {
      position = position.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(position);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      position = filer.ReadPoint3d();
      return ErrorStatus.OK;
    }
  }
}
