// Stand-in for Teigha.DatabaseServices.Ellipse of the Teigha .NET engine (TD_Mgd): an elliptical arc about its center,
// given by its normal, its major axis (a vector as long as the major radius) and the ratio of its minor radius to
// that. Its angles are measured from the major axis about the normal; its parameter t is that of the point
// center + cos t * major axis + sin t * minor axis. Start and end angle 0 and 2pi make the whole ellipse.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Ellipse : Curve
  {
    private Point3d center;
    private Vector3d normal = Vector3d.ZAxis;
    private Vector3d majorAxis = Vector3d.XAxis;
    private double radiusRatio = 1;
    private double startAngle;
    private double endAngle = 2 * Math.PI;

    public Ellipse()
    {
    }

    public Ellipse(Point3d center, Vector3d unitNormal, Vector3d majorAxis, double radiusRatio, double startAngle,
      double endAngle)
    {
      Set(center, unitNormal, majorAxis, radiusRatio, startAngle, endAngle);
    }

    // Equal start and end angles make the whole ellipse.
    public void Set(Point3d center, Vector3d unitNormal, Vector3d majorAxis, double radiusRatio, double startAngle,
      double endAngle)
    {
      this.center = center;
      normal = unitNormal.GetNormal();
      this.majorAxis = majorAxis;
      this.radiusRatio = radiusRatio;
      this.startAngle = startAngle;
      this.endAngle = endAngle == startAngle ? startAngle + 2 * Math.PI : endAngle;
    }

    public Point3d Center
    {
      get { return center; }
      set { center = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
    }

    public Vector3d MajorAxis
    {
      get { return majorAxis; }
    }

    public Vector3d MinorAxis
    {
      get { return radiusRatio * normal.CrossProduct(majorAxis); }
    }

    public double MajorRadius
    {
      get { return majorAxis.Length; }
    }

    public double MinorRadius
    {
      get { return radiusRatio * majorAxis.Length; }
    }

    public double RadiusRatio
    {
      get { return radiusRatio; }
      set { radiusRatio = value; }
    }

    public double StartAngle
    {
      get { return startAngle; }
      set { startAngle = value; }
    }

    public double EndAngle
    {
      get { return endAngle; }
      set { endAngle = value; }
    }

    public bool IsNull
    {
      get { return majorAxis.IsZeroLength(); }
    }

    // The parameter of the point at the angle, in the same turn.
    public double GetParameterAtAngle(double angle)
    {
      return angle + Math.Atan2(Math.Sin(angle), radiusRatio * Math.Cos(angle)) - Math.Atan2(Math.Sin(angle), Math.Cos(angle));
    }

    public double GetAngleAtParameter(double value)
    {
      return value + Math.Atan2(radiusRatio * Math.Sin(value), Math.Cos(value)) - Math.Atan2(Math.Sin(value), Math.Cos(value));
    }

    public override double StartParam
    {
      get { return GetParameterAtAngle(startAngle); }
    }

    // The parameter of the end angle, the sweep from the start angle on taken in (0, 2pi] (none is the whole turn).
    public override double EndParam
    {
      get
      {
        double sweep = (endAngle - startAngle) % (2 * Math.PI);
        return GetParameterAtAngle(startAngle + (sweep <= 0 ? sweep + 2 * Math.PI : sweep));
      }
    }

    public override Curve3d GetGeCurve()
    {
      return new EllipticalArc3d(center, majorAxis, MinorAxis, MajorRadius, MinorRadius, StartParam, EndParam);
    }

    // The area of the ellipse, or of the arc closed by its chord: the ellipse is the circle scaled by the radii.
    public override double Area
    {
      get
      {
        double sweep = EndParam - StartParam;
        return MajorRadius * MinorRadius / 2 * (sweep - Math.Sin(sweep));
      }
    }

    public override void TransformBy(Matrix3d transform)
    {
      center = center.TransformBy(transform);
      majorAxis = majorAxis.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
    }

    // The tilt is the major axis's angle from the X axis of the ellipse's plane (the arbitrary axis rule).
    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      geometry.EllipticalArc(center, normal, MajorRadius, MinorRadius, startAngle, endAngle,
        (Matrix3d.PlaneToWorld(normal) * Vector3d.XAxis).GetAngleTo(majorAxis, normal), GraphicsInterface.ArcType.ArcSimple);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(center);
      filer.WriteVector3d(normal);
      filer.WriteVector3d(majorAxis);
      filer.WriteDouble(radiusRatio);
      filer.WriteDouble(startAngle);
      filer.WriteDouble(endAngle);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      center = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      majorAxis = filer.ReadVector3d();
      radiusRatio = filer.ReadDouble();
      startAngle = filer.ReadDouble();
      endAngle = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
