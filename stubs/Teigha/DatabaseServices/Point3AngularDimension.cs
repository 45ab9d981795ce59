// Stand-in for Teigha.DatabaseServices.Point3AngularDimension of the Teigha .NET engine (TD_Mgd): the angle at its
// center point between the lines to its two extension line points, on the side of its arc point; it measures that
// angle (radians).
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Point3AngularDimension : Dimension
  {
    private Point3d centerPoint;
    private Point3d xLine1Point;
    private Point3d xLine2Point;
    private Point3d arcPoint;

    public Point3AngularDimension()
    {
    }

    public Point3AngularDimension(Point3d centerPoint, Point3d xLine1Point, Point3d xLine2Point, Point3d arcPoint,
      string dimensionText, ObjectId dimensionStyle)
      : base(dimensionText, dimensionStyle)
    {
      this.centerPoint = centerPoint;
      this.xLine1Point = xLine1Point;
      this.xLine2Point = xLine2Point;
      this.arcPoint = arcPoint;
    }

    public Point3d CenterPoint
    {
      get { return centerPoint; }
      set { centerPoint = value; }
    }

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

    public Point3d ArcPoint
    {
      get { return arcPoint; }
      set { arcPoint = value; }
    }

    internal override bool IsAngular
    {
      get { return true; }
    }

    // The angle between the lines, or its complement to a full turn where the arc point lies outside it.
    public override double Measurement
    {
      get
      {
        Vector3d first = xLine1Point - centerPoint, second = xLine2Point - centerPoint, arc = arcPoint - centerPoint;
        if (first.IsZeroLength() || second.IsZeroLength())
          return 0;
        double angle = first.GetAngleTo(second);
        if (arc.IsZeroLength())
          return angle;
        bool inside = System.Math.Abs(first.GetAngleTo(arc) + arc.GetAngleTo(second) - angle) <= 1e-9;
        return inside ? angle : 2 * System.Math.PI - angle;
      }
    }

    public override void TransformBy(Matrix3d transform)
    {
      base.TransformBy(transform);
      centerPoint = centerPoint.TransformBy(transform);
      xLine1Point = xLine1Point.TransformBy(transform);
      xLine2Point = xLine2Point.TransformBy(transform);
      arcPoint = arcPoint.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(centerPoint);
      filer.WritePoint3d(xLine1Point);
      filer.WritePoint3d(xLine2Point);
      filer.WritePoint3d(arcPoint);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      centerPoint = filer.ReadPoint3d();
      xLine1Point = filer.ReadPoint3d();
      xLine2Point = filer.ReadPoint3d();
      arcPoint = filer.ReadPoint3d();
      return ErrorStatus.OK;
    }
  }
}
