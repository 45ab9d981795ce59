// Stand-in for Teigha.DatabaseServices.AlignedDimension of the Teigha .NET engine (TD_Mgd): a linear dimension along
// the line between its two extension line points; it measures their distance.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class AlignedDimension : Dimension
  {
    private Point3d xLine1Point;
    private Point3d xLine2Point;
    private Point3d dimLinePoint;
    private double oblique;

    public AlignedDimension()
    {
    }

    public AlignedDimension(Point3d xLine1Point, Point3d xLine2Point, Point3d dimLinePoint, string dimensionText,
      ObjectId dimensionStyle)
      : base(dimensionText, dimensionStyle)
    {
      this.xLine1Point = xLine1Point;
      this.xLine2Point = xLine2Point;
      this.dimLinePoint = dimLinePoint;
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

    public Point3d DimLinePoint
    {
      get { return dimLinePoint; }
      set { dimLinePoint = value; }
    }

    // The angle of the extension lines from the perpendicular of the dimension line.
    public double Oblique
    {
      get { return oblique; }
      set { oblique = value; }
    }

    public override double Measurement
    {
      get { return xLine1Point.DistanceTo(xLine2Point); }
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
      filer.WriteDouble(oblique);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      xLine1Point = filer.ReadPoint3d();
      xLine2Point = filer.ReadPoint3d();
      dimLinePoint = filer.ReadPoint3d();
      oblique = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
