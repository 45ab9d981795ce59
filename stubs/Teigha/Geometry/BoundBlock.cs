// Stand-in for Teigha.Geometry.BoundBlock2d and BoundBlock3d of the Teigha .NET engine (TD_Mgd): the block a bound is
// kept in. BoundBlock3d is the parallelepiped base + a d1 + b d2 + c d3 for a, b, c in [0, 1].
using System;

namespace Teigha.Geometry
{
  // The bound of a curve of the plane: the callers have one only from the modeler.
  public class BoundBlock2d : Entity2d
  {
    /// <summary>
    /// Here the class can't be built outside this assembly and has no members, unlike the library's
    /// BoundBlock2d, which has public constructors and queries much like those of BoundBlock3d
    /// below.
    /// </summary>
    internal BoundBlock2d()
    {
    }
  }

  public class BoundBlock3d : Entity3d
  {
    private Point3d basePoint;
    private readonly Vector3d[] directions;

    public BoundBlock3d(Point3d basePoint, Vector3d direction1, Vector3d direction2, Vector3d direction3)
    {
      this.basePoint = basePoint;
      directions = new Vector3d[] { direction1, direction2, direction3 };
    }

    // The point's coordinates along the three directions (solved by Cramer's rule).
    private double[] Coordinates(Point3d point)
    {
      Vector3d d = point - basePoint, d1 = directions[0], d2 = directions[1], d3 = directions[2];
      double volume = d1.DotProduct(d2.CrossProduct(d3));
      if (Math.Abs(volume) <= Tolerance.Global.EqualVector)
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The block is flat");
      return new double[]
      {
        d.DotProduct(d2.CrossProduct(d3)) / volume,
        d1.DotProduct(d.CrossProduct(d3)) / volume,
        d1.DotProduct(d2.CrossProduct(d)) / volume,
      };
    }

    public bool Contains(Point3d point)
    {
      double[] c = Coordinates(point);
      for (int i = 0; i < 3; i++)
      {
        double eps = Tolerance.Global.EqualPoint / directions[i].Length;
        if (c[i] < -eps || c[i] > 1 + eps)
          return false;
      }
      return true;
    }

    // Grows the block to take the point in, along its directions.
    public void Extend(Point3d point)
    {
      double[] c = Coordinates(point);
      for (int i = 0; i < 3; i++)
      {
        if (c[i] < 0)
        {
          basePoint += c[i] * directions[i];
          directions[i] *= 1 - c[i];
        }
        else if (c[i] > 1)
          directions[i] *= c[i];
      }
    }

    // Moves each face of the block out by the distance along the block's directions.
    public void Swell(double distance)
    {
      for (int i = 0; i < 3; i++)
      {
        Vector3d unit = directions[i].GetNormal();
        basePoint -= distance * unit;
        directions[i] += 2 * distance * unit;
      }
    }

    private Point3d[] Corners()
    {
      Point3d[] corners = new Point3d[8];
      for (int i = 0; i < 8; i++)
        corners[i] = basePoint + ((i & 1) * directions[0]) + ((i >> 1 & 1) * directions[1]) + ((i >> 2 & 1) * directions[2]);
      return corners;
    }

    // The least of each coordinate over the block.
    public Point3d GetMinimumPoint()
    {
      double[] least = { double.MaxValue, double.MaxValue, double.MaxValue };
      foreach (Point3d corner in Corners())
        for (int i = 0; i < 3; i++)
          least[i] = Math.Min(least[i], corner[i]);
      return new Point3d(least);
    }

    // The greatest of each coordinate over the block.
    public Point3d GetMaximumPoint()
    {
      double[] most = { double.MinValue, double.MinValue, double.MinValue };
      foreach (Point3d corner in Corners())
        for (int i = 0; i < 3; i++)
          most[i] = Math.Max(most[i], corner[i]);
      return new Point3d(most);
    }

    // Whether the blocks have no point in common: some axis (a face normal of either, or the product of an edge of
    // each) parts their projections.
    public bool IsDisjoint(BoundBlock3d block)
    {
      Point3d[] mine = Corners(), theirs = block.Corners();
      foreach (Vector3d axis in SeparatingAxes(block))
      {
        if (axis.IsZeroLength())
          continue;
        Project(mine, axis, out double min1, out double max1);
        Project(theirs, axis, out double min2, out double max2);
        double eps = Tolerance.Global.EqualPoint * axis.Length;
        if (max1 < min2 - eps || max2 < min1 - eps)
          return true;
      }
      return false;
    }

    private System.Collections.Generic.IEnumerable<Vector3d> SeparatingAxes(BoundBlock3d block)
    {
      for (int i = 0; i < 3; i++)
      {
        yield return directions[i].CrossProduct(directions[(i + 1) % 3]);
        yield return block.directions[i].CrossProduct(block.directions[(i + 1) % 3]);
        for (int j = 0; j < 3; j++)
          yield return directions[i].CrossProduct(block.directions[j]);
      }
    }

    private static void Project(Point3d[] corners, Vector3d axis, out double min, out double max)
    {
      min = double.MaxValue;
      max = double.MinValue;
      foreach (Point3d corner in corners)
      {
        double at = corner.GetAsVector().DotProduct(axis);
        min = Math.Min(min, at);
        max = Math.Max(max, at);
      }
    }
  }
}
