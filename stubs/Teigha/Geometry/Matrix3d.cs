// Stand-in for Teigha.Geometry.Matrix3d and CoordinateSystem3d of the Teigha .NET engine (TD_Mgd): the 4x4 matrix of
// an affine transformation of space, p' = L p + t, with L in the upper left 3x3 block and t in the last column.
using System;

namespace Teigha.Geometry
{
  /// <summary>
  /// Holds the transformation as 16 doubles row by row and builds displacements, scalings and plane
  /// frames from their axes and translation through Affine; products, the inverse, equality and the
  /// element list all read through the indexer, which turns a null array into the identity.
  /// </summary>
  public struct Matrix3d
  {
    // Row by row; null stands for the identity, so that a default Matrix3d is the identity.
    private readonly double[] elements;

    /// <summary>
    /// This constructor is private in this stub, unlike Teigha's Matrix3d, whose constructor from
    /// an array of 16 elements is public; here FromElements clones its array, while the other
    /// callers pass an array they have just made.
    /// </summary>
    private Matrix3d(double[] elements)
    {
      this.elements = elements;
    }

    public static Matrix3d Identity
    {
      get { return new Matrix3d(); }
    }

    /// <summary>
    /// The element indexer is private in this stub, whereas Teigha's Matrix3d gives public read
    /// access to an element by row and column.
    /// </summary>
    private double this[int row, int column]
    {
      get { return elements == null ? (row == column ? 1 : 0) : elements[row * 4 + column]; }
    }

    // The matrix whose columns are the axes and the origin.
    internal static Matrix3d Affine(Vector3d x, Vector3d y, Vector3d z, Vector3d t)
    {
      return new Matrix3d(new double[] { x.X, y.X, z.X, t.X, x.Y, y.Y, z.Y, t.Y, x.Z, y.Z, z.Z, t.Z, 0, 0, 0, 1 });
    }

    // The 16 elements row by row, as the stand-in's database files a matrix.
    internal double[] ToElements()
    {
      double[] result = new double[16];
      for (int i = 0; i < 16; i++)
        result[i] = this[i / 4, i % 4];
      return result;
    }

    internal static Matrix3d FromElements(double[] elements)
    {
      return new Matrix3d((double[])elements.Clone());
    }

    public static Matrix3d Displacement(Vector3d vector)
    {
      return Affine(Vector3d.XAxis, Vector3d.YAxis, Vector3d.ZAxis, vector);
    }

    public static Matrix3d Scaling(double scale, Point3d center)
    {
      return Affine(scale * Vector3d.XAxis, scale * Vector3d.YAxis, scale * Vector3d.ZAxis,
        (1 - scale) * center.GetAsVector());
    }

    // Scaling along the axes about the origin.
    internal static Matrix3d Scaling(double x, double y, double z)
    {
      return Affine(x * Vector3d.XAxis, y * Vector3d.YAxis, z * Vector3d.ZAxis, new Vector3d(0, 0, 0));
    }

    // From the coordinate system of a plane with the given normal to the world: its X axis is the normal's
    // perpendicular vector (the arbitrary axis rule), its Y axis the normal crossed with that.
    public static Matrix3d PlaneToWorld(Vector3d normal)
    {
      Vector3d n = normal.GetNormal();
      Vector3d x = n.GetPerpendicularVector().GetNormal();
      return Affine(x, n.CrossProduct(x), n, new Vector3d(0, 0, 0));
    }

    public Matrix3d Inverse()
    {
      double[,] a = new double[4, 8];
      for (int row = 0; row < 4; row++)
      {
        for (int column = 0; column < 4; column++)
          a[row, column] = this[row, column];
        a[row, 4 + row] = 1;
      }
      for (int column = 0; column < 4; column++)
      {
        int pivot = column;
        for (int row = column + 1; row < 4; row++)
          if (Math.Abs(a[row, column]) > Math.Abs(a[pivot, column]))
            pivot = row;
        if (Math.Abs(a[pivot, column]) <= Tolerance.Global.EqualVector)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The matrix is singular");
        for (int k = 0; k < 8; k++)
        {
          double swap = a[column, k];
          a[column, k] = a[pivot, k];
          a[pivot, k] = swap;
        }
        double p = a[column, column];
        for (int k = 0; k < 8; k++)
          a[column, k] /= p;
        for (int row = 0; row < 4; row++)
        {
          if (row == column)
            continue;
          double f = a[row, column];
          for (int k = 0; k < 8; k++)
            a[row, k] -= f * a[column, k];
        }
      }
      double[] result = new double[16];
      for (int row = 0; row < 4; row++)
        for (int column = 0; column < 4; column++)
          result[row * 4 + column] = a[row, 4 + column];
      return new Matrix3d(result);
    }

    public bool IsEqualTo(Matrix3d matrix)
    {
      for (int row = 0; row < 4; row++)
        for (int column = 0; column < 4; column++)
          if (Math.Abs(this[row, column] - matrix[row, column]) > Tolerance.Global.EqualVector)
            return false;
      return true;
    }

    public static Matrix3d operator *(Matrix3d a, Matrix3d b)
    {
      double[] result = new double[16];
      for (int row = 0; row < 4; row++)
        for (int column = 0; column < 4; column++)
          for (int k = 0; k < 4; k++)
            result[row * 4 + column] += a[row, k] * b[k, column];
      return new Matrix3d(result);
    }

    public static Point3d operator *(Matrix3d m, Point3d p)
    {
      return new Point3d(
        m[0, 0] * p.X + m[0, 1] * p.Y + m[0, 2] * p.Z + m[0, 3],
        m[1, 0] * p.X + m[1, 1] * p.Y + m[1, 2] * p.Z + m[1, 3],
        m[2, 0] * p.X + m[2, 1] * p.Y + m[2, 2] * p.Z + m[2, 3]);
    }

    public static Vector3d operator *(Matrix3d m, Vector3d v)
    {
      return new Vector3d(
        m[0, 0] * v.X + m[0, 1] * v.Y + m[0, 2] * v.Z,
        m[1, 0] * v.X + m[1, 1] * v.Y + m[1, 2] * v.Z,
        m[2, 0] * v.X + m[2, 1] * v.Y + m[2, 2] * v.Z);
    }

    public static bool operator ==(Matrix3d a, Matrix3d b)
    {
      return a.IsEqualTo(b);
    }

    public static bool operator !=(Matrix3d a, Matrix3d b)
    {
      return !a.IsEqualTo(b);
    }

    public override bool Equals(object obj)
    {
      if (!(obj is Matrix3d m))
        return false;
      for (int i = 0; i < 16; i++)
        if (this[i / 4, i % 4] != m[i / 4, i % 4])
          return false;
      return true;
    }

    public override int GetHashCode()
    {
      int hash = 0;
      for (int i = 0; i < 16; i++)
        hash = hash * 31 + this[i / 4, i % 4].GetHashCode();
      return hash;
    }

    public override string ToString()
    {
      string[] rows = new string[4];
      for (int row = 0; row < 4; row++)
        rows[row] = string.Format("({0},{1},{2},{3})", this[row, 0], this[row, 1], this[row, 2], this[row, 3]);
      return "(" + string.Join(",", rows) + ")";
    }
  }

  public struct CoordinateSystem3d
  {
    private readonly Point3d origin;
    private readonly Vector3d xAxis;
    private readonly Vector3d yAxis;

    public CoordinateSystem3d(Point3d origin, Vector3d xAxis, Vector3d yAxis)
    {
      this.origin = origin;
      this.xAxis = xAxis;
      this.yAxis = yAxis;
    }

    /// <summary>
    /// Origin, Xaxis and Yaxis are internal in this stub, whereas Teigha's CoordinateSystem3d makes
    /// them public and also has a Zaxis, which this stub does not offer.
    /// </summary>
    internal Point3d Origin
    {
      get { return origin; }
    }

    internal Vector3d Xaxis
    {
      get { return xAxis; }
    }

    internal Vector3d Yaxis
    {
      get { return yAxis; }
    }

    public static bool operator ==(CoordinateSystem3d a, CoordinateSystem3d b)
    {
      return a.origin == b.origin && a.xAxis == b.xAxis && a.yAxis == b.yAxis;
    }

    public static bool operator !=(CoordinateSystem3d a, CoordinateSystem3d b)
    {
      return !(a == b);
    }

    public override bool Equals(object obj)
    {
      return obj is CoordinateSystem3d c && c.origin.Equals(origin) && c.xAxis.Equals(xAxis) && c.yAxis.Equals(yAxis);
    }

    public override int GetHashCode()
    {
      return origin.GetHashCode() ^ (xAxis.GetHashCode() * 397) ^ (yAxis.GetHashCode() * 7919);
    }
  }
}
