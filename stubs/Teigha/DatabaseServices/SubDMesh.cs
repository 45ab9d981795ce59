// Stand-in for Teigha.DatabaseServices.SubDMesh of the Teigha .NET engine (TD_Mgd): a subdivision mesh, its vertices
// and faces (each face its number of vertices, then their indices), with a color, normal and texture point for each
// vertex, and its edges (each pair of vertices a face joins, once). The stand-in keeps the mesh unsmoothed: smoothing
// it (a level above 0) is the engine's subdivision, eNotApplicable here.
using System.Collections.Generic;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class SubDMesh : Entity
  {
    private List<Point3d> vertices = new List<Point3d>();
    private List<int> faces = new List<int>();
    private EntityColor[] vertexColors = new EntityColor[0];
    private List<Vector3d> vertexNormals = new List<Vector3d>();
    private List<Point3d> vertexTexturePoints = new List<Point3d>();

    public SubDMesh()
    {
    }

    public void SetSubDMesh(Point3dCollection vertexArray, Int32Collection indexArray, int smoothLevel)
    {
      if (smoothLevel != 0)
        throw new Exception(ErrorStatus.NotApplicable, "eNotApplicable: smoothing a mesh needs the engine's subdivision");
      vertices = new List<Point3d>(vertexArray);
      faces = new List<int>(indexArray);
    }

    public int NumberOfVertices
    {
      get { return vertices.Count; }
    }

    public Point3dCollection Vertices
    {
      get { return new Point3dCollection(vertices.ToArray()); }
    }

    public Int32Collection FaceArray
    {
      get { return new Int32Collection(faces.ToArray()); }
    }

    // The vertices of each edge in turn, in the order the faces first join them.
    public Int32Collection EdgeArray
    {
      get
      {
        List<int> edges = new List<int>();
        HashSet<(int, int)> seen = new HashSet<(int, int)>();
        for (int face = 0; face < faces.Count; face += faces[face] + 1)
          for (int i = 1; i <= faces[face]; i++)
          {
            int from = faces[face + i], to = faces[face + i % faces[face] + 1];
            if (seen.Add((System.Math.Min(from, to), System.Math.Max(from, to))))
              edges.AddRange(new[] { from, to });
          }
        return new Int32Collection(edges.ToArray());
      }
    }

    public EntityColor[] VertexColorArray
    {
      get { return (EntityColor[])vertexColors.Clone(); }
      set { vertexColors = (EntityColor[])value.Clone(); }
    }

    public Vector3dCollection VertexNormalArray
    {
      get
      {
        Vector3dCollection normals = new Vector3dCollection();
        vertexNormals.ForEach(normals.Add);
        return normals;
      }
      set { vertexNormals = new List<Vector3d>(value); }
    }

    public Point3dCollection VertexTextureArray
    {
      get { return new Point3dCollection(vertexTexturePoints.ToArray()); }
      set { vertexTexturePoints = new List<Point3d>(value); }
    }

    public override Extents3d GeometricExtents
    {
      get { return Extents3d.Of(vertices); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      vertices = vertices.ConvertAll(vertex => vertex.TransformBy(transform));
      vertexNormals = vertexNormals.ConvertAll(normal => normal.TransformBy(transform).GetNormal());
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(vertices.Count);
      vertices.ForEach(filer.WritePoint3d);
      filer.WriteInt32(faces.Count);
      faces.ForEach(filer.WriteInt32);
      filer.WriteInt32(vertexColors.Length);
      foreach (EntityColor color in vertexColors)
        filer.WriteInt64(color.Packed);
      filer.WriteInt32(vertexNormals.Count);
      vertexNormals.ForEach(filer.WriteVector3d);
      filer.WriteInt32(vertexTexturePoints.Count);
      vertexTexturePoints.ForEach(filer.WritePoint3d);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      vertices = Read(filer, filer.ReadPoint3d);
      faces = Read(filer, filer.ReadInt32);
      vertexColors = Read(filer, () => EntityColor.FromPacked(filer.ReadInt64())).ToArray();
      vertexNormals = Read(filer, filer.ReadVector3d);
      vertexTexturePoints = Read(filer, filer.ReadPoint3d);
      return ErrorStatus.OK;
    }

    // A count, then that many items.
    private static List<T> Read<T>(DwgFiler filer, System.Func<T> read)
    {
      List<T> items = new List<T>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        items.Add(read());
      return items;
    }
  }
}
