// Stand-in for Teigha.DatabaseServices.PolygonMesh of the Teigha .NET engine (TD_Mgd): a mesh of M rows of N vertices,
// open or closed in each direction, which owns its vertices (PolygonMeshVertex). Its surface type and densities are
// kept; making the fit surface's vertices needs the engine's surface fitting, which the stand-in doesn't do, so its
// vertices are all simple ones and Straighten only makes it a simple mesh again.
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class PolygonMesh : Entity
  {
    private List<PolygonMeshVertex> vertices = new List<PolygonMeshVertex>();
    private PolyMeshType polyMeshType = PolyMeshType.SimpleMesh;
    private int mSize, nSize;
    private bool isMClosed, isNClosed;
    private int mSurfaceDensity = 6, nSurfaceDensity = 6;

    public PolygonMesh()
    {
    }

    public PolygonMesh(PolyMeshType meshType, int mSize, int nSize, Point3dCollection vertices, bool isMClosed,
      bool isNClosed)
    {
      polyMeshType = meshType;
      this.mSize = mSize;
      this.nSize = nSize;
      this.isMClosed = isMClosed;
      this.isNClosed = isNClosed;
      foreach (Point3d point in vertices)
        AppendVertex(new PolygonMeshVertex(point));
    }

    public PolyMeshType PolyMeshType
    {
      get { return polyMeshType; }
      set { polyMeshType = value; }
    }

    public int MSize
    {
      get { return mSize; }
      set { mSize = value; }
    }

    public int NSize
    {
      get { return nSize; }
      set { nSize = value; }
    }

    public bool IsMClosed
    {
      get { return isMClosed; }
    }

    public bool IsNClosed
    {
      get { return isNClosed; }
    }

    public int MSurfaceDensity
    {
      get { return mSurfaceDensity; }
      set { mSurfaceDensity = value; }
    }

    public int NSurfaceDensity
    {
      get { return nSurfaceDensity; }
      set { nSurfaceDensity = value; }
    }

    private List<PolygonMeshVertex> Live
    {
      get { return vertices.FindAll(v => !v.IsErased); }
    }

    public ObjectId AppendVertex(PolygonMeshVertex vertex)
    {
      AssertWriteEnabled();
      vertices.Add(vertex);
      return database == null ? ObjectId.Null : database.AddObject(vertex, ObjectId);
    }

    public void Straighten()
    {
      polyMeshType = PolyMeshType.SimpleMesh;
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      foreach (PolygonMeshVertex vertex in vertices)
        if (vertex.database == null)
        {
          database.AddObject(vertex, ObjectId);
          vertex.Close();
        }
    }

    public override Extents3d GeometricExtents
    {
      get { return Extents3d.Of(Live.ConvertAll(v => v.Position)); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      Live.ForEach(v => v.TransformBy(transform));
    }

    // A copy owns copies of the vertices.
    public override object Clone()
    {
      PolygonMesh copy = (PolygonMesh)base.Clone();
      copy.vertices = Live.ConvertAll(v => (PolygonMeshVertex)v.Clone());
      return copy;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32((int)polyMeshType);
      filer.WriteInt32(mSize);
      filer.WriteInt32(nSize);
      filer.WriteBoolean(isMClosed);
      filer.WriteBoolean(isNClosed);
      filer.WriteInt32(mSurfaceDensity);
      filer.WriteInt32(nSurfaceDensity);
      filer.WriteInt32(vertices.Count);
      foreach (PolygonMeshVertex vertex in vertices)
        filer.WriteHardOwnershipId(vertex.ObjectId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      polyMeshType = (PolyMeshType)filer.ReadInt32();
      mSize = filer.ReadInt32();
      nSize = filer.ReadInt32();
      isMClosed = filer.ReadBoolean();
      isNClosed = filer.ReadBoolean();
      mSurfaceDensity = filer.ReadInt32();
      nSurfaceDensity = filer.ReadInt32();
      vertices = new List<PolygonMeshVertex>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        if (filer.ReadHardOwnershipId().Target is PolygonMeshVertex vertex)
          vertices.Add(vertex);
      return ErrorStatus.OK;
    }
  }
}
