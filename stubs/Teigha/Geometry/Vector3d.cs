// Stand-in for Teigha.Geometry.Vector3d of the Teigha .NET engine (TD_Mgd): a vector of space.
using System;

namespace Teigha.Geometry
{
  public struct Vector3d
  {
    public Vector3d(double x, double y, double z)
    {
      X = x;
      Y = y;
      Z = z;
    }

    public Vector3d(double[] xyz)
      : this(xyz[0], xyz[1], xyz[2])
    {
    }

    // The vector of the plane's coordinates (x, y) along its axes.
    public Vector3d(Plane plane, Vector2d vector)
      : this(0, 0, 0)
    {
      this = vector.X * plane.UAxis + vector.Y * plane.VAxis;
    }

    public static Vector3d XAxis
    {
      get { return new Vector3d(1, 0, 0); }
    }

    public static Vector3d YAxis
    {
      get { return new Vector3d(0, 1, 0); }
    }

    public static Vector3d ZAxis
    {
      get { return new Vector3d(0, 0, 1); }
    }

    public double X { get; }

    public double Y { get; }

    public double Z { get; }

    public double this[int index]
    {
      get { return index == 0 ? X : index == 1 ? Y : Z; }
    }

    public double Length
    {
      get { return Math.Sqrt(LengthSqrd); }
    }

    public double LengthSqrd
    {
      get { return X * X + Y * Y + Z * Z; }
    }

    // Index of the coordinate of the largest magnitude.
    public int LargestElement
    {
      get
      {
        double x = Math.Abs(X), y = Math.Abs(Y), z = Math.Abs(Z);
        return x >= y && x >= z ? 0 : y >= z ? 1 : 2;
      }
    }

    public Vector3d Add(Vector3d v)
    {
      return this + v;
    }

    public Vector3d Subtract(Vector3d v)
    {
      return this - v;
    }

    public Vector3d MultiplyBy(double s)
    {
      return this * s;
    }

    public Vector3d DivideBy(double s)
    {
      return this / s;
    }

    public Vector3d Negate()
    {
      return -this;
    }

    public double DotProduct(Vector3d v)
    {
      return X * v.X + Y * v.Y + Z * v.Z;
    }

    public Vector3d CrossProduct(Vector3d v)
    {
      return new Vector3d(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);
    }

    // Unsigned angle between the two vectors, in [0, pi].
    public double GetAngleTo(Vector3d v)
    {
      return Math.Atan2(CrossProduct(v).Length, DotProduct(v));
    }

    // Angle from this vector to the other counterclockwise about the reference vector, in [0, 2pi).
    public double GetAngleTo(Vector3d v, Vector3d referenceVector)
    {
      double angle = GetAngleTo(v);
      return CrossProduct(v).DotProduct(referenceVector) < 0 ? 2 * Math.PI - angle : angle;
    }

    // Angle of the vector's projection on the plane, from the plane's first axis counterclockwise about its normal.
    public double AngleOnPlane(Plane plane)
    {
      double angle = Math.Atan2(DotProduct(plane.VAxis), DotProduct(plane.UAxis));
      return angle < 0 ? angle + 2 * Math.PI : angle;
    }

    public Vector2d Convert2d(Plane plane)
    {
      return new Vector2d(DotProduct(plane.UAxis), DotProduct(plane.VAxis));
    }

    public Vector3d GetNormal()
    {
      return GetNormal(Tolerance.Global);
    }

    // The unit vector of this direction; a vector of zero length stays as it is.
    public Vector3d GetNormal(Tolerance tolerance)
    {
      double length = Length;
      return length <= tolerance.EqualVector ? this : this / length;
    }

    // A vector perpendicular to this one, by the arbitrary axis rule: the world Y axis crossed with it when it is
    // within 1/64 of the world Z axis, else the world Z axis crossed with it.
    public Vector3d GetPerpendicularVector()
    {
      return (Math.Abs(X) < 1.0 / 64 && Math.Abs(Y) < 1.0 / 64 ? YAxis : ZAxis).CrossProduct(this);
    }

    public bool IsEqualTo(Vector3d v)
    {
      return IsEqualTo(v, Tolerance.Global);
    }

    public bool IsEqualTo(Vector3d v, Tolerance tolerance)
    {
      return (this - v).Length <= tolerance.EqualVector;
    }

    public bool IsParallelTo(Vector3d v)
    {
      return IsParallelTo(v, Tolerance.Global);
    }

    public bool IsParallelTo(Vector3d v, Tolerance tolerance)
    {
      if (IsZeroLength(tolerance) || v.IsZeroLength(tolerance))
        return false;
      return GetNormal().CrossProduct(v.GetNormal()).Length <= tolerance.EqualVector;
    }

    public bool IsCodirectionalTo(Vector3d v)
    {
      return IsParallelTo(v) && DotProduct(v) > 0;
    }

    public bool IsPerpendicularTo(Vector3d v)
    {
      return IsPerpendicularTo(v, Tolerance.Global);
    }

    public bool IsPerpendicularTo(Vector3d v, Tolerance tolerance)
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

    // Reflection in the plane of the given normal.
    public Vector3d Mirror(Vector3d normalToPlane)
    {
      Vector3d n = normalToPlane.GetNormal();
      return this - 2 * DotProduct(n) * n;
    }

    // The projection on the plane of the given normal, perpendicular to it.
    public Vector3d OrthoProjectTo(Vector3d planeNormal)
    {
      Vector3d n = planeNormal.GetNormal();
      return this - DotProduct(n) * n;
    }

    // The projection on the plane of the given normal along the direction; a direction along the plane projects
    // nothing, and the vector stays as it is.
    public Vector3d ProjectTo(Vector3d planeNormal, Vector3d projectDirection)
    {
      double along = projectDirection.DotProduct(planeNormal);
      if (Math.Abs(along) <= Tolerance.Global.EqualVector * projectDirection.Length * planeNormal.Length)
        return this;
      return this - DotProduct(planeNormal) / along * projectDirection;
    }

    // Rotation by the angle counterclockwise about the axis.
    public Vector3d RotateBy(double angle, Vector3d axis)
    {
      Vector3d k = axis.GetNormal();
      double c = Math.Cos(angle), s = Math.Sin(angle);
      return c * this + s * k.CrossProduct(this) + (1 - c) * k.DotProduct(this) * k;
    }

    public Vector3d TransformBy(Matrix3d matrix)
    {
      return matrix * this;
    }

    public double[] ToArray()
    {
      return new double[] { X, Y, Z };
    }

    public static Vector3d operator +(Vector3d a, Vector3d b)
    {
      return new Vector3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    }

    public static Vector3d operator -(Vector3d a, Vector3d b)
    {
      return new Vector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    }

    public static Vector3d operator -(Vector3d v)
    {
      return new Vector3d(-v.X, -v.Y, -v.Z);
    }

    public static Vector3d operator *(Vector3d v, double s)
    {
      return new Vector3d(v.X * s, v.Y * s, v.Z * s);
    }

    public static Vector3d operator *(double s, Vector3d v)
    {
      return v * s;
    }

    public static Vector3d operator /(Vector3d v, double s)
    {
      return new Vector3d(v.X / s, v.Y / s, v.Z / s);
    }

    public static bool operator ==(Vector3d a, Vector3d b)
    {
      return a.IsEqualTo(b);
    }

    public static bool operator !=(Vector3d a, Vector3d b)
    {
      return !a.IsEqualTo(b);
    }

    public override bool Equals(object obj)
    {
      return obj is Vector3d v && v.X == X && v.Y == Y && v.Z == Z;
    }

    public override int GetHashCode()
    {
      return X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
    }

    public override string ToString()
    {
      return string.Format("({0},{1},{2})", X, Y, Z);
    }
  }
}
