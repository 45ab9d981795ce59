// Stand-in for Teigha.Geometry.Point3d of the Teigha .NET engine (TD_Mgd): a point of space.
namespace Teigha.Geometry
{
  public struct Point3d
  {
    public Point3d(double x, double y, double z)
    {
      X = x;
      Y = y;
      Z = z;
    }

    public Point3d(double[] xyz)
      : this(xyz[0], xyz[1], xyz[2])
    {
    }

    // The point of the plane's coordinates (x, y).
    public Point3d(Plane plane, Point2d point)
      : this(0, 0, 0)
    {
      this = plane.PointOnPlane + new Vector3d(plane, point.GetAsVector());
    }

    public static Point3d Origin
    {
      get { return new Point3d(0, 0, 0); }
    }

    public double X { get; }

    public double Y { get; }

    public double Z { get; }

    public double this[int index]
    {
      get { return index == 0 ? X : index == 1 ? Y : Z; }
    }

    public Point3d Add(Vector3d v)
    {
      return this + v;
    }

    public Point3d Subtract(Vector3d v)
    {
      return this - v;
    }

    public Vector3d GetAsVector()
    {
      return new Vector3d(X, Y, Z);
    }

    public Vector3d GetVectorTo(Point3d p)
    {
      return p - this;
    }

    public double DistanceTo(Point3d p)
    {
      return (p - this).Length;
    }

    public bool IsEqualTo(Point3d p)
    {
      return IsEqualTo(p, Tolerance.Global);
    }

    public bool IsEqualTo(Point3d p, Tolerance tolerance)
    {
      return DistanceTo(p) <= tolerance.EqualPoint;
    }

    // The point's coordinates in the plane.
    public Point2d Convert2d(Plane plane)
    {
      Vector3d v = this - plane.PointOnPlane;
      return new Point2d(v.DotProduct(plane.UAxis), v.DotProduct(plane.VAxis));
    }

    public Point3d Mirror(Plane plane)
    {
      return this - 2 * plane.SignedDistanceTo(this) * plane.Normal;
    }

    public Point3d OrthoProject(Plane plane)
    {
      return this - plane.SignedDistanceTo(this) * plane.Normal;
    }

    // The point where the line through this point along the direction meets the plane; a direction along the plane
    // meets it nowhere, and the point stays as it is.
    public Point3d Project(Plane plane, Vector3d projectDirection)
    {
      double along = projectDirection.DotProduct(plane.Normal);
      if (System.Math.Abs(along) <= Tolerance.Global.EqualVector * projectDirection.Length)
        return this;
      return this - plane.SignedDistanceTo(this) / along * projectDirection;
    }

    public Point3d RotateBy(double angle, Vector3d axis, Point3d center)
    {
      return center + (this - center).RotateBy(angle, axis);
    }

    public Point3d ScaleBy(double scale, Point3d center)
    {
      return center + (this - center) * scale;
    }

    public Point3d TransformBy(Matrix3d matrix)
    {
      return matrix * this;
    }

    public double[] ToArray()
    {
      return new double[] { X, Y, Z };
    }

    public static Point3d operator +(Point3d p, Vector3d v)
    {
      return new Point3d(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
    }

    public static Point3d operator -(Point3d p, Vector3d v)
    {
      return new Point3d(p.X - v.X, p.Y - v.Y, p.Z - v.Z);
    }

    public static Vector3d operator -(Point3d a, Point3d b)
    {
      return new Vector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    }

    public static Point3d operator *(Point3d p, double s)
    {
      return new Point3d(p.X * s, p.Y * s, p.Z * s);
    }

    public static Point3d operator *(double s, Point3d p)
    {
      return p * s;
    }

    public static Point3d operator /(Point3d p, double s)
    {
      return new Point3d(p.X / s, p.Y / s, p.Z / s);
    }

    public static bool operator ==(Point3d a, Point3d b)
    {
      return a.IsEqualTo(b);
    }

    public static bool operator !=(Point3d a, Point3d b)
    {
      return !a.IsEqualTo(b);
    }

    public override bool Equals(object obj)
    {
      return obj is Point3d p && p.X == X && p.Y == Y && p.Z == Z;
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
