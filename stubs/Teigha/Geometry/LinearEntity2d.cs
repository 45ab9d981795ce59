// Stand-in for Teigha.Geometry.LinearEntity2d, Line2d, LineSegment2d and Ray2d of the Teigha .NET engine (TD_Mgd):
// the points origin + t * vector of the plane, for every t (a line), for t in [0, 1] (a segment from the origin to
// origin + vector) or for t >= 0 (a ray).
using System;

namespace Teigha.Geometry
{
  public abstract class LinearEntity2d : Curve2d
  {
    private protected Point2d origin;
    private protected Vector2d vector;

    private protected LinearEntity2d(Point2d origin, Vector2d vector)
    {
      this.origin = origin;
      this.vector = vector;
    }

    public Point2d PointOnLine
    {
      get { return origin; }
    }

    // The unit vector of the direction.
    public Vector2d Direction
    {
      get { return vector.GetNormal(); }
    }

    public override Point2d EvaluatePoint(double parameter)
    {
      return origin + vector * parameter;
    }

    // The parameter of the foot of the perpendicular from the point, kept within the interval.
    public override double GetParameterOf(Point2d point)
    {
      if (vector.LengthSqrd == 0)
        return 0;
      Interval interval = GetInterval();
      double t = (point - origin).DotProduct(vector) / vector.LengthSqrd;
      return Math.Min(Math.Max(t, interval.LowerBound), interval.UpperBound);
    }

    public Point2d[] IntersectWith(LinearEntity2d entity)
    {
      return IntersectWith(entity, Tolerance.Global);
    }

    // The one point the two have in common; null when they have none, or a stretch (parallel ones).
    public Point2d[] IntersectWith(LinearEntity2d entity, Tolerance tolerance)
    {
      if (!IsLinearIntersection(entity, tolerance, out double t, out double s))
        return null;
      return new Point2d[] { EvaluatePoint(t) };
    }

    internal bool IsLinearIntersection(LinearEntity2d entity, Tolerance tolerance, out double t, out double s)
    {
      t = s = 0;
      double cross = vector.X * entity.vector.Y - vector.Y * entity.vector.X;
      if (vector.IsZeroLength(tolerance) || entity.vector.IsZeroLength(tolerance) || IsParallelTo(entity, tolerance))
        return false;
      Vector2d w = entity.origin - origin;
      t = (w.X * entity.vector.Y - w.Y * entity.vector.X) / cross;
      s = (w.X * vector.Y - w.Y * vector.X) / cross;
      return Includes(t, tolerance) && entity.Includes(s, tolerance);
    }

    // Whether the parameter is in the interval, within the point tolerance along the entity.
    internal bool Includes(double parameter, Tolerance tolerance)
    {
      Interval interval = GetInterval();
      double eps = tolerance.EqualPoint / vector.Length;
      return parameter >= interval.LowerBound - eps && parameter <= interval.UpperBound + eps;
    }

    public bool IsParallelTo(LinearEntity2d entity)
    {
      return IsParallelTo(entity, Tolerance.Global);
    }

    public bool IsParallelTo(LinearEntity2d entity, Tolerance tolerance)
    {
      return vector.IsParallelTo(entity.vector, tolerance);
    }

    // Parallel, and on one line.
    public bool IsColinearTo(LinearEntity2d entity)
    {
      return IsColinearTo(entity, Tolerance.Global);
    }

    public bool IsColinearTo(LinearEntity2d entity, Tolerance tolerance)
    {
      return IsParallelTo(entity, tolerance)
        && Math.Abs(Direction.X * (entity.origin.Y - origin.Y) - Direction.Y * (entity.origin.X - origin.X))
          <= tolerance.EqualPoint;
    }

    public bool IsPerpendicularTo(LinearEntity2d entity)
    {
      return IsPerpendicularTo(entity, Tolerance.Global);
    }

    public bool IsPerpendicularTo(LinearEntity2d entity, Tolerance tolerance)
    {
      return vector.IsPerpendicularTo(entity.vector, tolerance);
    }

    public override object Clone()
    {
      return MemberwiseClone();
    }

    public void TransformBy(Matrix2d matrix)
    {
      origin = matrix * origin;
      vector = matrix * vector;
    }

    public void TranslateBy(Vector2d translation)
    {
      TransformBy(Matrix2d.Displacement(translation));
    }

    public void RotateBy(double angle, Point2d center)
    {
      TransformBy(Matrix2d.Rotation(angle, center));
    }

    public void ScaleBy(double scale, Point2d center)
    {
      TransformBy(Matrix2d.Scaling(scale, center));
    }

    public void Mirror(Line2d line)
    {
      TransformBy(Matrix2d.Mirroring(line));
    }
  }

  public class Line2d : LinearEntity2d
  {
    // The X axis.
    public Line2d()
      : base(Point2d.Origin, Vector2d.XAxis)
    {
    }

    public Line2d(Point2d point1, Point2d point2)
      : base(point1, point2 - point1)
    {
    }

    public Line2d(Point2d point, Vector2d vector)
      : base(point, vector)
    {
    }

    public void Set(Point2d point1, Point2d point2)
    {
      origin = point1;
      vector = point2 - point1;
    }

    public void Set(Point2d point, Vector2d vector)
    {
      origin = point;
      this.vector = vector;
    }

    public override Interval GetInterval()
    {
      return new Interval(Tolerance.Global.EqualPoint);
    }

    // The line this one lies on: itself.
    public Line2d GetLine()
    {
      return new Line2d(origin, vector);
    }

    // The line through the point at right angles to this one.
    public Line2d GetPerpendicularLine(Point2d point)
    {
      return new Line2d(point, vector.GetPerpendicularVector());
    }

    // The same line run the other way.
    public Line2d GetReverseParameterCurve()
    {
      return new Line2d(origin, -vector);
    }
  }

  public class LineSegment2d : LinearEntity2d
  {
    // From the origin to (1, 0).
    public LineSegment2d()
      : base(Point2d.Origin, Vector2d.XAxis)
    {
    }

    public LineSegment2d(Point2d startPoint, Point2d endPoint)
      : base(startPoint, endPoint - startPoint)
    {
    }

    public LineSegment2d(Point2d startPoint, Vector2d vector)
      : base(startPoint, vector)
    {
    }

    public void Set(Point2d startPoint, Point2d endPoint)
    {
      origin = startPoint;
      vector = endPoint - startPoint;
    }

    public void Set(Point2d startPoint, Vector2d vector)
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

    public Point2d MidPoint
    {
      get { return origin + vector / 2; }
    }

    // The point (1 - t) * start + t * end.
    public Point2d BaryComb(double blendCoefficient)
    {
      return origin + vector * blendCoefficient;
    }

    // The line through the midpoint at right angles to the segment.
    public Line2d GetBisector()
    {
      return new Line2d(MidPoint, vector.GetPerpendicularVector());
    }

    // The length of the piece between the two parameters.
    public double GetSegmentLength(double fromParameter, double toParameter)
    {
      return Math.Abs(toParameter - fromParameter) * vector.Length;
    }

    public double GetSegmentLength(double fromParameter, double toParameter, Tolerance tolerance)
    {
      return GetSegmentLength(fromParameter, toParameter);
    }

    // The given number of points spaced evenly from start to end.
    public Point2d[] GetSamplePoints(int numSample)
    {
      Point2d[] points = new Point2d[numSample];
      for (int i = 0; i < numSample; i++)
        points[i] = BaryComb(numSample == 1 ? 0 : (double)i / (numSample - 1));
      return points;
    }
  }

  public class Ray2d : LinearEntity2d
  {
    // From the origin along the X axis.
    public Ray2d()
      : base(Point2d.Origin, Vector2d.XAxis)
    {
    }

    public Ray2d(Point2d startPoint, Point2d throughPoint)
      : base(startPoint, throughPoint - startPoint)
    {
    }

    public Ray2d(Point2d startPoint, Vector2d direction)
      : base(startPoint, direction)
    {
    }

    public void Set(Point2d startPoint, Vector2d direction)
    {
      origin = startPoint;
      vector = direction;
    }

    public override Interval GetInterval()
    {
      return new Interval(0, double.PositiveInfinity, Tolerance.Global.EqualPoint);
    }
  }
}
