// Stand-in for Teigha.Geometry.Point2d of the Teigha .NET engine (TD_Mgd): a point of the plane.
using System;

namespace Teigha.Geometry
{
  public struct Point2d
  {
    public Point2d(double x, double y)
    {
      X = x;
      Y = y;
    }

    public Point2d(double[] xy)
      : this(xy[0], xy[1])
    {
    }

    public static Point2d Origin
    {
      get { return new Point2d(0, 0); }
    }

    public double X { get; }

    public double Y { get; }

    public double this[int index]
    {
      get { return index == 0 ? X : Y; }
    }

    public Point2d Add(Vector2d v)
    {
      return this + v;
    }

    public Point2d Subtract(Vector2d v)
    {
      return this - v;
    }

    public Vector2d GetAsVector()
    {
      return new Vector2d(X, Y);
    }

    public Vector2d GetVectorTo(Point2d p)
    {
      return p - this;
    }

    public double GetDistanceTo(Point2d p)
    {
      return (p - this).Length;
    }

    public bool IsEqualTo(Point2d p)
    {
      return IsEqualTo(p, Tolerance.Global);
    }

    public bool IsEqualTo(Point2d p, Tolerance tolerance)
    {
      return GetDistanceTo(p) <= tolerance.EqualPoint;
    }

    public Point2d Mirror(Line2d line)
    {
      return Matrix2d.Mirroring(line) * this;
    }

    public Point2d RotateBy(double angle, Point2d center)
    {
      return Matrix2d.Rotation(angle, center) * this;
    }

    public Point2d ScaleBy(double scale, Point2d center)
    {
      return Matrix2d.Scaling(scale, center) * this;
    }

    public Point2d TransformBy(Matrix2d matrix)
    {
      return matrix * this;
    }

    public double[] ToArray()
    {
      return new double[] { X, Y };
    }

    public static Point2d operator +(Point2d p, Vector2d v)
    {
      return new Point2d(p.X + v.X, p.Y + v.Y);
    }

    public static Point2d operator -(Point2d p, Vector2d v)
    {
      return new Point2d(p.X - v.X, p.Y - v.Y);
    }

    public static Vector2d operator -(Point2d a, Point2d b)
    {
      return new Vector2d(a.X - b.X, a.Y - b.Y);
    }

    public static Point2d operator *(Point2d p, double s)
    {
      return new Point2d(p.X * s, p.Y * s);
    }

    public static Point2d operator *(double s, Point2d p)
    {
      return p * s;
    }

    public static Point2d operator /(Point2d p, double s)
    {
      return new Point2d(p.X / s, p.Y / s);
    }

    public static bool operator ==(Point2d a, Point2d b)
    {
      return a.IsEqualTo(b);
    }

    public static bool operator !=(Point2d a, Point2d b)
    {
      return !a.IsEqualTo(b);
    }

    public override bool Equals(object obj)
    {
      return obj is Point2d p && p.X == X && p.Y == Y;
    }

    public override int GetHashCode()
    {
      return X.GetHashCode() ^ (Y.GetHashCode() * 397);
    }

    public override string ToString()
    {
      return string.Format("({0},{1})", X, Y);
    }
  }
}
