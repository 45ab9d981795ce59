// Stand-in for Teigha.DatabaseServices.DBPoint of the Teigha .NET engine (TD_Mgd): a point entity at its position.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class DBPoint : Entity
  {
    private Point3d position;

    public DBPoint()
    {
    }

    public DBPoint(Point3d position)
    {
      this.position = position;
    }

    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public override Extents3d GeometricExtents
    {
      get { return new Extents3d(position, position); }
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
