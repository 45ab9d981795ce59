// Stand-in for Teigha.DatabaseServices.PolyFaceMeshVertex of the Teigha .NET engine (TD_Mgd): a vertex of a polyface
// mesh, which owns it; its faces (FaceRecord) name the vertices by number.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class PolyFaceMeshVertex : Vertex
  {
    private Point3d position;

    public PolyFaceMeshVertex()
    {
    }

    public PolyFaceMeshVertex(Point3d point)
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
