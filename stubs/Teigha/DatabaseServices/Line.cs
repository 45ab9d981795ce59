// Stand-in for Teigha.DatabaseServices.Line of the Teigha .NET engine (TD_Mgd): a line segment, extruded by its
// thickness along its normal. Its parameter is the distance from the start point.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Line : Curve
  {
    private Point3d startPoint;
    private Point3d endPoint;
    private Vector3d normal = Vector3d.ZAxis;
    private double thickness;

    public Line()
    {
    }

    public Line(Point3d pointer1, Point3d pointer2)
    {
      startPoint = pointer1;
      endPoint = pointer2;
    }

    public override Point3d StartPoint
    {
      get { return startPoint; }
      set { startPoint = value; }
    }

    public override Point3d EndPoint
    {
      get { return endPoint; }
      set { endPoint = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public double Thickness
    {
      get { return thickness; }
      set { thickness = value; }
    }

    public Vector3d Delta
    {
      get { return endPoint - startPoint; }
    }

    public double Length
    {
      get { return Delta.Length; }
    }

    // The angle of the line's direction in the XY plane, from the X axis, in [0, 2pi).
    public double Angle
    {
      get
      {
        double angle = Math.Atan2(Delta.Y, Delta.X);
        return angle < 0 ? angle + 2 * Math.PI : angle;
      }
    }

    public override Curve3d GetGeCurve()
    {
      return new LineSegment3d(startPoint, endPoint);
    }

    public override double StartParam
    {
      get { return 0; }
    }

    public override double EndParam
    {
      get { return Length; }
    }

    public override double Area
    {
      get { return 0; }
    }

    public override Point3d GetPointAtParameter(double value)
    {
      return startPoint + value * Delta.GetNormal();
    }

    // A line whose points coincide has no direction to measure along (eDegenerateGeometry).
    public override double GetParameterAtPoint(Point3d point)
    {
      if (Delta.IsZeroLength())
        throw new Runtime.Exception(ErrorStatus.DegenerateGeometry);
      double parameter = (point - startPoint).DotProduct(Delta.GetNormal());
      if (!GetPointAtParameter(parameter).IsEqualTo(point))
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      return parameter;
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
      return Delta.GetNormal();
    }

    public override Point3d GetClosestPointTo(Point3d givenPoint, bool extend)
    {
      double parameter = (givenPoint - startPoint).DotProduct(Delta.GetNormal());
      return GetPointAtParameter(extend ? parameter : Math.Max(0, Math.Min(Length, parameter)));
    }

    public override Extents3d GeometricExtents
    {
      get
      {
        Vector3d height = thickness * normal;
        return Extents3d.Of(new[] { startPoint, endPoint, startPoint + height, endPoint + height });
      }
    }

    /// <summary>
    /// The thickness keeps its value here, so a scaling matrix does not change the extruded height,
    /// whereas the engine scales the thickness along with the points.
    /// </summary>
    public override void TransformBy(Matrix3d transform)
    {
      startPoint = startPoint.TransformBy(transform);
      endPoint = endPoint.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
    }

    /// <summary>
    /// Only the segment is drawn here and the thickness is ignored, whereas the engine draws a line
    /// with thickness as a face extruded along its normal.
    /// </summary>
    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      geometry.WorldLine(StartPoint, EndPoint);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(startPoint);
      filer.WritePoint3d(endPoint);
      filer.WriteVector3d(normal);
      filer.WriteDouble(thickness);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      startPoint = filer.ReadPoint3d();
      endPoint = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      thickness = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
