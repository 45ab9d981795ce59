// Stand-in for Teigha.Geometry.CircularArc3d of the Teigha .NET engine (TD_Mgd): the arc of the circle of space with a
// center, unit normal and radius, over the angles from StartAngle to EndAngle measured from the reference vector
// counterclockwise about the normal. The angle is the arc's parameter.
using System;
using System.Collections.Generic;

namespace Teigha.Geometry
{
  public class CircularArc3d : Curve3d
  {
    // The unit circle about the origin in the XY plane.
    public CircularArc3d()
      : this(Point3d.Origin, Vector3d.ZAxis, 1)
    {
    }

    public CircularArc3d(Point3d center, Vector3d normal, double radius)
    {
      Set(center, normal, radius);
    }

    public CircularArc3d(Point3d center, Vector3d normal, Vector3d referenceVector, double radius, double startAngle,
      double endAngle)
    {
      Set(center, normal, referenceVector, radius, startAngle, endAngle);
    }

    public CircularArc3d(Point3d startPoint, Point3d point, Point3d endPoint)
    {
      Set(startPoint, point, endPoint);
    }

    public Point3d Center { get; private set; }

    public Vector3d Normal { get; private set; }

    public Vector3d ReferenceVector { get; private set; }

    public double Radius { get; private set; }

    public double StartAngle { get; private set; }

    public double EndAngle { get; private set; }

    // The whole circle.
    public void Set(Point3d center, Vector3d normal, double radius)
    {
      Set(center, normal, normal.GetPerpendicularVector(), radius, 0, 2 * Math.PI);
    }

    public void Set(Point3d center, Vector3d normal, Vector3d referenceVector, double radius, double startAngle,
      double endAngle)
    {
      if (normal.IsZeroLength())
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The arc has no normal");
      Center = center;
      Normal = normal.GetNormal();
      ReferenceVector = referenceVector.OrthoProjectTo(Normal).GetNormal();
      Radius = radius;
      StartAngle = startAngle;
      EndAngle = endAngle;
    }

    // The arc from the start point through the point to the end point.
    public void Set(Point3d startPoint, Point3d point, Point3d endPoint)
    {
      Vector3d a = point - startPoint, b = endPoint - startPoint, n = a.CrossProduct(b);
      if (n.Length <= Tolerance.Global.EqualPoint * (a.Length + b.Length))
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The points lie on one line");
      Point3d center = startPoint
        + (a.LengthSqrd * b.CrossProduct(n) + b.LengthSqrd * n.CrossProduct(a)) / (2 * n.LengthSqrd);
      Set(center, n, startPoint - center, (startPoint - center).Length, 0, 2 * Math.PI);
      EndAngle = AngleOf(endPoint);
    }

    // The unit vector a quarter turn from the reference vector about the normal.
    private Vector3d Side
    {
      get { return Normal.CrossProduct(ReferenceVector); }
    }

    // The angle about the center of the point's projection on the arc's plane, from the start angle on.
    private double AngleOf(Point3d point)
    {
      Vector3d d = point - Center;
      return Ge.AngleFrom(Math.Atan2(d.DotProduct(Side), d.DotProduct(ReferenceVector)), StartAngle);
    }

    private bool OnArc(Point3d point, Tolerance tolerance)
    {
      return Math.Abs(GetPlane().SignedDistanceTo(point)) <= tolerance.EqualPoint
        && Math.Abs((point - Center).Length - Radius) <= tolerance.EqualPoint
        && Ge.OnArc(AngleOf(point), StartAngle, EndAngle, tolerance.EqualPoint / Radius);
    }

    public override Interval GetInterval()
    {
      return new Interval(StartAngle, EndAngle, Tolerance.Global.EqualVector);
    }

    public override Point3d EvaluatePoint(double parameter)
    {
      return Center + Radius * (Math.Cos(parameter) * ReferenceVector + Math.Sin(parameter) * Side);
    }

    public override double GetParameterOf(Point3d point)
    {
      return AngleOf(point);
    }

    public Plane GetPlane()
    {
      return new Plane(Center, Normal);
    }

    // The line touching the circle at its point nearest the given one.
    public Line3d GetTangent(Point3d point)
    {
      double angle = AngleOf(point);
      return new Line3d(EvaluatePoint(angle), -Math.Sin(angle) * ReferenceVector + Math.Cos(angle) * Side);
    }

    // Whether the point lies in the arc's plane within its circle.
    public bool IsInside(Point3d point)
    {
      return Math.Abs(GetPlane().SignedDistanceTo(point)) <= Tolerance.Global.EqualPoint
        && (point - Center).Length < Radius;
    }

    // The points the arc and the linear entity share; null when there are none.
    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      Tolerance tolerance = Tolerance.Global;
      Plane plane = GetPlane();
      if (!line.Direction.IsPerpendicularTo(Normal))
      {
        Point3d[] meet = plane.IntersectWith(line);
        return meet == null ? null : Keep(meet, p => true);
      }
      if (Math.Abs(plane.SignedDistanceTo(line.PointOnLine)) > tolerance.EqualPoint)
        return null;
      Vector3d direction = line.Direction;
      Point3d foot = line.PointOnLine + (Center - line.PointOnLine).DotProduct(direction) * direction;
      double distance = (foot - Center).Length;
      if (distance > Radius + tolerance.EqualPoint)
        return null;
      Vector3d side = direction * Math.Sqrt(Math.Max(0, Radius * Radius - distance * distance));
      return Keep(new[] { foot - side, foot + side }, p => line.IsOn(p));
    }

    // The points the two arcs share; null when there are none.
    public Point3d[] IntersectWith(CircularArc3d arc)
    {
      Plane plane = GetPlane(), other = arc.GetPlane();
      if (plane.IsCoplanarTo(other))
      {
        Vector3d between = arc.Center - Center;
        double d = between.Length;
        if (d <= Tolerance.Global.EqualPoint)
          return null;
        double along = (d * d + Radius * Radius - arc.Radius * arc.Radius) / (2 * d);
        Point3d foot = Center + between / d * along;
        Vector3d side = Normal.CrossProduct(between / d) * Math.Sqrt(Math.Max(0, Radius * Radius - along * along));
        return Keep(new[] { foot + side, foot - side }, p => arc.OnArc(p, Tolerance.Global));
      }
      Line3d common = plane.IntersectWith(other);
      Point3d[] onLine = common == null ? null : IntersectWith(common);
      return onLine == null ? null : Keep(onLine, p => arc.OnArc(p, Tolerance.Global));
    }

    // The points of the arc met by the line's projection on the arc's plane along the direction.
    public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectDirection)
    {
      Plane plane = GetPlane();
      Point3d origin = line.PointOnLine.Project(plane, projectDirection);
      Vector3d vector = line.Direction.ProjectTo(Normal, projectDirection);
      if (vector.IsZeroLength())
        return null;
      return IntersectWith(new Line3d(origin, vector));
    }

    // The points on this arc and kept by the test, once each.
    private Point3d[] Keep(Point3d[] candidates, Func<Point3d, bool> test)
    {
      List<Point3d> points = new List<Point3d>();
      foreach (Point3d p in candidates)
        if (OnArc(p, Tolerance.Global) && test(p) && !points.Exists(q => q.IsEqualTo(p)))
          points.Add(p);
      return points.Count == 0 ? null : points.ToArray();
    }
  }
}
