// Stand-in for Teigha.DatabaseServices.Arc of the Teigha .NET engine (TD_Mgd): a circular arc counterclockwise about
// its normal from its start angle to its end angle, the angles from the X axis of its plane's coordinate system (the
// arbitrary axis rule); its parameter is the angle.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Arc : Curve
  {
    private Point3d center;
    private Vector3d normal = Vector3d.ZAxis;
    private double radius;
    private double startAngle;
    private double endAngle;
    private double thickness;

    public Arc()
    {
    }

    public Arc(Point3d center, double radius, double startAngle, double endAngle)
      : this(center, Vector3d.ZAxis, radius, startAngle, endAngle)
    {
    }

    public Arc(Point3d center, Vector3d normal, double radius, double startAngle, double endAngle)
    {
      this.center = center;
      this.normal = normal.GetNormal();
      this.radius = radius;
      this.startAngle = startAngle;
      this.endAngle = endAngle;
    }

    public Point3d Center
    {
      get { return center; }
      set { center = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public double Radius
    {
      get { return radius; }
      set { radius = value; }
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

    public double Thickness
    {
      get { return thickness; }
      set { thickness = value; }
    }

    // The sweep from the start angle to the end angle, in (0, 2pi].
    public double TotalAngle
    {
      get
      {
        double sweep = (endAngle - startAngle) % (2 * Math.PI);
        return sweep <= 0 ? sweep + 2 * Math.PI : sweep;
      }
    }

    public double Length
    {
      get { return radius * TotalAngle; }
    }

    public override Matrix3d Ecs
    {
      get { return Matrix3d.PlaneToWorld(normal); }
    }

    public override Curve3d GetGeCurve()
    {
      return new CircularArc3d(center, normal, Ecs * Vector3d.XAxis, radius, startAngle, startAngle + TotalAngle);
    }

    public override double EndParam
    {
      get { return startAngle + TotalAngle; }
    }

    // The segment between the arc and its chord.
    public override double Area
    {
      get { return radius * radius / 2 * (TotalAngle - Math.Sin(TotalAngle)); }
    }

    public override double GetDistanceAtParameter(double value)
    {
      return radius * (value - startAngle);
    }

    public override double GetParameterAtDistance(double dist)
    {
      return startAngle + dist / radius;
    }

    // A similarity: the radius scales with it, the angles stay where it keeps the plane's axes.
    public override void TransformBy(Matrix3d transform)
    {
      Point3d start = StartPoint.TransformBy(transform), end = EndPoint.TransformBy(transform);
      radius *= (Ecs * Vector3d.XAxis).TransformBy(transform).Length;
      center = center.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
      startAngle = AngleOf(start);
      endAngle = AngleOf(end);
    }

    private double AngleOf(Point3d point)
    {
      Vector3d local = (point - center).TransformBy(Ecs.Inverse());
      return Math.Atan2(local.Y, local.X);
    }

    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      geometry.CircularArc(center, radius, normal, StartPoint - center, TotalAngle, GraphicsInterface.ArcType.ArcSimple);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(center);
      filer.WriteVector3d(normal);
      filer.WriteDouble(radius);
      filer.WriteDouble(startAngle);
      filer.WriteDouble(endAngle);
      filer.WriteDouble(thickness);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      center = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      radius = filer.ReadDouble();
      startAngle = filer.ReadDouble();
      endAngle = filer.ReadDouble();
      thickness = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
