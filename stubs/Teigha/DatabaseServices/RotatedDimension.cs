// Stand-in for Teigha.DatabaseServices.RotatedDimension of the Teigha .NET engine (TD_Mgd): a linear dimension whose
// dimension line runs at its rotation (in the plane of its normal); it measures the distance between its two
// extension line points along that direction.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class RotatedDimension : Dimension
  {
    private Point3d xLine1Point;
    private Point3d xLine2Point;
    private Point3d dimLinePoint;
    private double rotation;

    public Point3d XLine1Point
    {
      get { return xLine1Point; }
      set { xLine1Point = value; }
    }

    public Point3d XLine2Point
    {
      get { return xLine2Point; }
      set { xLine2Point = value; }
    }

    public Point3d DimLinePoint
    {
      get { return dimLinePoint; }
      set { dimLinePoint = value; }
    }

    public double Rotation
    {
      get { return rotation; }
      set { rotation = value; }
    }

    public override double Measurement
    {
      get
      {
        Matrix3d ecs = Matrix3d.PlaneToWorld(Normal);
        Vector3d direction = System.Math.Cos(rotation) * (ecs * Vector3d.XAxis) + System.Math.Sin(rotation) * (ecs * Vector3d.YAxis);
        return System.Math.Abs((xLine2Point - xLine1Point).DotProduct(direction));
      }
    }

    public override void TransformBy(Matrix3d transform)
    {
      base.TransformBy(transform);
      xLine1Point = xLine1Point.TransformBy(transform);
      xLine2Point = xLine2Point.TransformBy(transform);
      dimLinePoint = dimLinePoint.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(xLine1Point);
      filer.WritePoint3d(xLine2Point);
      filer.WritePoint3d(dimLinePoint);
      filer.WriteDouble(rotation);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      xLine1Point = filer.ReadPoint3d();
      xLine2Point = filer.ReadPoint3d();
      dimLinePoint = filer.ReadPoint3d();
      rotation = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
