// Stand-in for Teigha.Geometry.CircularArc2d of the Teigha .NET engine (TD_Mgd): the arc of the circle of the plane
// with a center and radius, over the angles from StartAngle to EndAngle measured from the reference vector,
// counterclockwise or (IsClockWise) clockwise. The angle is the arc's parameter.
using System;
using System.Collections.Generic;

namespace Teigha.Geometry
{
  public class CircularArc2d : Curve2d
  {
    // The unit circle about the origin.
    public CircularArc2d()
      : this(Point2d.Origin, 1)
    {
    }

    public CircularArc2d(Point2d center, double radius)
      : this(center, radius, 0, 2 * Math.PI, Vector2d.XAxis, false)
    {
    }

    public CircularArc2d(Point2d center, double radius, double startAngle, double endAngle, Vector2d referenceVector,
      bool isClockWise)
    {
      Define(center, radius, startAngle, endAngle, referenceVector, isClockWise);
    }

    public CircularArc2d(Point2d startPoint, Point2d point, Point2d endPoint)
    {
      Set(startPoint, point, endPoint);
    }

    // The arc from the start point to the end point whose bulge is given: as the height of the arc over its chord
    // when bulgeFlag is true, else as the tangent of a quarter of its angle. A positive bulge runs counterclockwise.
    public CircularArc2d(Point2d startPoint, Point2d endPoint, double bulge, bool bulgeFlag)
    {
      Vector2d chord = endPoint - startPoint;
      double b = bulgeFlag ? 2 * bulge / chord.Length : bulge;
      if (chord.IsZeroLength() || Math.Abs(b) <= Tolerance.Global.EqualVector)
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The bulge defines no arc");
      double angle = 4 * Math.Atan(Math.Abs(b)), radius = chord.Length / (2 * Math.Sin(angle / 2));
      Vector2d toCenter = chord.GetPerpendicularVector().GetNormal() * (radius * Math.Cos(angle / 2) * Math.Sign(b));
      Point2d center = startPoint + chord / 2 + toCenter;
      Define(center, radius, 0, angle, startPoint - center, b < 0);
    }

    private void Define(Point2d center, double radius, double startAngle, double endAngle, Vector2d referenceVector,
      bool isClockWise)
    {
      Center = center;
      Radius = radius;
      StartAngle = startAngle;
      EndAngle = endAngle;
      ReferenceVector = referenceVector.GetNormal();
      IsClockWise = isClockWise;
    }

    public Point2d Center { get; private set; }

    public double Radius { get; private set; }

    public double StartAngle { get; private set; }

    public double EndAngle { get; private set; }

    public Vector2d ReferenceVector { get; private set; }

    public bool IsClockWise { get; private set; }

    // The unit vector a quarter turn from the reference vector in the arc's sense.
    private Vector2d Side
    {
      get { return IsClockWise ? -ReferenceVector.GetPerpendicularVector() : ReferenceVector.GetPerpendicularVector(); }
    }

    // The arc from the start point through the point to the end point.
    public void Set(Point2d startPoint, Point2d point, Point2d endPoint)
    {
      Vector2d a = point - startPoint, b = endPoint - startPoint;
      double cross = a.X * b.Y - a.Y * b.X;
      if (Math.Abs(cross) <= Tolerance.Global.EqualPoint * (a.Length + b.Length))
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The points lie on one line");
      Point2d center = startPoint + new Vector2d(b.Y * a.LengthSqrd - a.Y * b.LengthSqrd, a.X * b.LengthSqrd - b.X * a.LengthSqrd)
        / (2 * cross);
      Define(center, (startPoint - center).Length, 0, 2 * Math.PI, startPoint - center, cross < 0);
      EndAngle = AngleOf(endPoint);
    }

    // The angle of the point about the center, from the start angle on.
    private double AngleOf(Point2d point)
    {
      Vector2d d = point - Center;
      return Ge.AngleFrom(Math.Atan2(d.DotProduct(Side), d.DotProduct(ReferenceVector)), StartAngle);
    }

    private bool OnArc(Point2d point, Tolerance tolerance)
    {
      return Ge.OnArc(AngleOf(point), StartAngle, EndAngle, tolerance.EqualPoint / Radius);
    }

    public override Interval GetInterval()
    {
      return new Interval(StartAngle, EndAngle, Tolerance.Global.EqualVector);
    }

    public override Point2d EvaluatePoint(double parameter)
    {
      return Center + Radius * (Math.Cos(parameter) * ReferenceVector + Math.Sin(parameter) * Side);
    }

    public override double GetParameterOf(Point2d point)
    {
      return AngleOf(point);
    }

    // The line touching the circle at its point nearest the given one.
    public Line2d GetTangent(Point2d point)
    {
      double angle = AngleOf(point);
      return new Line2d(EvaluatePoint(angle), -Math.Sin(angle) * ReferenceVector + Math.Cos(angle) * Side);
    }

    // The points the two arcs share; null when there are none.
    public Point2d[] IntersectWith(CircularArc2d arc)
    {
      Tolerance tolerance = Tolerance.Global;
      Vector2d between = arc.Center - Center;
      double d = between.Length;
      if (d <= tolerance.EqualPoint || d > Radius + arc.Radius + tolerance.EqualPoint
        || d < Math.Abs(Radius - arc.Radius) - tolerance.EqualPoint)
        return null;
      double along = (d * d + Radius * Radius - arc.Radius * arc.Radius) / (2 * d);
      double across = Math.Sqrt(Math.Max(0, Radius * Radius - along * along));
      Point2d foot = Center + between / d * along;
      Vector2d side = between.GetPerpendicularVector() / d * across;
      return Keep(new[] { foot + side, foot - side }, p => arc.OnArc(p, tolerance));
    }

    // The points the arc and the linear entity share; null when there are none.
    public Point2d[] IntersectWith(LinearEntity2d line)
    {
      Tolerance tolerance = Tolerance.Global;
      Vector2d direction = line.Direction;
      Point2d foot = line.PointOnLine + (Center - line.PointOnLine).DotProduct(direction) * direction;
      double distance = (foot - Center).Length;
      if (distance > Radius + tolerance.EqualPoint)
        return null;
      Vector2d side = direction * Math.Sqrt(Math.Max(0, Radius * Radius - distance * distance));
      return Keep(new[] { foot - side, foot + side }, p => line.IsOn(p, tolerance));
    }

    // The points on this arc and kept by the test, once each.
    private Point2d[] Keep(Point2d[] candidates, Func<Point2d, bool> test)
    {
      List<Point2d> points = new List<Point2d>();
      foreach (Point2d p in candidates)
        if (OnArc(p, Tolerance.Global) && test(p) && !points.Exists(q => q.IsEqualTo(p)))
          points.Add(p);
      return points.Count == 0 ? null : points.ToArray();
    }
  }
}
