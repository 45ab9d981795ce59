// Stand-in for Teigha.DatabaseServices.PolyFaceMesh, PolyFaceMeshVertex and FaceRecord of the Teigha .NET engine
// (TD_Mgd): a mesh of faces, which owns its vertices (PolyFaceMeshVertex) and, after them, its faces (FaceRecord),
// each face naming up to four of the vertices by index.
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class PolyFaceMesh : Entity, IEnumerable<ObjectId>
  {
    private List<PolyFaceMeshVertex> vertices = new List<PolyFaceMeshVertex>();
    private List<FaceRecord> faces = new List<FaceRecord>();

    public void AppendVertex(PolyFaceMeshVertex vertex)
    {
      Append(vertex, vertices);
    }

    public void AppendFaceRecord(FaceRecord face)
    {
      Append(face, faces);
    }

    private void Append<T>(T part, List<T> parts) where T : Vertex
    {
      AssertWriteEnabled();
      parts.Add(part);
      if (database != null)
        database.AddObject(part, ObjectId);
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      foreach (Vertex part in Parts)
        if (part.database == null)
        {
          database.AddObject(part, ObjectId);
          part.Close();
        }
    }

    private List<Vertex> Parts
    {
      get
      {
        List<Vertex> parts = new List<Vertex>(vertices);
        parts.AddRange(faces);
        return parts.FindAll(p => !p.IsErased);
      }
    }

    public IEnumerator<ObjectId> GetEnumerator()
    {
      foreach (Vertex part in Parts)
        yield return part.ObjectId;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    // A copy owns copies of the vertices and faces.
    public override object Clone()
    {
      PolyFaceMesh copy = (PolyFaceMesh)base.Clone();
      copy.vertices = vertices.FindAll(v => !v.IsErased).ConvertAll(v => (PolyFaceMeshVertex)v.Clone());
      copy.faces = faces.FindAll(f => !f.IsErased).ConvertAll(f => (FaceRecord)f.Clone());
      return copy;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(vertices.Count);
      vertices.ForEach(v => filer.WriteHardOwnershipId(v.ObjectId));
      filer.WriteInt32(faces.Count);
      faces.ForEach(f => filer.WriteHardOwnershipId(f.ObjectId));
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      vertices = new List<PolyFaceMeshVertex>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        vertices.Add((PolyFaceMeshVertex)filer.ReadHardOwnershipId().Target);
      faces = new List<FaceRecord>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        faces.Add((FaceRecord)filer.ReadHardOwnershipId().Target);
      return ErrorStatus.OK;
    }
  }

  public class PolyFaceMeshVertex : Vertex
  {
    private Point3d position;

    internal PolyFaceMeshVertex()
    {
    }

    public PolyFaceMeshVertex(Point3d position)
    {
      this.position = position;
    }

    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public override void TransformBy(Matrix3d transform)
    {
      position = position.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(position);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      position = filer.ReadPoint3d();
      return ErrorStatus.OK;
    }
  }

  public class FaceRecord : Vertex
  {
    private short[] vertexIndices = new short[4];

    internal FaceRecord()
    {
    }

    public FaceRecord(short vertex0, short vertex1, short vertex2, short vertex3)
    {
      vertexIndices = new[] { vertex0, vertex1, vertex2, vertex3 };
    }

    public short GetVertexAt(int faceIndex)
    {
      return vertexIndices[faceIndex];
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      foreach (short index in vertexIndices)
        filer.WriteInt16(index);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      vertexIndices = new short[4];
      for (int i = 0; i < 4; i++)
        vertexIndices[i] = filer.ReadInt16();
      return ErrorStatus.OK;
    }
  }
}
