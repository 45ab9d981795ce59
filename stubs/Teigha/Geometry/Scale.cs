// Stand-in for Teigha.Geometry.Scale2d and Scale3d of the Teigha .NET engine (TD_Mgd): scale factors along the axes.
namespace Teigha.Geometry
{
  public struct Scale2d
  {
    private readonly double x;
    private readonly double y;

    public Scale2d(double factor)
    {
      x = y = factor;
    }

    public Scale2d(double x, double y)
    {
      this.x = x;
      this.y = y;
    }

    public double X
    {
      get { return x; }
    }

    public double Y
    {
      get { return y; }
    }

    public override string ToString()
    {
      return "(" + x + "," + y + ")";
    }
  }

  public struct Scale3d
  {
    private readonly double x;
    private readonly double y;
    private readonly double z;

    public Scale3d(double factor)
      : this(factor, factor, factor)
    {
    }

    public Scale3d(double x, double y, double z)
    {
      this.x = x;
      this.y = y;
      this.z = z;
    }

    public double X
    {
      get { return x; }
    }

    public double Y
    {
      get { return y; }
    }

    public double Z
    {
      get { return z; }
    }

    public Matrix3d GetMatrix()
    {
      return Matrix3d.Scaling(x, y, z);
    }

    public static bool operator ==(Scale3d a, Scale3d b)
    {
      Tolerance tolerance = Tolerance.Global;
      return System.Math.Abs(a.x - b.x) <= tolerance.EqualVector && System.Math.Abs(a.y - b.y) <= tolerance.EqualVector
        && System.Math.Abs(a.z - b.z) <= tolerance.EqualVector;
    }

    public static bool operator !=(Scale3d a, Scale3d b)
    {
      return !(a == b);
    }

    public override bool Equals(object obj)
    {
      return obj is Scale3d s && s.x == x && s.y == y && s.z == z;
    }

    public override int GetHashCode()
    {
      return x.GetHashCode() ^ (y.GetHashCode() * 397) ^ (z.GetHashCode() * 7919);
    }
  }
}
