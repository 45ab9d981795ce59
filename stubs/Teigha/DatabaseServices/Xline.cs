// Stand-in for Teigha.DatabaseServices.Xline of the Teigha .NET engine (TD_Mgd): a line without end through its base
// point along its unit direction; its parameter is the distance from the base point. It has no extents and no area.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Xline : Curve
  {
    private Point3d basePoint;
    private Vector3d unitDir = Vector3d.XAxis;

    public Point3d BasePoint
    {
      get { return basePoint; }
      set { basePoint = value; }
    }

    public Vector3d UnitDir
    {
      get { return unitDir; }
      set { unitDir = value.GetNormal(); }
    }

    public override Curve3d GetGeCurve()
    {
      return new Line3d(basePoint, basePoint + unitDir);
    }

    public override double StartParam
    {
      get { return double.NegativeInfinity; }
    }

    public override double EndParam
    {
      get { return double.PositiveInfinity; }
    }

    public override Point3d GetPointAtParameter(double value)
    {
      return basePoint + value * unitDir;
    }

    public override double GetDistanceAtParameter(double value)
    {
      return value;
    }

    public override double GetParameterAtDistance(double dist)
    {
      return dist;
    }

    public override Vector3d GetFirstDerivative(double value)
    {
      return unitDir;
    }

    public override Extents3d GeometricExtents
    {
      get { throw new Exception(ErrorStatus.InvalidExtents); }
    }

    // A line without end bounds no area.
    public override double Area
    {
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      basePoint = basePoint.TransformBy(transform);
      unitDir = unitDir.TransformBy(transform).GetNormal();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(basePoint);
      filer.WriteVector3d(unitDir);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      basePoint = filer.ReadPoint3d();
      unitDir = filer.ReadVector3d();
      return ErrorStatus.OK;
    }
  }
}
