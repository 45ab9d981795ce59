// Stand-in for Teigha.Geometry.Matrix2d, Matrix2dInfo and CoordinateSystem2d of the Teigha .NET engine (TD_Mgd):
// the 3x3 matrix of an affine transformation of the plane, p' = L p + t, with L in the upper left 2x2 block and t in
// the last column.
using System;

namespace Teigha.Geometry
{
  public struct Matrix2d
  {
    // Row by row; null stands for the identity, so that a default Matrix2d is the identity.
    private readonly double[] elements;

    public Matrix2d(double[] elements)
    {
      this.elements = (double[])elements.Clone();
    }

    public double this[int row, int column]
    {
      get { return elements == null ? (row == column ? 1 : 0) : elements[row * 3 + column]; }
    }

    public Vector2d Translation
    {
      get { return new Vector2d(this[0, 2], this[1, 2]); }
    }

    public CoordinateSystem2d CoordinateSystem2d
    {
      get
      {
        return new CoordinateSystem2d(
          new Point2d(this[0, 2], this[1, 2]), new Vector2d(this[0, 0], this[1, 0]), new Vector2d(this[0, 1], this[1, 1]));
      }
    }

    private static Matrix2d Affine(double l00, double l01, double l10, double l11, double tx, double ty)
    {
      return new Matrix2d(new double[] { l00, l01, tx, l10, l11, ty, 0, 0, 1 });
    }

    public static Matrix2d Displacement(Vector2d vector)
    {
      return Affine(1, 0, 0, 1, vector.X, vector.Y);
    }

    // Rotation counterclockwise by the angle about the center.
    public static Matrix2d Rotation(double angle, Point2d center)
    {
      double c = Math.Cos(angle), s = Math.Sin(angle);
      return Affine(c, -s, s, c, center.X - c * center.X + s * center.Y, center.Y - s * center.X - c * center.Y);
    }

    public static Matrix2d Scaling(double scale, Point2d center)
    {
      return Affine(scale, 0, 0, scale, (1 - scale) * center.X, (1 - scale) * center.Y);
    }

    // Reflection in the line.
    public static Matrix2d Mirroring(Line2d line)
    {
      Vector2d d = line.Direction;
      Point2d p = line.PointOnLine;
      double l00 = 2 * d.X * d.X - 1, l01 = 2 * d.X * d.Y, l11 = 2 * d.Y * d.Y - 1;
      return Affine(l00, l01, l01, l11, p.X - l00 * p.X - l01 * p.Y, p.Y - l01 * p.X - l11 * p.Y);
    }

    // Reflection in the point.
    public static Matrix2d Mirroring(Point2d point)
    {
      return Scaling(-1, point);
    }

    // The transformation that takes the first coordinate system onto the second.
    public static Matrix2d AlignCoordinateSystem(Point2d fromOrigin, Vector2d fromXAxis, Vector2d fromYAxis,
      Point2d toOrigin, Vector2d toXAxis, Vector2d toYAxis)
    {
      Matrix2d from = Affine(fromXAxis.X, fromYAxis.X, fromXAxis.Y, fromYAxis.Y, fromOrigin.X, fromOrigin.Y);
      Matrix2d to = Affine(toXAxis.X, toYAxis.X, toXAxis.Y, toYAxis.Y, toOrigin.X, toOrigin.Y);
      return to * from.Inverse();
    }

    // Determinant of the linear part.
    public double GetDeterminant()
    {
      return this[0, 0] * this[1, 1] - this[0, 1] * this[1, 0];
    }

    // The largest factor by which the transformation stretches a length along an axis.
    public double GetScale()
    {
      return Math.Max(Column(0).Length, Column(1).Length);
    }

    private Vector2d Column(int column)
    {
      return new Vector2d(this[0, column], this[1, column]);
    }

    public Matrix2d Inverse()
    {
      double det = GetDeterminant();
      if (Math.Abs(det) <= Tolerance.Global.EqualVector)
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The matrix is singular");
      double l00 = this[1, 1] / det, l01 = -this[0, 1] / det, l10 = -this[1, 0] / det, l11 = this[0, 0] / det;
      double tx = this[0, 2], ty = this[1, 2];
      return Affine(l00, l01, l10, l11, -(l00 * tx + l01 * ty), -(l10 * tx + l11 * ty));
    }

    public bool IsSingular()
    {
      return Math.Abs(GetDeterminant()) <= Tolerance.Global.EqualVector;
    }

    // The axes of the linear part stay perpendicular.
    public bool IsScaledOrtho()
    {
      return Column(0).IsPerpendicularTo(Column(1));
    }

    // The axes of the linear part stay perpendicular and of one length.
    public bool IsUniscaledOrtho()
    {
      return IsScaledOrtho() && Math.Abs(Column(0).Length - Column(1).Length) <= Tolerance.Global.EqualVector;
    }

    // The transformation keeps angles: a uniform scaling, a rotation, and maybe a reflection. The callers pass an
    // info and read nothing back from it.
    public bool IsConformal(Matrix2dInfo info)
    {
      return IsUniscaledOrtho();
    }

    public bool IsEqualTo(Matrix2d matrix)
    {
      return IsEqualTo(matrix, Tolerance.Global);
    }

    public bool IsEqualTo(Matrix2d matrix, Tolerance tolerance)
    {
      for (int row = 0; row < 3; row++)
        for (int column = 0; column < 3; column++)
          if (Math.Abs(this[row, column] - matrix[row, column]) > tolerance.EqualVector)
            return false;
      return true;
    }

    public Matrix2d Multiply(Matrix2d matrix)
    {
      return this * matrix;
    }

    // This matrix times the given one: the given transformation first.
    public Matrix2d PostMultiplyBy(Matrix2d matrix)
    {
      return this * matrix;
    }

    // The given matrix times this one: the given transformation last.
    public Matrix2d PreMultiplyBy(Matrix2d matrix)
    {
      return matrix * this;
    }

    public Matrix2d Transpose()
    {
      double[] result = new double[9];
      for (int row = 0; row < 3; row++)
        for (int column = 0; column < 3; column++)
          result[column * 3 + row] = this[row, column];
      return new Matrix2d(result);
    }

    public double[] ToArray()
    {
      double[] result = new double[9];
      for (int i = 0; i < 9; i++)
        result[i] = this[i / 3, i % 3];
      return result;
    }

    public static Matrix2d operator *(Matrix2d a, Matrix2d b)
    {
      double[] result = new double[9];
      for (int row = 0; row < 3; row++)
        for (int column = 0; column < 3; column++)
          result[row * 3 + column] = a[row, 0] * b[0, column] + a[row, 1] * b[1, column] + a[row, 2] * b[2, column];
      return new Matrix2d(result);
    }

    public static Point2d operator *(Matrix2d m, Point2d p)
    {
      return new Point2d(m[0, 0] * p.X + m[0, 1] * p.Y + m[0, 2], m[1, 0] * p.X + m[1, 1] * p.Y + m[1, 2]);
    }

    public static Vector2d operator *(Matrix2d m, Vector2d v)
    {
      return new Vector2d(m[0, 0] * v.X + m[0, 1] * v.Y, m[1, 0] * v.X + m[1, 1] * v.Y);
    }

    public static bool operator ==(Matrix2d a, Matrix2d b)
    {
      return a.IsEqualTo(b);
    }

    public static bool operator !=(Matrix2d a, Matrix2d b)
    {
      return !a.IsEqualTo(b);
    }

    public override bool Equals(object obj)
    {
      return obj is Matrix2d m && ((System.Collections.IStructuralEquatable)ToArray()).Equals(m.ToArray(),
        System.Collections.Generic.EqualityComparer<double>.Default);
    }

    public override int GetHashCode()
    {
      return ((System.Collections.IStructuralEquatable)ToArray()).GetHashCode(
        System.Collections.Generic.EqualityComparer<double>.Default);
    }

    public override string ToString()
    {
      return string.Format("(({0},{1},{2}),({3},{4},{5}),({6},{7},{8}))",
        this[0, 0], this[0, 1], this[0, 2], this[1, 0], this[1, 1], this[1, 2], this[2, 0], this[2, 1], this[2, 2]);
    }
  }

  public struct Matrix2dInfo
  {
  }

  public struct CoordinateSystem2d
  {
    private readonly Point2d origin;
    private readonly Vector2d xAxis;
    private readonly Vector2d yAxis;

    public CoordinateSystem2d(Point2d origin, Vector2d xAxis, Vector2d yAxis)
    {
      this.origin = origin;
      this.xAxis = xAxis;
      this.yAxis = yAxis;
    }
  }
}
