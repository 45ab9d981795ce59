// Stand-in for Teigha.Geometry.Cone, Cylinder, Sphere and Torus of the Teigha .NET engine (TD_Mgd): the analytic
// surfaces, with where a line segment meets the cylinder and the torus.
using System;
using System.Collections.Generic;

namespace Teigha.Geometry
{
  public class Cone : Surface
  {
    private readonly double cosineAngle;
    private readonly double sineAngle;
    private readonly Point3d baseOrigin;
    private readonly double baseRadius;
    private readonly Vector3d axisOfSymmetry;

    // The cone of half angle 45 degrees on the unit circle about the origin in the XY plane, along the Z axis.
    public Cone()
      : this(Math.Sqrt(0.5), Math.Sqrt(0.5), Point3d.Origin, 1, Vector3d.ZAxis)
    {
    }

    public Cone(double cosineAngle, double sineAngle, Point3d baseOrigin, double baseRadius, Vector3d axisOfSymmetry)
    {
      this.cosineAngle = cosineAngle;
      this.sineAngle = sineAngle;
      this.baseOrigin = baseOrigin;
      this.baseRadius = baseRadius;
      this.axisOfSymmetry = axisOfSymmetry.GetNormal();
    }
  }

  public class Sphere : Surface
  {
    /// <summary>
    /// This stub keeps the sphere's values but exposes none of them. Teigha's Sphere, by contrast,
    /// has properties such as Radius and Center.
    /// </summary>
    private readonly double radius;
    private readonly Point3d center;
    private readonly Vector3d northAxis;
    private readonly Vector3d referenceAxis;
    private readonly Interval latitude;
    private readonly Interval longitude;

    // The unit sphere about the origin.
    public Sphere()
      : this(1, Point3d.Origin)
    {
    }

    public Sphere(double radius, Point3d center)
      : this(radius, center, Vector3d.ZAxis, Vector3d.XAxis, -Math.PI, Math.PI, -Math.PI / 2, Math.PI / 2)
    {
    }

    public Sphere(double radius, Point3d center, Vector3d northAxis, Vector3d referenceAxis, double startAngleU,
      double endAngleU, double startAngleV, double endAngleV)
    {
      this.radius = radius;
      this.center = center;
      this.northAxis = northAxis.GetNormal();
      this.referenceAxis = referenceAxis.OrthoProjectTo(this.northAxis).GetNormal();
      longitude = new Interval(startAngleU, endAngleU, Tolerance.Global.EqualVector);
      latitude = new Interval(startAngleV, endAngleV, Tolerance.Global.EqualVector);
    }
  }

  // The cylinder of the radius about the line through the origin along the axis, unbounded along it.
  public class Cylinder : Surface
  {
    private readonly double radius;
    private readonly Point3d origin;
    private readonly Vector3d axisOfSymmetry;

    // The unit cylinder about the Z axis.
    public Cylinder()
      : this(1, Point3d.Origin, Vector3d.ZAxis)
    {
    }

    public Cylinder(double radius, Point3d origin, Vector3d axisOfSymmetry)
    {
      this.radius = radius;
      this.origin = origin;
      this.axisOfSymmetry = axisOfSymmetry.GetNormal();
    }

    // The points where the segment meets the cylinder (a touching one once); null when there are none. Across the
    // axis, the segment start + t * v is at distance radius from it where |w + t v'|^2 = radius^2.
    public Point3d[] IntersectWith(LineSegment3d line)
    {
      Tolerance tolerance = Tolerance.Global;
      Vector3d v = (line.EndPoint - line.StartPoint).OrthoProjectTo(axisOfSymmetry);
      Vector3d w = (line.StartPoint - origin).OrthoProjectTo(axisOfSymmetry);
      double a = v.LengthSqrd, b = 2 * w.DotProduct(v), c = w.LengthSqrd - radius * radius;
      if (a <= tolerance.EqualVector * tolerance.EqualVector)
        return null;
      double discriminant = b * b - 4 * a * c, nearest = Math.Sqrt(Math.Max(0, c + radius * radius - b * b / (4 * a)));
      List<Point3d> points = new List<Point3d>();
      if (Math.Abs(nearest - radius) <= tolerance.EqualPoint)
        Add(points, line, -b / (2 * a), tolerance);
      else if (discriminant > 0)
      {
        Add(points, line, (-b - Math.Sqrt(discriminant)) / (2 * a), tolerance);
        Add(points, line, (-b + Math.Sqrt(discriminant)) / (2 * a), tolerance);
      }
      return points.Count == 0 ? null : points.ToArray();
    }

    private static void Add(List<Point3d> points, LineSegment3d line, double t, Tolerance tolerance)
    {
      if (line.Includes(t, tolerance))
        points.Add(line.EvaluatePoint(t));
    }
  }

  // The torus swept by the circle of the minor radius whose center runs round the circle of the major radius about the
  // axis; u is the angle round the axis from the reference axis, v the angle round the tube.
  public class Torus : Surface
  {
    private readonly double majorRadius;
    private readonly double minorRadius;
    private readonly Point3d center;
    private readonly Vector3d axisOfSymmetry;
    private readonly Vector3d referenceAxis;
    private readonly double startAngleU;
    private readonly double endAngleU;
    private readonly double startAngleV;
    private readonly double endAngleV;

    // The torus of radii 2 and 1 about the Z axis.
    public Torus()
      : this(2, 1, Point3d.Origin, Vector3d.ZAxis)
    {
    }

    public Torus(double majorRadius, double minorRadius, Point3d center, Vector3d axisOfSymmetry)
      : this(majorRadius, minorRadius, center, axisOfSymmetry, axisOfSymmetry.GetPerpendicularVector(), -Math.PI,
        Math.PI, -Math.PI, Math.PI)
    {
    }

    public Torus(double majorRadius, double minorRadius, Point3d center, Vector3d axisOfSymmetry,
      Vector3d referenceAxis, double startAngleU, double endAngleU, double startAngleV, double endAngleV)
    {
      this.majorRadius = majorRadius;
      this.minorRadius = minorRadius;
      this.center = center;
      this.axisOfSymmetry = axisOfSymmetry.GetNormal();
      this.referenceAxis = referenceAxis.OrthoProjectTo(this.axisOfSymmetry).GetNormal();
      this.startAngleU = startAngleU;
      this.endAngleU = endAngleU;
      this.startAngleV = startAngleV;
      this.endAngleV = endAngleV;
    }

    // The point's height over the middle plane, and its distance from the axis.
    private void Cylindrical(Point3d point, out double height, out double fromAxis)
    {
      Vector3d d = point - center;
      height = d.DotProduct(axisOfSymmetry);
      fromAxis = d.OrthoProjectTo(axisOfSymmetry).Length;
    }

    // How far the point is from the torus, negative within it: its distance from the circle of the tube's centers,
    // less the minor radius.
    private double DistanceFrom(Point3d point)
    {
      Cylindrical(point, out double height, out double fromAxis);
      return Math.Sqrt((fromAxis - majorRadius) * (fromAxis - majorRadius) + height * height) - minorRadius;
    }

    // Whether the point's angles are within the torus's.
    private bool WithinAngles(Point3d point)
    {
      Vector3d d = point - center;
      double u = Math.Atan2(d.DotProduct(axisOfSymmetry.CrossProduct(referenceAxis)), d.DotProduct(referenceAxis));
      Cylindrical(point, out double height, out double fromAxis);
      double v = Math.Atan2(height, fromAxis - majorRadius);
      double eps = Tolerance.Global.EqualVector;
      return (endAngleU - startAngleU >= 2 * Math.PI - eps || Ge.OnArc(u, startAngleU, endAngleU, eps))
        && (endAngleV - startAngleV >= 2 * Math.PI - eps || Ge.OnArc(v, startAngleV, endAngleV, eps));
    }

    // The points where the segment meets the torus, touching ones included; null when there are none.
    public Point3d[] IntersectWith(LineSegment3d line)
    {
      List<Point3d> points = new List<Point3d>();
      foreach (double t in Ge.Zeros(x => DistanceFrom(line.EvaluatePoint(x)), 0, 1, Tolerance.Global.EqualPoint))
      {
        Point3d point = line.EvaluatePoint(t);
        if (WithinAngles(point))
          points.Add(point);
      }
      return points.Count == 0 ? null : points.ToArray();
    }
  }
}
