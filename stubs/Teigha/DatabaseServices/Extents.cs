// Stand-in for Teigha.DatabaseServices.Extents3d and Extents2d of the Teigha .NET engine (TD_Mgd): axis-aligned boxes
// given by their least and greatest corners. A new Extents3d is the empty box, whose least corner is beyond its
// greatest (at the greatest and least doubles): the first point added is its box.
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public struct Extents3d
  {
    private Point3d min;
    private Point3d max;
    // False for the empty box (the struct's default).
    private bool set;

    public Extents3d(Point3d min, Point3d max)
    {
      this.min = min;
      this.max = max;
      set = true;
    }

    public Point3d MinPoint
    {
      get { return set ? min : new Point3d(double.MaxValue, double.MaxValue, double.MaxValue); }
    }

    public Point3d MaxPoint
    {
      get { return set ? max : new Point3d(-double.MaxValue, -double.MaxValue, -double.MaxValue); }
    }

    public void AddPoint(Point3d point)
    {
      min = new Point3d(System.Math.Min(MinPoint.X, point.X), System.Math.Min(MinPoint.Y, point.Y),
        System.Math.Min(MinPoint.Z, point.Z));
      max = new Point3d(System.Math.Max(MaxPoint.X, point.X), System.Math.Max(MaxPoint.Y, point.Y),
        System.Math.Max(MaxPoint.Z, point.Z));
      set = true;
    }

    public void AddExtents(Extents3d extents)
    {
      AddPoint(extents.MinPoint);
      AddPoint(extents.MaxPoint);
    }

    // The box of the points (there must be one at least).
    internal static Extents3d Of(System.Collections.Generic.IEnumerable<Point3d> points)
    {
      Extents3d? box = null;
      foreach (Point3d point in points)
      {
        if (box == null)
          box = new Extents3d(point, point);
        else
        {
          Extents3d b = box.Value;
          b.AddPoint(point);
          box = b;
        }
      }
      if (box == null)
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidExtents);
      return box.Value;
    }

    public override string ToString()
    {
      return "(" + MinPoint + "," + MaxPoint + ")";
    }
  }

  public struct Extents2d
  {
    public Extents2d(Point2d min, Point2d max)
    {
      MinPoint = min;
      MaxPoint = max;
    }

    public Extents2d(double minX, double minY, double maxX, double maxY)
      : this(new Point2d(minX, minY), new Point2d(maxX, maxY))
    {
    }

    public Point2d MinPoint { get; }

    public Point2d MaxPoint { get; }

    public override string ToString()
    {
      return "(" + MinPoint + "," + MaxPoint + ")";
    }
  }
}
