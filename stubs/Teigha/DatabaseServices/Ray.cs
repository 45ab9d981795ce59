// Stand-in for Teigha.DatabaseServices.Ray of the Teigha .NET engine (TD_Mgd): a half-line from its base point along
// its unit direction; its parameter is the distance from the base point. It has no extents and no area.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Ray : Curve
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

    // The point a unit from the base point; setting it sets the direction.
    public Point3d SecondPoint
    {
      get { return basePoint + unitDir; }
      set { UnitDir = value - basePoint; }
    }

    public override Curve3d GetGeCurve()
    {
      return new Ray3d(basePoint, unitDir);
    }

    public override double StartParam
    {
      get { return 0; }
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
      get { throw new Runtime.Exception(ErrorStatus.InvalidExtents); }
    }

    // A half-line bounds no area.
    public override double Area
    {
      get { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      basePoint = basePoint.TransformBy(transform);
      unitDir = unitDir.TransformBy(transform).GetNormal();
    }

    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      geometry.Ray(BasePoint, SecondPoint);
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
