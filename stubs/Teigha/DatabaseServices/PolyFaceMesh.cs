// Stand-in for Teigha.DatabaseServices.PolyFaceMesh of the Teigha .NET engine (TD_Mgd): a mesh of faces over a list of
// vertices, which owns both: its vertices (PolyFaceMeshVertex) and its faces (FaceRecord), which name the vertices by
// number. Enumerating it gives the ids of the vertices, then those of the faces.
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class PolyFaceMesh : Entity, IEnumerable<ObjectId>
  {
    private List<PolyFaceMeshVertex> vertices = new List<PolyFaceMeshVertex>();
    private List<FaceRecord> faces = new List<FaceRecord>();

    public int NumVertices
    {
      get { return vertices.FindAll(v => !v.IsErased).Count; }
    }

    public int NumFaces
    {
      get { return faces.FindAll(f => !f.IsErased).Count; }
    }

    private ObjectId Own(Vertex vertex)
    {
      return database == null ? ObjectId.Null : database.AddObject(vertex, ObjectId);
    }

    public ObjectId AppendVertex(PolyFaceMeshVertex vertex)
    {
      AssertWriteEnabled();
      vertices.Add(vertex);
      return Own(vertex);
    }

    public ObjectId AppendFaceRecord(FaceRecord face)
    {
      AssertWriteEnabled();
      faces.Add(face);
      return Own(face);
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      foreach (PolyFaceMeshVertex vertex in vertices)
        if (vertex.database == null)
        {
          database.AddObject(vertex, ObjectId);
          vertex.Close();
        }
      foreach (FaceRecord face in faces)
        if (face.database == null)
        {
          database.AddObject(face, ObjectId);
          face.Close();
        }
    }

    public IEnumerator<ObjectId> GetEnumerator()
    {
      foreach (PolyFaceMeshVertex vertex in vertices.ToArray())
        if (!vertex.IsErased)
          yield return vertex.ObjectId;
      foreach (FaceRecord face in faces.ToArray())
        if (!face.IsErased)
          yield return face.ObjectId;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    public override Extents3d GeometricExtents
    {
      get { return Extents3d.Of(vertices.FindAll(v => !v.IsErased).ConvertAll(v => v.Position)); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      vertices.ForEach(v => v.TransformBy(transform));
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
      foreach (PolyFaceMeshVertex vertex in vertices)
        filer.WriteHardOwnershipId(vertex.ObjectId);
      filer.WriteInt32(faces.Count);
      foreach (FaceRecord face in faces)
        filer.WriteHardOwnershipId(face.ObjectId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      vertices = new List<PolyFaceMeshVertex>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        if (filer.ReadHardOwnershipId().Target is PolyFaceMeshVertex vertex)
          vertices.Add(vertex);
      faces = new List<FaceRecord>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        if (filer.ReadHardOwnershipId().Target is FaceRecord face)
          faces.Add(face);
      return ErrorStatus.OK;
    }
  }
}
