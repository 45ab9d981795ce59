// Stand-in for Teigha.Geometry.Plane and PlaneCoefficients of the Teigha .NET engine (TD_Mgd): the plane through a
// point with a unit normal, with the orthonormal axes (UAxis, VAxis) of its coordinates.
using System;

namespace Teigha.Geometry
{
  public struct PlaneCoefficients
  {
    internal PlaneCoefficients(double a, double b, double c, double d)
    {
      A = a;
      B = b;
      C = c;
      D = d;
    }

    // The plane is A x + B y + C z + D = 0.
    public double A { get; }

    public double B { get; }

    public double C { get; }

    public double D { get; }
  }

  public class Plane : PlanarEntity
  {
    // The XY plane.
    public Plane()
    {
      Set(Point3d.Origin, Vector3d.XAxis, Vector3d.YAxis);
    }

    public Plane(Point3d origin, Vector3d normal)
    {
      Set(origin, normal);
    }

    public Plane(Point3d point1, Point3d point2, Point3d point3)
    {
      Set(point1, point2, point3);
    }

    public Plane(Point3d origin, Vector3d uAxis, Vector3d vAxis)
    {
      Set(origin, uAxis, vAxis);
    }

    public Plane(double a, double b, double c, double d)
    {
      Set(a, b, c, d);
    }

    public Point3d PointOnPlane { get; private set; }

    public Vector3d Normal { get; private set; }

    internal Vector3d UAxis { get; private set; }

    internal Vector3d VAxis
    {
      get { return Normal.CrossProduct(UAxis); }
    }

    public PlaneCoefficients Coefficients
    {
      get { return new PlaneCoefficients(Normal.X, Normal.Y, Normal.Z, -Normal.DotProduct(PointOnPlane.GetAsVector())); }
    }

    public void Set(Point3d origin, Vector3d normal)
    {
      Define(origin, normal, normal.GetPerpendicularVector());
    }

    // The plane through the three points, its first axis toward the second point.
    public void Set(Point3d point1, Point3d point2, Point3d point3)
    {
      Define(point1, (point2 - point1).CrossProduct(point3 - point1), point2 - point1);
    }

    public void Set(Point3d origin, Vector3d uAxis, Vector3d vAxis)
    {
      Define(origin, uAxis.CrossProduct(vAxis), uAxis);
    }

    // The plane a x + b y + c z + d = 0, through its point nearest the origin.
    public void Set(double a, double b, double c, double d)
    {
      Vector3d n = new Vector3d(a, b, c);
      Define(Point3d.Origin - d / n.LengthSqrd * n, n, n.GetPerpendicularVector());
    }

    private void Define(Point3d origin, Vector3d normal, Vector3d uAxis)
    {
      if (normal.IsZeroLength())
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The plane has no normal");
      PointOnPlane = origin;
      Normal = normal.GetNormal();
      UAxis = uAxis.OrthoProjectTo(Normal).GetNormal();
    }

    // Distance of the point from the plane, positive on the side the normal points to.
    internal double SignedDistanceTo(Point3d point)
    {
      return (point - PointOnPlane).DotProduct(Normal);
    }

    public CoordinateSystem3d GetCoordinateSystem()
    {
      return new CoordinateSystem3d(PointOnPlane, UAxis, VAxis);
    }

    public bool IsParallelTo(Plane plane)
    {
      return Normal.IsParallelTo(plane.Normal);
    }

    public bool IsCoplanarTo(Plane plane)
    {
      return IsParallelTo(plane) && Math.Abs(SignedDistanceTo(plane.PointOnPlane)) <= Tolerance.Global.EqualPoint;
    }

    public bool IsPerpendicularTo(Plane plane)
    {
      return Normal.IsPerpendicularTo(plane.Normal);
    }

    // The line lies at right angles to the plane.
    public bool IsPerpendicularTo(LinearEntity3d line)
    {
      return Normal.IsParallelTo(line.Direction);
    }

    public Line3d IntersectWith(Plane plane)
    {
      return IntersectWith(plane, Tolerance.Global);
    }

    // The line the two planes share; null for parallel planes.
    public Line3d IntersectWith(Plane plane, Tolerance tolerance)
    {
      if (Normal.IsParallelTo(plane.Normal, tolerance))
        return null;
      Vector3d direction = Normal.CrossProduct(plane.Normal);
      return new Line3d(PointOnBoth(plane, direction), direction);
    }

    // The point of both planes nearest to this plane's point.
    private Point3d PointOnBoth(Plane plane, Vector3d direction)
    {
      double d1 = Normal.DotProduct(PointOnPlane.GetAsVector()), d2 = plane.Normal.DotProduct(plane.PointOnPlane.GetAsVector());
      Vector3d p = (d1 * plane.Normal.CrossProduct(direction) + d2 * direction.CrossProduct(Normal)) / direction.LengthSqrd;
      Point3d onBoth = Point3d.Origin + p;
      return onBoth + (PointOnPlane - onBoth).DotProduct(direction) / direction.LengthSqrd * direction;
    }

    // The point where the line meets the plane; null when it runs along it.
    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      double along = line.Direction.DotProduct(Normal);
      if (Math.Abs(along) <= Tolerance.Global.EqualVector)
        return null;
      Point3d p = line.PointOnLine - SignedDistanceTo(line.PointOnLine) / along * line.Direction;
      double t = line.GetParameterOf(p);
      return line.EvaluatePoint(t).IsEqualTo(p) ? new Point3d[] { p } : null;
    }

    // The plane's point nearest to the line: where the line meets the plane, else (the line along the plane) the foot of
    // the line's point.
    public Point3d ClosestPointToLinearEntity(LinearEntity3d line)
    {
      Point3d[] meet = IntersectWith(line);
      return meet != null ? meet[0] : line.PointOnLine.OrthoProject(this);
    }

    // The plane's point nearest to the other plane: on the line they share nearest this plane's point, else (parallel
    // planes) this plane's point.
    public Point3d ClosestPointToPlanarEntity(Plane plane)
    {
      if (Normal.IsParallelTo(plane.Normal))
        return PointOnPlane;
      return PointOnBoth(plane, Normal.CrossProduct(plane.Normal));
    }
  }
}
