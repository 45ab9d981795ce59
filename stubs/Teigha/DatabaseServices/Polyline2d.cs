// Stand-in for Teigha.DatabaseServices.Polyline2d and Vertex2d of the Teigha .NET engine (TD_Mgd): the old-style 2d
// polyline, which owns its vertices (Vertex2d, each its position in the polyline's plane with the bulge and widths of
// the segment it starts). Its geometry is that of the lightweight polyline through its vertices; the stand-in keeps
// the vertices as given, fitting no curve or spline through them (PolyType is kept).
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Polyline2d : Curve, IEnumerable<ObjectId>
  {
    private List<Vertex2d> vertices = new List<Vertex2d>();
    private Poly2dType polyType = Poly2dType.SimplePoly;
    private bool closed;
    private double elevation;
    private double thickness;
    private Vector3d normal = Vector3d.ZAxis;

    public Polyline2d()
    {
    }

    public Polyline2d(Poly2dType type, Point3dCollection vertices, double elevation, bool closed, double startWidth,
      double endWidth, DoubleCollection bulges)
    {
      polyType = type;
      this.elevation = elevation;
      this.closed = closed;
      for (int i = 0; i < vertices.Count; i++)
        AppendVertex(new Vertex2d(vertices[i], bulges != null && i < bulges.Count ? bulges[i] : 0, startWidth, endWidth, 0));
    }

    public Poly2dType PolyType
    {
      get { return polyType; }
      set { polyType = value; }
    }

    public override bool Closed
    {
      get { return closed; }
      set { closed = value; }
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

    public double Length
    {
      get { return GetDistanceAtParameter(EndParam); }
    }

    public override Matrix3d Ecs
    {
      get { return Matrix3d.PlaneToWorld(normal); }
    }

    internal List<Vertex2d> Vertices
    {
      get { return vertices.FindAll(v => !v.IsErased); }
    }

    public ObjectId AppendVertex(Vertex2d vertexToAppend)
    {
      AssertWriteEnabled();
      vertices.Add(vertexToAppend);
      return database == null ? ObjectId.Null : database.AddObject(vertexToAppend, ObjectId);
    }

    // Drops the curve or spline fit; the stand-in fits none, so the vertices stay as they are.
    public void Straighten()
    {
      AssertWriteEnabled();
      polyType = Poly2dType.SimplePoly;
    }

    // The vertices in the other order, each segment keeping its arc and widths the other way round.
    public override void ReverseCurve()
    {
      AssertWriteEnabled();
      List<Vertex2d> live = Vertices;
      int count = live.Count;
      List<double[]> segments = live.ConvertAll(v => new[] { v.Bulge, v.StartWidth, v.EndWidth });
      vertices.Reverse();
      for (int i = 0; i < count; i++)
      {
        double[] segment = segments[(2 * count - 2 - i) % count];
        live[count - 1 - i].Bulge = -segment[0];
        live[count - 1 - i].StartWidth = segment[2];
        live[count - 1 - i].EndWidth = segment[1];
      }
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      foreach (Vertex2d vertex in vertices)
        if (vertex.database == null)
        {
          database.AddObject(vertex, ObjectId);
          vertex.Close();
        }
    }

    public IEnumerator<ObjectId> GetEnumerator()
    {
      foreach (Vertex2d vertex in Vertices)
        yield return vertex.ObjectId;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    // The lightweight polyline through the vertices, which gives the geometry.
    private Polyline Flat()
    {
      Polyline flat = new Polyline();
      foreach (Vertex2d v in Vertices)
        flat.AddVertexAt(flat.NumberOfVertices, new Point2d(v.Position.X, v.Position.Y), v.Bulge, v.StartWidth, v.EndWidth);
      flat.Closed = closed;
      flat.Normal = normal;
      flat.Elevation = elevation;
      return flat;
    }

    public override double StartParam
    {
      get { return 0; }
    }

    public override double EndParam
    {
      get { return Flat().EndParam; }
    }

    // A polyline with no vertices has no point at any parameter (eInvalidInput).
    public override Point3d GetPointAtParameter(double value)
    {
      if (Vertices.Count == 0)
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      return Flat().GetPointAtParameter(value);
    }

    public override double GetParameterAtPoint(Point3d point)
    {
      return Flat().GetParameterAtPoint(point);
    }

    public override double GetDistanceAtParameter(double value)
    {
      return Flat().GetDistanceAtParameter(value);
    }

    public override double Area
    {
      get { return Flat().Area; }
    }

    public override Point3d GetClosestPointTo(Point3d givenPoint, bool extend)
    {
      return Flat().GetClosestPointTo(givenPoint, extend);
    }

    public override void TransformBy(Matrix3d transform)
    {
      Polyline flat = Flat();
      flat.TransformBy(transform);
      List<Vertex2d> live = Vertices;
      for (int i = 0; i < live.Count; i++)
      {
        live[i].Position = new Point3d(flat.GetPoint2dAt(i).X, flat.GetPoint2dAt(i).Y, flat.Elevation);
        live[i].Bulge = flat.GetBulgeAt(i);
        live[i].StartWidth = flat.GetStartWidthAt(i);
        live[i].EndWidth = flat.GetEndWidthAt(i);
      }
      normal = flat.Normal;
      elevation = flat.Elevation;
    }

    // A copy owns copies of the vertices.
    public override object Clone()
    {
      Polyline2d copy = (Polyline2d)base.Clone();
      copy.vertices = Vertices.ConvertAll(v => (Vertex2d)v.Clone());
      return copy;
    }

    // Drawn as the lightweight polyline through its vertices.
    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      Polyline flat = Flat();
      geometry.Polyline(flat, 0, closed ? flat.NumberOfVertices : flat.NumberOfVertices - 1);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32((int)polyType);
      filer.WriteBoolean(closed);
      filer.WriteDouble(elevation);
      filer.WriteDouble(thickness);
      filer.WriteVector3d(normal);
      filer.WriteInt32(vertices.Count);
      foreach (Vertex2d vertex in vertices)
        filer.WriteHardOwnershipId(vertex.ObjectId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      polyType = (Poly2dType)filer.ReadInt32();
      closed = filer.ReadBoolean();
      elevation = filer.ReadDouble();
      thickness = filer.ReadDouble();
      normal = filer.ReadVector3d();
      vertices = new List<Vertex2d>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        vertices.Add((Vertex2d)filer.ReadHardOwnershipId().Target);
      return ErrorStatus.OK;
    }
  }

  public class Vertex2d : Vertex
  {
    private Point3d position;
    private double bulge;
    private double startWidth;
    private double endWidth;
    private double tangent;
    private Vertex2dType vertexType = Vertex2dType.SimpleVertex;

    public Vertex2d()
    {
    }

    public Vertex2d(Point3d position, double bulge, double startWidth, double endWidth, double tangent)
    {
      this.position = position;
      this.bulge = bulge;
      this.startWidth = startWidth;
      this.endWidth = endWidth;
      this.tangent = tangent;
    }

    // In the polyline's plane, at its elevation.
    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public double Bulge
    {
      get { return bulge; }
      set { bulge = value; }
    }

    public double StartWidth
    {
      get { return startWidth; }
      set { startWidth = value; }
    }

    public double EndWidth
    {
      get { return endWidth; }
      set { endWidth = value; }
    }

    public double Tangent
    {
      get { return tangent; }
      set { tangent = value; }
    }

    public Vertex2dType VertexType
    {
      get { return vertexType; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(position);
      filer.WriteDouble(bulge);
      filer.WriteDouble(startWidth);
      filer.WriteDouble(endWidth);
      filer.WriteDouble(tangent);
      filer.WriteInt32((int)vertexType);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      position = filer.ReadPoint3d();
      bulge = filer.ReadDouble();
      startWidth = filer.ReadDouble();
      endWidth = filer.ReadDouble();
      tangent = filer.ReadDouble();
      vertexType = (Vertex2dType)filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }
}
