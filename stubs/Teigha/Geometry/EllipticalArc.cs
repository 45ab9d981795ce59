// Stand-in for Teigha.Geometry.EllipticalArc2d and EllipticalArc3d of the Teigha .NET engine (TD_Mgd): the arc of the
// ellipse center + cos(t) * majorRadius * majorAxis + sin(t) * minorRadius * minorAxis (unit axes at right angles),
// for t from the start angle to the end angle; t is the arc's parameter.
using System;

namespace Teigha.Geometry
{
  public class EllipticalArc2d : Curve2d
  {
    private Point2d center;
    private Vector2d majorAxis;
    private Vector2d minorAxis;
    private double majorRadius;
    private double minorRadius;
    private double startAngle;
    private double endAngle;

    // The unit circle about the origin.
    public EllipticalArc2d()
      : this(Point2d.Origin, Vector2d.XAxis, Vector2d.YAxis, 1, 1)
    {
    }

    // The ellipse the circular arc lies on, over the same angles.
    public EllipticalArc2d(CircularArc2d arc)
      : this(arc.Center, arc.ReferenceVector,
        arc.IsClockWise ? -arc.ReferenceVector.GetPerpendicularVector() : arc.ReferenceVector.GetPerpendicularVector(),
        arc.Radius, arc.Radius, arc.StartAngle, arc.EndAngle)
    {
    }

    public EllipticalArc2d(Point2d center, Vector2d majorAxis, Vector2d minorAxis, double majorRadius, double minorRadius)
      : this(center, majorAxis, minorAxis, majorRadius, minorRadius, 0, 2 * Math.PI)
    {
    }

    public EllipticalArc2d(Point2d center, Vector2d majorAxis, Vector2d minorAxis, double majorRadius, double minorRadius,
      double startAngle, double endAngle)
    {
      this.center = center;
      this.majorAxis = majorAxis.GetNormal();
      this.minorAxis = minorAxis.GetNormal();
      this.majorRadius = majorRadius;
      this.minorRadius = minorRadius;
      this.startAngle = startAngle;
      this.endAngle = endAngle;
    }

    public override Interval GetInterval()
    {
      return new Interval(startAngle, endAngle, Tolerance.Global.EqualVector);
    }

    public override Point2d EvaluatePoint(double parameter)
    {
      return center + majorRadius * Math.Cos(parameter) * majorAxis + minorRadius * Math.Sin(parameter) * minorAxis;
    }

    // Whether the point lies within the whole ellipse.
    public bool IsInside(Point2d point)
    {
      Vector2d d = point - center;
      double u = d.DotProduct(majorAxis) / majorRadius, v = d.DotProduct(minorAxis) / minorRadius;
      return u * u + v * v < 1;
    }
  }

  public class EllipticalArc3d : Curve3d
  {
    internal Point3d center;
    internal Vector3d majorAxis;
    internal Vector3d minorAxis;
    internal double majorRadius;
    internal double minorRadius;
    internal double startAngle;
    internal double endAngle;

    // The unit circle about the origin in the XY plane.
    public EllipticalArc3d()
      : this(Point3d.Origin, Vector3d.XAxis, Vector3d.YAxis, 1, 1)
    {
    }

    public EllipticalArc3d(Point3d center, Vector3d majorAxis, Vector3d minorAxis, double majorRadius, double minorRadius)
      : this(center, majorAxis, minorAxis, majorRadius, minorRadius, 0, 2 * Math.PI)
    {
    }

    public EllipticalArc3d(Point3d center, Vector3d majorAxis, Vector3d minorAxis, double majorRadius, double minorRadius,
      double startAngle, double endAngle)
    {
      this.center = center;
      this.majorRadius = majorRadius;
      this.minorRadius = minorRadius;
      SetAxes(majorAxis, minorAxis);
      SetAngles(startAngle, endAngle);
    }

    public void SetAxes(Vector3d majorAxis, Vector3d minorAxis)
    {
      this.majorAxis = majorAxis.GetNormal();
      this.minorAxis = minorAxis.GetNormal();
    }

    public void SetAngles(double startAngle, double endAngle)
    {
      this.startAngle = startAngle;
      this.endAngle = endAngle;
    }

    public override Interval GetInterval()
    {
      return new Interval(startAngle, endAngle, Tolerance.Global.EqualVector);
    }

    public override Point3d EvaluatePoint(double parameter)
    {
      return center + majorRadius * Math.Cos(parameter) * majorAxis + minorRadius * Math.Sin(parameter) * minorAxis;
    }

    public Plane GetPlane()
    {
      return new Plane(center, majorAxis, minorAxis);
    }

    public bool IsCircular()
    {
      return Math.Abs(majorRadius - minorRadius) <= Tolerance.Global.EqualPoint;
    }

    // Whether the point lies in the ellipse's plane within the whole ellipse.
    public bool IsInside(Point3d point)
    {
      Vector3d d = point - center;
      double u = d.DotProduct(majorAxis) / majorRadius, v = d.DotProduct(minorAxis) / minorRadius;
      return Math.Abs(GetPlane().SignedDistanceTo(point)) <= Tolerance.Global.EqualPoint && u * u + v * v < 1;
    }

    // The arc's point nearest to the plane. Its distance from the plane is d0 + R cos(t - phi): where that can be zero
    // on the arc, the point is on the plane; else the nearest is where it is least in size (at phi or phi + pi, or an
    // end of the arc).
    public Point3d ClosestPointToPlane(Plane plane)
    {
      double d0 = plane.SignedDistanceTo(center);
      double a = majorRadius * majorAxis.DotProduct(plane.Normal), b = minorRadius * minorAxis.DotProduct(plane.Normal);
      double r = Math.Sqrt(a * a + b * b), phi = Math.Atan2(b, a);
      double best = startAngle;
      Func<double, double> distance = t => Math.Abs(plane.SignedDistanceTo(EvaluatePoint(t)));
      double[] candidates = r <= Tolerance.Global.EqualPoint ? new double[0]
        : Math.Abs(d0) <= r ? new[] { phi + Math.Acos(-d0 / r), phi - Math.Acos(-d0 / r) }
        : new[] { phi, phi + Math.PI };
      foreach (double t in candidates)
      {
        double onArc = Ge.AngleFrom(t, startAngle);
        if (onArc <= endAngle && distance(onArc) < distance(best))
          best = onArc;
      }
      if (distance(endAngle) < distance(best))
        best = endAngle;
      return EvaluatePoint(best);
    }
  }
}
