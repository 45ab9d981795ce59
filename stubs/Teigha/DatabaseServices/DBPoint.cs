// Stand-in for Teigha.DatabaseServices.DBPoint of the Teigha .NET engine (TD_Mgd): a point entity at its position,
// with the normal and thickness of its extrusion and the angle of its X axis in its plane (for the point's symbol).
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class DBPoint : Entity
  {
    private Point3d position;
    private Vector3d normal = Vector3d.ZAxis;
    private double ecsRotation;
    private double thickness;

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

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public double EcsRotation
    {
      get { return ecsRotation; }
      set { ecsRotation = value; }
    }

    public double Thickness
    {
      get { return thickness; }
      set { thickness = value; }
    }

    public override Extents3d GeometricExtents
    {
      get { return Extents3d.Of(new[] { position, position + thickness * normal }); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      position = position.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(position);
      filer.WriteVector3d(normal);
      filer.WriteDouble(ecsRotation);
      filer.WriteDouble(thickness);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      position = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      ecsRotation = filer.ReadDouble();
      thickness = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
