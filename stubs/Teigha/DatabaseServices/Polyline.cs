// Stand-in for Teigha.DatabaseServices.Polyline of the Teigha .NET engine (TD_Mgd): the lightweight polyline, a row of
// vertices in the plane of its normal at its elevation, each with the bulge of the segment it starts (0 a line,
// else the tangent of a quarter of the arc's angle, positive counterclockwise) and that segment's start and end
// widths. Its parameter runs from 0 at the first vertex by 1 a segment; on an arc it grows with the angle.
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Polyline : Curve
  {
    private sealed class Vertex
    {
      internal Point2d Point;
      internal double Bulge;
      internal double StartWidth;
      internal double EndWidth;
    }

    private List<Vertex> vertices = new List<Vertex>();
    private bool closed;
    private bool plinegen;
    private double elevation;
    private double thickness;
    private Vector3d normal = Vector3d.ZAxis;

    public Polyline()
    {
    }

    // Room for the vertices is all the count asks; the polyline has none yet.
    public Polyline(int vertices)
    {
    }

    public int NumberOfVertices
    {
      get { return vertices.Count; }
    }

    public override bool Closed
    {
      get { return closed; }
      set { closed = value; }
    }

    public bool Plinegen
    {
      get { return plinegen; }
      set { plinegen = value; }
    }

    public double Elevation
    {
      get { return elevation; }
      set { elevation = value; }
    }

    public double Thickness
    {
      get { return thickness; }
      set { thickness = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    // The width of every segment where all have the same, else 0; setting it gives every segment that width.
    public double ConstantWidth
    {
      get
      {
        double width = vertices.Count == 0 ? 0 : vertices[0].StartWidth;
        return vertices.TrueForAll(v => v.StartWidth == width && v.EndWidth == width) ? width : 0;
      }
      set { vertices.ForEach(v => v.StartWidth = v.EndWidth = value); }
    }

    public bool HasBulges
    {
      get { return vertices.Exists(v => v.Bulge != 0); }
    }

    public bool HasWidth
    {
      get { return vertices.Exists(v => v.StartWidth != 0 || v.EndWidth != 0); }
    }

    public bool IsOnlyLines
    {
      get { return !HasBulges && !HasWidth; }
    }

    public double Length
    {
      get { return GetDistanceAtParameter(EndParam); }
    }

    public override Matrix3d Ecs
    {
      get { return Matrix3d.PlaneToWorld(normal); }
    }

    private Vertex At(int index)
    {
      if (index < 0 || index >= vertices.Count)
        throw new Runtime.Exception(ErrorStatus.InvalidIndex);
      return vertices[index];
    }

    public void AddVertexAt(int index, Point2d pt, double bulge, double startWidth, double endWidth)
    {
      if (index < 0 || index > vertices.Count)
        throw new Runtime.Exception(ErrorStatus.InvalidIndex);
      vertices.Insert(index, new Vertex { Point = pt, Bulge = bulge, StartWidth = startWidth, EndWidth = endWidth });
    }

    // The vertices in the other order, each segment keeping its arc and widths the other way round.
    public override void ReverseCurve()
    {
      int count = vertices.Count;
      List<Vertex> old = vertices;
      vertices = new List<Vertex>();
      for (int i = count - 1; i >= 0; i--)
      {
        Vertex segment = old[(i + count - 1) % count];
        vertices.Add(new Vertex { Point = old[i].Point, Bulge = -segment.Bulge, StartWidth = segment.EndWidth,
          EndWidth = segment.StartWidth });
      }
    }

    public void RemoveVertexAt(int index)
    {
      At(index);
      vertices.RemoveAt(index);
    }

    // Keeps the first vertices where reuse is set, else none.
    public void Reset(bool reuse, int vertices)
    {
      if (!reuse)
        this.vertices.Clear();
      else if (vertices < this.vertices.Count)
        this.vertices.RemoveRange(vertices, this.vertices.Count - vertices);
    }

    // The stand-in keeps its vertices in a list that grows as needed.
    public void MaximizeMemory()
    {
    }

    public void MinimizeMemory()
    {
    }

    public Point2d GetPoint2dAt(int index)
    {
      return At(index).Point;
    }

    public Point3d GetPoint3dAt(int index)
    {
      return ToWorld(At(index).Point);
    }

    public void SetPointAt(int index, Point2d point)
    {
      At(index).Point = point;
    }

    public double GetBulgeAt(int index)
    {
      return At(index).Bulge;
    }

    public void SetBulgeAt(int index, double bulge)
    {
      At(index).Bulge = bulge;
    }

    public double GetStartWidthAt(int index)
    {
      return At(index).StartWidth;
    }

    public void SetStartWidthAt(int index, double startWidth)
    {
      At(index).StartWidth = startWidth;
    }

    public double GetEndWidthAt(int index)
    {
      return At(index).EndWidth;
    }

    public void SetEndWidthAt(int index, double endWidth)
    {
      At(index).EndWidth = endWidth;
    }

    private int Segments
    {
      get { return vertices.Count < 2 ? 0 : closed ? vertices.Count : vertices.Count - 1; }
    }

    // The segment starting at the vertex: its ends and bulge.
    private void Segment(int index, out Point2d start, out Point2d end, out double bulge)
    {
      if (index < 0 || index >= Segments)
        throw new Runtime.Exception(ErrorStatus.InvalidIndex);
      start = vertices[index].Point;
      end = vertices[(index + 1) % vertices.Count].Point;
      bulge = vertices[index].Bulge;
    }

    public SegmentType GetSegmentType(int index)
    {
      if (vertices.Count == 0)
        return SegmentType.Empty;
      if (vertices.Count == 1)
        return SegmentType.Point;
      if (index >= Segments)
        return SegmentType.Empty;
      Segment(index, out Point2d start, out Point2d end, out double bulge);
      return start.IsEqualTo(end) ? SegmentType.Coincident : bulge != 0 ? SegmentType.Arc : SegmentType.Line;
    }

    public LineSegment2d GetLineSegment2dAt(int index)
    {
      if (GetSegmentType(index) != SegmentType.Line)
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      Segment(index, out Point2d start, out Point2d end, out double bulge);
      return new LineSegment2d(start, end);
    }

    public LineSegment3d GetLineSegmentAt(int index)
    {
      LineSegment2d segment = GetLineSegment2dAt(index);
      return new LineSegment3d(ToWorld(segment.StartPoint), ToWorld(segment.EndPoint));
    }

    public CircularArc2d GetArcSegment2dAt(int index)
    {
      if (GetSegmentType(index) != SegmentType.Arc)
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      Segment(index, out Point2d start, out Point2d end, out double bulge);
      return new CircularArc2d(start, end, bulge, false);
    }

    // Whether the point lies on the segment.
    public bool OnSegmentAt(int index, Point2d pt2d, double value)
    {
      if (index < 0 || index >= Segments)
        return false;
      Segment(index, out Point2d start, out Point2d end, out double bulge);
      Point2d nearest = PointOn(start, end, bulge, Ge.Minimum(t => (PointOn(start, end, bulge, t) - pt2d).LengthSqrd, 0, 1));
      return nearest.IsEqualTo(pt2d);
    }

    private Point3d ToWorld(Point2d point)
    {
      return new Point3d(point.X, point.Y, elevation).TransformBy(Ecs);
    }

    // The point of the segment at the fraction t of its parameter.
    private static Point2d PointOn(Point2d start, Point2d end, double bulge, double t)
    {
      if (bulge == 0 || start.IsEqualTo(end))
        return start + t * (end - start);
      CircularArc2d arc = new CircularArc2d(start, end, bulge, false);
      return arc.EvaluatePoint(t * arc.EndAngle);
    }

    private static double SegmentLength(Point2d start, Point2d end, double bulge, double t)
    {
      if (bulge == 0 || start.IsEqualTo(end))
        return t * start.GetDistanceTo(end);
      CircularArc2d arc = new CircularArc2d(start, end, bulge, false);
      return t * arc.EndAngle * arc.Radius;
    }

    public override double StartParam
    {
      get { return 0; }
    }

    public override double EndParam
    {
      get { return Segments; }
    }

    public override Point3d GetPointAtParameter(double value)
    {
      if (Segments == 0)
        return GetPoint3dAt(0);
      int index = Math.Min((int)Math.Floor(value), Segments - 1);
      Segment(index, out Point2d start, out Point2d end, out double bulge);
      return ToWorld(PointOn(start, end, bulge, value - index));
    }

    public override double GetDistanceAtParameter(double value)
    {
      double distance = 0;
      for (int index = 0; index < Segments && index < value; index++)
      {
        Segment(index, out Point2d start, out Point2d end, out double bulge);
        distance += SegmentLength(start, end, bulge, Math.Min(1, value - index));
      }
      return distance;
    }

    public override double GetParameterAtPoint(Point3d point)
    {
      for (int index = 0; index < Segments; index++)
      {
        Segment(index, out Point2d start, out Point2d end, out double bulge);
        double t = Ge.Minimum(s => (ToWorld(PointOn(start, end, bulge, s)) - point).LengthSqrd, 0, 1);
        if (ToWorld(PointOn(start, end, bulge, t)).IsEqualTo(point))
          return index + t;
      }
      throw new Runtime.Exception(ErrorStatus.InvalidInput);
    }

    public override Point3d GetClosestPointTo(Point3d givenPoint, bool extend)
    {
      return GetPointAtParameter(Ge.Minimum(s => (GetPointAtParameter(s) - givenPoint).LengthSqrd, 0, EndParam));
    }

    // The area within the closed polyline: the polygon's, with each arc's segment added on its side.
    public override double Area
    {
      get
      {
        double area = 0;
        for (int index = 0; index < vertices.Count && vertices.Count > 1; index++)
        {
          Point2d start = vertices[index].Point, end = vertices[(index + 1) % vertices.Count].Point;
          area += (start.X * end.Y - end.X * start.Y) / 2;
          double bulge = index < Segments ? vertices[index].Bulge : 0;
          if (bulge != 0 && !start.IsEqualTo(end))
          {
            CircularArc2d arc = new CircularArc2d(start, end, bulge, false);
            area += Math.Sign(bulge) * arc.Radius * arc.Radius / 2 * (arc.EndAngle - Math.Sin(arc.EndAngle));
          }
        }
        return Math.Abs(area);
      }
    }

    public Polyline2d ConvertTo(bool transferId)
    {
      if (transferId)
        throw new Runtime.Exception(ErrorStatus.NotApplicable);
      Polyline2d polyline = new Polyline2d();
      foreach (Vertex v in vertices)
        polyline.AppendVertex(new Vertex2d(new Point3d(v.Point.X, v.Point.Y, elevation), v.Bulge, v.StartWidth, v.EndWidth, 0));
      polyline.Closed = closed;
      polyline.Normal = normal;
      polyline.Elevation = elevation;
      polyline.Thickness = thickness;
      return polyline;
    }

    // Takes the vertices of a simple 2d polyline.
    public void ConvertFrom(Entity entity, bool transferId)
    {
      // A transferId of true is refused here as well, unlike Teigha, where this polyline takes
      // over the given 2d polyline's object id.
      if (transferId || !(entity is Polyline2d polyline) || polyline.PolyType != Poly2dType.SimplePoly)
        throw new Runtime.Exception(ErrorStatus.NotApplicable);
      vertices.Clear();
      foreach (Vertex2d v in polyline.Vertices)
        vertices.Add(new Vertex { Point = new Point2d(v.Position.X, v.Position.Y), Bulge = v.Bulge, StartWidth = v.StartWidth, EndWidth = v.EndWidth });
      closed = polyline.Closed;
      normal = polyline.Normal;
      elevation = polyline.Elevation;
      thickness = polyline.Thickness;
    }

    public override void TransformBy(Matrix3d transform)
    {
      List<Point3d> points = vertices.ConvertAll(v => ToWorld(v.Point).TransformBy(transform));
      double scale = (Ecs * Vector3d.XAxis).TransformBy(transform).Length;
      Vector3d newNormal = normal.TransformBy(transform);
      bool mirrored = newNormal.DotProduct((Ecs * Vector3d.XAxis).TransformBy(transform)
        .CrossProduct((Ecs * Vector3d.YAxis).TransformBy(transform))) < 0;
      normal = mirrored ? -newNormal.GetNormal() : newNormal.GetNormal();
      Matrix3d toPlane = Ecs.Inverse();
      for (int i = 0; i < vertices.Count; i++)
      {
        Point3d local = points[i].TransformBy(toPlane);
        vertices[i].Point = new Point2d(local.X, local.Y);
        elevation = local.Z;
        vertices[i].Bulge = mirrored ? -vertices[i].Bulge : vertices[i].Bulge;
        vertices[i].StartWidth *= scale;
        vertices[i].EndWidth *= scale;
      }
    }

    // The grips are the vertices; the polyline gives no osnap modes or geometry ids of them.
    public void GetGripPoints(Point3dCollection gripPoints, IntegerCollection snapModes, IntegerCollection geometryIds)
    {
      for (int i = 0; i < NumberOfVertices; i++)
        gripPoints.Add(GetPoint3dAt(i));
    }

    // Moves the vertices of the grips given by the offset, in the polyline's plane.
    public void MoveGripPointsAt(IntegerCollection indices, Vector3d offset)
    {
      Vector3d inPlane = offset.TransformBy(Ecs.Inverse());
      foreach (int index in indices)
        SetPointAt(index, GetPoint2dAt(index) + new Vector2d(inPlane.X, inPlane.Y));
    }

    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      geometry.Polyline(this, 0, Closed ? NumberOfVertices : NumberOfVertices - 1);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteBoolean(closed);
      filer.WriteBoolean(plinegen);
      filer.WriteDouble(elevation);
      filer.WriteDouble(thickness);
      filer.WriteVector3d(normal);
      filer.WriteInt32(vertices.Count);
      foreach (Vertex v in vertices)
      {
        filer.WritePoint2d(v.Point);
        filer.WriteDouble(v.Bulge);
        filer.WriteDouble(v.StartWidth);
        filer.WriteDouble(v.EndWidth);
      }
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      closed = filer.ReadBoolean();
      plinegen = filer.ReadBoolean();
      elevation = filer.ReadDouble();
      thickness = filer.ReadDouble();
      normal = filer.ReadVector3d();
      vertices = new List<Vertex>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        vertices.Add(new Vertex { Point = filer.ReadPoint2d(), Bulge = filer.ReadDouble(), StartWidth = filer.ReadDouble(), EndWidth = filer.ReadDouble() });
      return ErrorStatus.OK;
    }
  }
}
