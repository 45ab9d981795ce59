// Stand-in for Teigha.Geometry.LinearEntity3d, Line3d, LineSegment3d and Ray3d of the Teigha .NET engine (TD_Mgd):
// the points origin + t * vector of space, for every t (a line), for t in [0, 1] (a segment from the origin to
// origin + vector) or for t >= 0 (a ray).
using System;

namespace Teigha.Geometry
{
  public abstract class LinearEntity3d : Curve3d
  {
    private protected Point3d origin;
    private protected Vector3d vector;

    private protected LinearEntity3d(Point3d origin, Vector3d vector)
    {
      this.origin = origin;
      this.vector = vector;
    }

    public Point3d PointOnLine
    {
      get { return origin; }
    }

    // The unit vector of the direction.
    public Vector3d Direction
    {
      get { return vector.GetNormal(); }
    }

    public override Point3d EvaluatePoint(double parameter)
    {
      return origin + vector * parameter;
    }

    // The parameter of the foot of the perpendicular from the point, kept within the interval.
    public override double GetParameterOf(Point3d point)
    {
      if (vector.LengthSqrd == 0)
        return 0;
      Interval interval = GetInterval();
      double t = (point - origin).DotProduct(vector) / vector.LengthSqrd;
      return Math.Min(Math.Max(t, interval.LowerBound), interval.UpperBound);
    }

    // Whether the parameter is in the interval, within the point tolerance along the entity.
    internal bool Includes(double parameter, Tolerance tolerance)
    {
      Interval interval = GetInterval();
      double eps = tolerance.EqualPoint / vector.Length;
      return parameter >= interval.LowerBound - eps && parameter <= interval.UpperBound + eps;
    }

    public Point3d[] IntersectWith(LinearEntity3d entity)
    {
      return IntersectWith(entity, Tolerance.Global);
    }

    // The one point the two have in common; null when they have none (skew, apart, or parallel ones).
    public Point3d[] IntersectWith(LinearEntity3d entity, Tolerance tolerance)
    {
      if (vector.IsZeroLength(tolerance) || entity.vector.IsZeroLength(tolerance)
        || vector.IsParallelTo(entity.vector, tolerance))
        return null;
      Vector3d w = origin - entity.origin;
      double a = vector.DotProduct(vector), b = vector.DotProduct(entity.vector), c = entity.vector.DotProduct(entity.vector);
      double d = vector.DotProduct(w), e = entity.vector.DotProduct(w), denominator = a * c - b * b;
      double t = (b * e - c * d) / denominator, s = (a * e - b * d) / denominator;
      Point3d p = EvaluatePoint(t), q = entity.EvaluatePoint(s);
      if (!p.IsEqualTo(q, tolerance) || !Includes(t, tolerance) || !entity.Includes(s, tolerance))
        return null;
      return new Point3d[] { p + (q - p) / 2 };
    }
  }

  public class Line3d : LinearEntity3d
  {
    // The X axis.
    public Line3d()
      : base(Point3d.Origin, Vector3d.XAxis)
    {
    }

    public Line3d(Point3d point1, Point3d point2)
      : base(point1, point2 - point1)
    {
    }

    public Line3d(Point3d point, Vector3d vector)
      : base(point, vector)
    {
    }

    public void Set(Point3d point1, Point3d point2)
    {
      origin = point1;
      vector = point2 - point1;
    }

    public void Set(Point3d point, Vector3d vector)
    {
      origin = point;
      this.vector = vector;
    }

    public override Interval GetInterval()
    {
      return new Interval(Tolerance.Global.EqualPoint);
    }
  }

  public class LineSegment3d : LinearEntity3d
  {
    // From the origin to (1, 0, 0).
    public LineSegment3d()
      : base(Point3d.Origin, Vector3d.XAxis)
    {
    }

    public LineSegment3d(Point3d startPoint, Point3d endPoint)
      : base(startPoint, endPoint - startPoint)
    {
    }

    public LineSegment3d(Point3d startPoint, Vector3d vector)
      : base(startPoint, vector)
    {
    }

    public void Set(Point3d startPoint, Point3d endPoint)
    {
      origin = startPoint;
      vector = endPoint - startPoint;
    }

    public void Set(Point3d startPoint, Vector3d vector)
    {
      origin = startPoint;
      this.vector = vector;
    }

    public override Interval GetInterval()
    {
      return new Interval(0, 1, Tolerance.Global.EqualPoint);
    }

    public double Length
    {
      get { return vector.Length; }
    }

    public Point3d MidPoint
    {
      get { return origin + vector / 2; }
    }

    // The point (1 - t) * start + t * end.
    public Point3d BaryComb(double blendCoefficient)
    {
      return origin + vector * blendCoefficient;
    }

    // The plane through the midpoint at right angles to the segment.
    public Plane GetBisector()
    {
      return new Plane(MidPoint, vector);
    }
  }

  public class Ray3d : LinearEntity3d
  {
    // From the origin along the X axis.
    public Ray3d()
      : base(Point3d.Origin, Vector3d.XAxis)
    {
    }

    public Ray3d(Point3d startPoint, Point3d throughPoint)
      : base(startPoint, throughPoint - startPoint)
    {
    }

    public Ray3d(Point3d startPoint, Vector3d direction)
      : base(startPoint, direction)
    {
    }

    public override Interval GetInterval()
    {
      return new Interval(0, double.PositiveInfinity, Tolerance.Global.EqualPoint);
    }
  }
}
