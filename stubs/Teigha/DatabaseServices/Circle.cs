// Stand-in for Teigha.DatabaseServices.Circle of the Teigha .NET engine (TD_Mgd): a circle in the plane of its normal,
// extruded by its thickness. Its parameter is the angle from the X axis of its plane's coordinate system (the
// arbitrary axis rule), from 0 to 2pi.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Circle : Curve
  {
    private Point3d center;
    private Vector3d normal = Vector3d.ZAxis;
    private double radius;
    private double thickness;

    public Circle()
    {
    }

    public Circle(Point3d center, Vector3d normal, double radius)
    {
      this.center = center;
      this.normal = normal.GetNormal();
      this.radius = radius;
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

    public double Diameter
    {
      get { return 2 * radius; }
      set { radius = value / 2; }
    }

    public double Circumference
    {
      get { return 2 * Math.PI * radius; }
      set { radius = value / (2 * Math.PI); }
    }

    public double Thickness
    {
      get { return thickness; }
      set { thickness = value; }
    }

    public override Matrix3d Ecs
    {
      get { return Matrix3d.PlaneToWorld(normal); }
    }

    public override Curve3d GetGeCurve()
    {
      return new CircularArc3d(center, normal, Ecs * Vector3d.XAxis, radius, 0, 2 * Math.PI);
    }

    public override bool IsPeriodic
    {
      get { return true; }
    }

    public override double Area
    {
      get { return Math.PI * radius * radius; }
    }

    public override double GetDistanceAtParameter(double value)
    {
      return radius * value;
    }

    public override double GetParameterAtDistance(double dist)
    {
      return dist / radius;
    }

    // Along each axis, the circle reaches out radius times the sine of the axis's angle to the normal.
    public override Extents3d GeometricExtents
    {
      get
      {
        Vector3d reach = radius * new Vector3d(Math.Sqrt(1 - normal.X * normal.X), Math.Sqrt(1 - normal.Y * normal.Y),
          Math.Sqrt(1 - normal.Z * normal.Z));
        Extents3d box = new Extents3d(center - reach, center + reach);
        box.AddExtents(new Extents3d(center - reach + thickness * normal, center + reach + thickness * normal));
        return box;
      }
    }

    // A similarity: the radius scales with it.
    public override void TransformBy(Matrix3d transform)
    {
      // This stub does not check for a non-uniform scale, which the engine rejects with
      // eCannotScaleNonUniformly. Here the radius follows the scale along the plane's X axis.
      radius *= (Ecs * Vector3d.XAxis).TransformBy(transform).Length;
      center = center.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
    }

    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      geometry.Circle(Center, Radius, Normal);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(center);
      filer.WriteVector3d(normal);
      filer.WriteDouble(radius);
      filer.WriteDouble(thickness);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      center = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      radius = filer.ReadDouble();
      thickness = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
