// Stand-in for Teigha.DatabaseServices.Polyline3d and PolylineVertex3d of the Teigha .NET engine (TD_Mgd): the 3d
// polyline, which owns its vertices (PolylineVertex3d). A spline-fit one (quadratic or cubic) keeps the points it was
// made from as control vertices and, between them, fit vertices on the uniform B-spline of those (8 a span); its
// geometry is the polygon through its vertices that are not control vertices, the parameter growing by 1 from one to
// the next. Straighten makes the control vertices simple ones again and drops the fit vertices.
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Polyline3d : Curve, IEnumerable<ObjectId>
  {
    /// <summary>
    /// Fit vertices per span are fixed at 8 in this stub, where the engine takes the count from the
    /// drawing's SPLINESEGS setting, whose default is 8.
    /// </summary>
    private const int SplineSegments = 8;

    private List<PolylineVertex3d> vertices = new List<PolylineVertex3d>();
    private Poly3dType polyType = Poly3dType.SimplePoly;
    private bool closed;

    public Polyline3d()
    {
    }

    public Polyline3d(Poly3dType type, Point3dCollection vertices, bool closed)
    {
      this.closed = closed;
      foreach (Point3d point in vertices)
        AppendVertex(new PolylineVertex3d(point));
      if (type != Poly3dType.SimplePoly)
        SplineFit(type);
    }

    public Poly3dType PolyType
    {
      get { return polyType; }
    }

    public override bool Closed
    {
      get { return closed; }
      set { closed = value; }
    }

    public double Length
    {
      get { return GetDistanceAtParameter(EndParam); }
    }

    private List<PolylineVertex3d> Live
    {
      get { return vertices.FindAll(v => !v.IsErased); }
    }

    // The points of the geometry: the vertices that are not control vertices.
    private List<Point3d> Points
    {
      get { return Live.FindAll(v => v.VertexType != Vertex3dType.ControlVertex).ConvertAll(v => v.Position); }
    }

    public ObjectId AppendVertex(PolylineVertex3d vertexToAppend)
    {
      return InsertVertexAt(vertices.Count, vertexToAppend);
    }

    // Inserts the vertex after the one the id names (at the start for the null id).
    public ObjectId InsertVertexAt(ObjectId indexVertexId, PolylineVertex3d newVertex)
    {
      int index = indexVertexId.IsNull ? 0 : vertices.IndexOf(indexVertexId.Target as PolylineVertex3d) + 1;
      if (index == 0 && !indexVertexId.IsNull)
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      return InsertVertexAt(index, newVertex);
    }

    private ObjectId InsertVertexAt(int index, PolylineVertex3d vertex)
    {
      AssertWriteEnabled();
      vertices.Insert(index, vertex);
      return database == null ? ObjectId.Null : database.AddObject(vertex, ObjectId);
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      foreach (PolylineVertex3d vertex in vertices)
        if (vertex.database == null)
        {
          database.AddObject(vertex, ObjectId);
          vertex.Close();
        }
    }

    // Keeps the vertices as control vertices and puts the fit vertices of the B-spline of the type between them.
    private void SplineFit(Poly3dType type)
    {
      List<Point3d> control = Live.ConvertAll(v => v.Position);
      int degree = type == Poly3dType.QuadSplinePoly ? 2 : 3;
      if (control.Count <= degree)
        return;
      List<Point3d> points = new List<Point3d>(control);
      if (closed)
        points.AddRange(control.GetRange(0, degree));
      KnotCollection knots = new KnotCollection();
      for (int i = 0; i <= points.Count + degree; i++)
        knots.Add(closed ? i : Math.Min(Math.Max(i - degree, 0), points.Count - degree));
      NurbCurve3d curve = new NurbCurve3d(degree, knots, new Point3dCollection(points.ToArray()), null, false);
      Interval interval = curve.GetInterval();
      int count = (control.Count - (closed ? 0 : degree)) * SplineSegments;
      vertices.ForEach(v => v.VertexType = Vertex3dType.ControlVertex);
      for (int i = 0; i <= count - (closed ? 1 : 0); i++)
      {
        PolylineVertex3d fit = new PolylineVertex3d(curve.EvaluatePoint(interval.LowerBound + (interval.UpperBound - interval.LowerBound) * i / count));
        fit.VertexType = Vertex3dType.FitVertex;
        AppendVertex(fit);
      }
      polyType = type;
    }

    public override void ReverseCurve()
    {
      AssertWriteEnabled();
      vertices.Reverse();
    }

    public void Straighten()
    {
      AssertWriteEnabled();
      foreach (PolylineVertex3d vertex in Live)
      {
        if (vertex.VertexType == Vertex3dType.FitVertex)
        {
          vertices.Remove(vertex);
          if (vertex.database != null)
            vertex.SetErased(true);
        }
        else
          vertex.VertexType = Vertex3dType.SimpleVertex;
      }
      polyType = Poly3dType.SimplePoly;
    }

    public IEnumerator<ObjectId> GetEnumerator()
    {
      foreach (PolylineVertex3d vertex in Live)
        yield return vertex.ObjectId;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    private int Segments
    {
      get
      {
        int count = Points.Count;
        return count < 2 ? 0 : closed ? count : count - 1;
      }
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
      List<Point3d> points = Points;
      if (Segments == 0)
        return points[0];
      int index = Math.Max(0, Math.Min((int)Math.Floor(value), Segments - 1));
      return points[index] + (value - index) * (points[(index + 1) % points.Count] - points[index]);
    }

    // A polyline with no vertices has no extents (eNullExtents).
    public override double GetParameterAtPoint(Point3d point)
    {
      List<Point3d> points = NotEmpty(Points);
      for (int index = 0; index < Segments; index++)
      {
        Point3d start = points[index];
        Vector3d chord = points[(index + 1) % points.Count] - start;
        double t = chord.IsZeroLength() ? 0 : Math.Max(0, Math.Min(1, (point - start).DotProduct(chord) / chord.LengthSqrd));
        if ((start + t * chord).IsEqualTo(point))
          return index + t;
      }
      throw new Runtime.Exception(ErrorStatus.InvalidInput);
    }

    private static List<Point3d> NotEmpty(List<Point3d> points)
    {
      if (points.Count == 0)
        throw new Runtime.Exception(ErrorStatus.NullExtents);
      return points;
    }

    public override double GetDistanceAtParameter(double value)
    {
      double distance = 0;
      for (int index = 0; index < Segments && index < value; index++)
        distance += Math.Min(1, value - index) * GetPointAtParameter(index + 1).DistanceTo(GetPointAtParameter(index));
      return distance;
    }

    public override Vector3d GetFirstDerivative(double value)
    {
      NotEmpty(Points);
      int index = Math.Max(0, Math.Min((int)Math.Floor(value), Segments - 1));
      return GetPointAtParameter(index + 1) - GetPointAtParameter(index);
    }

    // The area of the polygon, where it is planar.
    public override double Area
    {
      get
      {
        List<Point3d> points = Points;
        Vector3d cross = new Vector3d();
        for (int i = 1; i < points.Count - 1; i++)
          cross += (points[i] - points[0]).CrossProduct(points[i + 1] - points[0]);
        return cross.Length / 2;
      }
    }

    public override Extents3d GeometricExtents
    {
      get { return Extents3d.Of(Points); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      foreach (PolylineVertex3d vertex in Live)
        vertex.Position = vertex.Position.TransformBy(transform);
    }

    // A copy owns copies of the vertices.
    public override object Clone()
    {
      Polyline3d copy = (Polyline3d)base.Clone();
      copy.vertices = Live.ConvertAll(v => (PolylineVertex3d)v.Clone());
      return copy;
    }

    // A 3d polyline has no normal: the zero vector says so.
    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      List<Point3d> points = Points;
      if (Closed && points.Count > 0)
        points.Add(points[0]);
      geometry.Polyline(new Point3dCollection(points.ToArray()), new Vector3d(), IntPtr.Zero);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32((int)polyType);
      filer.WriteBoolean(closed);
      filer.WriteInt32(vertices.Count);
      foreach (PolylineVertex3d vertex in vertices)
        filer.WriteHardOwnershipId(vertex.ObjectId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      polyType = (Poly3dType)filer.ReadInt32();
      closed = filer.ReadBoolean();
      vertices = new List<PolylineVertex3d>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        vertices.Add((PolylineVertex3d)filer.ReadHardOwnershipId().Target);
      return ErrorStatus.OK;
    }
  }

  public class PolylineVertex3d : Vertex
  {
    private Point3d position;
    private Vertex3dType vertexType = Vertex3dType.SimpleVertex;

    public PolylineVertex3d()
    {
    }

    public PolylineVertex3d(Point3d point)
    {
      position = point;
    }

    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public Vertex3dType VertexType
    {
      get { return vertexType; }
      internal set { vertexType = value; }
    }

    public override void TransformBy(Matrix3d transform)
    {
      position = position.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(position);
      filer.WriteInt32((int)vertexType);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      position = filer.ReadPoint3d();
      vertexType = (Vertex3dType)filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }
}
