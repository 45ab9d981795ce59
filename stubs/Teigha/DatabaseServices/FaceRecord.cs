// Stand-in for Teigha.DatabaseServices.FaceRecord of the Teigha .NET engine (TD_Mgd): a face of a polyface mesh, which
// owns it: the numbers (from 1) of its three or four vertices, 0 for none; a negative number makes the edge from that
// vertex invisible.
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class FaceRecord : Vertex
  {
    private readonly short[] vertices = new short[4];

    public FaceRecord()
    {
    }

    public FaceRecord(short vertexIndex1, short vertexIndex2, short vertexIndex3, short vertexIndex4)
    {
      vertices[0] = vertexIndex1;
      vertices[1] = vertexIndex2;
      vertices[2] = vertexIndex3;
      vertices[3] = vertexIndex4;
    }

    private static void Check(int index)
    {
      if (index < 0 || index > 3)
        throw new Exception(ErrorStatus.InvalidIndex);
    }

    public short GetVertexAt(int index)
    {
      Check(index);
      return vertices[index];
    }

    public void SetVertexAt(int index, short vertexIndex)
    {
      Check(index);
      vertices[index] = vertexIndex;
    }

    public bool IsEdgeVisibleAt(int index)
    {
      Check(index);
      return vertices[index] >= 0;
    }

    public void MakeEdgeVisibleAt(int index)
    {
      Check(index);
      vertices[index] = System.Math.Abs(vertices[index]);
    }

    public void MakeEdgeInvisibleAt(int index)
    {
      Check(index);
      vertices[index] = (short)-System.Math.Abs(vertices[index]);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      foreach (short vertex in vertices)
        filer.WriteInt16(vertex);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      for (int i = 0; i < 4; i++)
        vertices[i] = filer.ReadInt16();
      return ErrorStatus.OK;
    }
  }
}
