// Stand-in for Teigha.Geometry.Vector2d of the Teigha .NET engine (TD_Mgd): a vector of the plane.
using System;

namespace Teigha.Geometry
{
  public struct Vector2d
  {
    public Vector2d(double x, double y)
    {
      X = x;
      Y = y;
    }

    public Vector2d(double[] xy)
      : this(xy[0], xy[1])
    {
    }

    public static Vector2d XAxis
    {
      get { return new Vector2d(1, 0); }
    }

    public static Vector2d YAxis
    {
      get { return new Vector2d(0, 1); }
    }

    public double X { get; }

    public double Y { get; }

    public double this[int index]
    {
      get { return index == 0 ? X : Y; }
    }

    public double Length
    {
      get { return Math.Sqrt(LengthSqrd); }
    }

    public double LengthSqrd
    {
      get { return X * X + Y * Y; }
    }

    // Angle from the X axis counterclockwise, in [0, 2pi). A vector with no X part beyond the global tolerance is
    // taken as pointing up (pi/2) when its Y is above zero, else down (3pi/2).
    public double Angle
    {
      get
      {
        if (Math.Abs(X) <= Tolerance.Global.EqualVector)
          return Y > 0 ? Math.PI / 2 : 3 * Math.PI / 2;
        double angle = Math.Atan2(Y, X);
        return angle < 0 ? angle + 2 * Math.PI : angle;
      }
    }

    public Vector2d Add(Vector2d v)
    {
      return this + v;
    }

    public Vector2d Subtract(Vector2d v)
    {
      return this - v;
    }

    public Vector2d MultiplyBy(double s)
    {
      return this * s;
    }

    public Vector2d DivideBy(double s)
    {
      return this / s;
    }

    public Vector2d Negate()
    {
      return -this;
    }

    public double DotProduct(Vector2d v)
    {
      return X * v.X + Y * v.Y;
    }

    // Unsigned angle between the two vectors, in [0, pi].
    public double GetAngleTo(Vector2d v)
    {
      return Math.Atan2(Math.Abs(X * v.Y - Y * v.X), DotProduct(v));
    }

    public Vector2d GetNormal()
    {
      return GetNormal(Tolerance.Global);
    }

    // The unit vector of this direction; a vector of zero length stays as it is.
    public Vector2d GetNormal(Tolerance tolerance)
    {
      double length = Length;
      return length <= tolerance.EqualVector ? this : this / length;
    }

    public Vector2d GetPerpendicularVector()
    {
      return new Vector2d(-Y, X);
    }

    public bool IsEqualTo(Vector2d v)
    {
      return IsEqualTo(v, Tolerance.Global);
    }

    public bool IsEqualTo(Vector2d v, Tolerance tolerance)
    {
      return (this - v).Length <= tolerance.EqualVector;
    }

    public bool IsParallelTo(Vector2d v)
    {
      return IsParallelTo(v, Tolerance.Global);
    }

    public bool IsParallelTo(Vector2d v, Tolerance tolerance)
    {
      if (IsZeroLength(tolerance) || v.IsZeroLength(tolerance))
        return false;
      Vector2d a = GetNormal(), b = v.GetNormal();
      return Math.Abs(a.X * b.Y - a.Y * b.X) <= tolerance.EqualVector;
    }

    public bool IsCodirectionalTo(Vector2d v)
    {
      return IsParallelTo(v) && DotProduct(v) > 0;
    }

    public bool IsPerpendicularTo(Vector2d v)
    {
      return IsPerpendicularTo(v, Tolerance.Global);
    }

    public bool IsPerpendicularTo(Vector2d v, Tolerance tolerance)
    {
      if (IsZeroLength(tolerance) || v.IsZeroLength(tolerance))
        return false;
      return Math.Abs(GetNormal().DotProduct(v.GetNormal())) <= tolerance.EqualVector;
    }

    public bool IsUnitLength()
    {
      return IsUnitLength(Tolerance.Global);
    }

    public bool IsUnitLength(Tolerance tolerance)
    {
      return Math.Abs(Length - 1) <= tolerance.EqualVector;
    }

    public bool IsZeroLength()
    {
      return IsZeroLength(Tolerance.Global);
    }

    public bool IsZeroLength(Tolerance tolerance)
    {
      return Length <= tolerance.EqualVector;
    }

    // Reflection in the line of the given direction.
    public Vector2d Mirror(Vector2d line)
    {
      Vector2d d = line.GetNormal();
      return 2 * DotProduct(d) * d - this;
    }

    // Rotation counterclockwise by the angle.
    public Vector2d RotateBy(double angle)
    {
      double c = Math.Cos(angle), s = Math.Sin(angle);
      return new Vector2d(c * X - s * Y, s * X + c * Y);
    }

    public Vector2d TransformBy(Matrix2d matrix)
    {
      return matrix * this;
    }

    public double[] ToArray()
    {
      return new double[] { X, Y };
    }

    public static Vector2d operator +(Vector2d a, Vector2d b)
    {
      return new Vector2d(a.X + b.X, a.Y + b.Y);
    }

    public static Vector2d operator -(Vector2d a, Vector2d b)
    {
      return new Vector2d(a.X - b.X, a.Y - b.Y);
    }

    public static Vector2d operator -(Vector2d v)
    {
      return new Vector2d(-v.X, -v.Y);
    }

    public static Vector2d operator *(Vector2d v, double s)
    {
      return new Vector2d(v.X * s, v.Y * s);
    }

    public static Vector2d operator *(double s, Vector2d v)
    {
      return v * s;
    }

    public static Vector2d operator /(Vector2d v, double s)
    {
      return new Vector2d(v.X / s, v.Y / s);
    }

    public static bool operator ==(Vector2d a, Vector2d b)
    {
      return a.IsEqualTo(b);
    }

    public static bool operator !=(Vector2d a, Vector2d b)
    {
      return !a.IsEqualTo(b);
    }

    public override bool Equals(object obj)
    {
      return obj is Vector2d v && v.X == X && v.Y == Y;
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
