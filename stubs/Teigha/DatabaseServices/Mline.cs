// Stand-in for Teigha.DatabaseServices.Mline of the Teigha .NET engine (TD_Mgd): a multiline, the parallel lines of
// its style drawn along its path of vertices, each at its element's offset times the scale to the left of the path
// (about the normal); the justification puts the path on the top element, the zero offset or the bottom element.
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Mline : Entity
  {
    private List<Point3d> vertices = new List<Point3d>();
    private ObjectId style;
    private double scale = 1;
    private Vector3d normal = Vector3d.ZAxis;
    private MlineJustification justification = MlineJustification.Zero;
    private bool isClosed;
    private bool supressStartCaps;
    private bool supressEndCaps;

    public ObjectId Style
    {
      get { return style; }
      set { style = value; }
    }

    public double Scale
    {
      get { return scale; }
      set { scale = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public MlineJustification Justification
    {
      get { return justification; }
      set { justification = value; }
    }

    public bool IsClosed
    {
      get { return isClosed; }
      set { isClosed = value; }
    }

    public bool SupressStartCaps
    {
      get { return supressStartCaps; }
      set { supressStartCaps = value; }
    }

    public bool SupressEndCaps
    {
      get { return supressEndCaps; }
      set { supressEndCaps = value; }
    }

    public int NumberOfVertices
    {
      get { return vertices.Count; }
    }

    private void CheckIndex(int index)
    {
      if (index < 0 || index >= vertices.Count)
        throw new Runtime.Exception(ErrorStatus.InvalidIndex);
    }

    public Point3d VertexAt(int index)
    {
      CheckIndex(index);
      return vertices[index];
    }

    public void MoveVertexAt(int index, Point3d newPosition)
    {
      CheckIndex(index);
      vertices[index] = newPosition;
    }

    public void AppendSegment(Point3d newVertex)
    {
      vertices.Add(newVertex);
    }

    public void RemoveLastSegment(out Point3d lastVertex)
    {
      CheckIndex(vertices.Count - 1);
      lastVertex = vertices[vertices.Count - 1];
      vertices.RemoveAt(vertices.Count - 1);
    }

    // The offsets of the style's elements from the path, scaled and justified (none without a style).
    private List<double> Offsets()
    {
      List<double> offsets = new List<double>();
      if (style.Target is MlineStyle mlineStyle)
        foreach (MlineStyleElement element in mlineStyle.Elements)
          offsets.Add(element.Offset);
      if (offsets.Count == 0)
        return offsets;
      double shift = justification == MlineJustification.Top ? Max(offsets) : justification == MlineJustification.Bottom ? -Max(offsets.ConvertAll(o => -o)) : 0;
      return offsets.ConvertAll(o => (o - shift) * scale);
    }

    private static double Max(List<double> values)
    {
      double max = double.MinValue;
      values.ForEach(v => max = Math.Max(max, v));
      return max;
    }

    // The segments of the line at the offset: the path's segments moved left by it.
    private List<LineSegment3d> Segments(double offset)
    {
      List<LineSegment3d> segments = new List<LineSegment3d>();
      int count = isClosed ? vertices.Count : vertices.Count - 1;
      for (int i = 0; i < count && vertices.Count > 1; i++)
      {
        Point3d start = vertices[i], end = vertices[(i + 1) % vertices.Count];
        Vector3d left = (end - start).IsZeroLength() ? new Vector3d() : normal.CrossProduct(end - start).GetNormal() * offset;
        segments.Add(new LineSegment3d(start + left, end + left));
      }
      return segments;
    }

    private static Point3d Nearest(LineSegment3d segment, Point3d point)
    {
      Vector3d chord = segment.EndPoint - segment.StartPoint;
      double t = chord.IsZeroLength() ? 0 : Math.Max(0, Math.Min(1, (point - segment.StartPoint).DotProduct(chord) / chord.LengthSqrd));
      return segment.StartPoint + t * chord;
    }

    // The index of the style's element whose line passes nearest the point.
    public int Element(Point3d pt)
    {
      List<double> offsets = Offsets();
      int best = -1;
      double bestDistance = double.MaxValue;
      for (int i = 0; i < offsets.Count; i++)
        foreach (LineSegment3d segment in Segments(offsets[i]))
        {
          double distance = Nearest(segment, pt).DistanceTo(pt);
          if (distance < bestDistance)
          {
            bestDistance = distance;
            best = i;
          }
        }
      return best;
    }

    // The point of the multiline's lines (of its path where it has no style) nearest the given one.
    public Point3d GetClosestPointTo(Point3d givenPoint, bool extend, bool excludeCaps)
    {
      List<double> offsets = Offsets();
      if (offsets.Count == 0)
        offsets.Add(0);
      Point3d best = givenPoint;
      double bestDistance = double.MaxValue;
      foreach (double offset in offsets)
        foreach (LineSegment3d segment in Segments(offset))
        {
          Point3d nearest = Nearest(segment, givenPoint);
          if (nearest.DistanceTo(givenPoint) < bestDistance)
          {
            bestDistance = nearest.DistanceTo(givenPoint);
            best = nearest;
          }
        }
      return best;
    }

    // Seen along the direction: nearest to the point's projection on the multiline's plane.
    public Point3d GetClosestPointTo(Point3d givenPoint, Vector3d normal, bool extend, bool excludeCaps)
    {
      Point3d origin = vertices.Count == 0 ? Point3d.Origin : vertices[0];
      Plane plane = new Plane(origin, this.normal);
      return GetClosestPointTo(givenPoint.Project(plane, normal), extend, excludeCaps);
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      if (style.IsNull)
        style = database.CmlstyleID;
    }

    public override Extents3d GeometricExtents
    {
      get
      {
        List<Point3d> points = new List<Point3d>(vertices);
        foreach (double offset in Offsets())
          foreach (LineSegment3d segment in Segments(offset))
          {
            points.Add(segment.StartPoint);
            points.Add(segment.EndPoint);
          }
        return Extents3d.Of(points);
      }
    }

    /// <summary>
    /// The scale keeps its value here, so scaling the multiline moves its vertices but not the
    /// distance between its lines, whereas the engine scales the multiline's scale with the
    /// transform.
    /// </summary>
    public override void TransformBy(Matrix3d transform)
    {
      vertices = vertices.ConvertAll(p => p.TransformBy(transform));
      normal = normal.TransformBy(transform).GetNormal();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(style);
      filer.WriteDouble(scale);
      filer.WriteVector3d(normal);
      filer.WriteInt32((int)justification);
      filer.WriteBoolean(isClosed);
      filer.WriteBoolean(supressStartCaps);
      filer.WriteBoolean(supressEndCaps);
      filer.WriteInt32(vertices.Count);
      vertices.ForEach(filer.WritePoint3d);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      style = filer.ReadHardPointerId();
      scale = filer.ReadDouble();
      normal = filer.ReadVector3d();
      justification = (MlineJustification)filer.ReadInt32();
      isClosed = filer.ReadBoolean();
      supressStartCaps = filer.ReadBoolean();
      supressEndCaps = filer.ReadBoolean();
      vertices = new List<Point3d>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        vertices.Add(filer.ReadPoint3d());
      return ErrorStatus.OK;
    }
  }
}
