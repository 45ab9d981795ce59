// Stand-in for Teigha.DatabaseServices.SubentityId, FullSubentityPath and XrefFullSubentityPath of the Teigha .NET
// engine (TD_Mgd): a part of an entity (a vertex, an edge, a face of a solid) by its type and index (a number or a
// pointer-sized one), and the path to it: the ids of the nested entities, from the outermost insert to the entity.
// The xref path keeps the handles of the objects of xrefs along the way, which the stand-in doesn't have.
using System;
using System.Linq;

namespace Teigha.DatabaseServices
{
  public struct SubentityId
  {
    public SubentityId(SubentityType type, int index)
    {
      Type = type;
      Index = index;
    }

    public SubentityId(SubentityType type, IntPtr index)
      : this(type, index.ToInt32())
    {
    }

    public SubentityType Type { get; }

    public int Index { get; }

    public IntPtr IndexPtr
    {
      get { return new IntPtr(Index); }
    }

    public override bool Equals(object obj)
    {
      return obj is SubentityId other && other.Type == Type && other.Index == Index;
    }

    public override int GetHashCode()
    {
      return (int)Type ^ Index;
    }

    public static bool operator ==(SubentityId a, SubentityId b)
    {
      return a.Equals(b);
    }

    public static bool operator !=(SubentityId a, SubentityId b)
    {
      return !a.Equals(b);
    }
  }

  public struct FullSubentityPath
  {
    private readonly ObjectId[] ids;

    public FullSubentityPath(ObjectId[] insertIds, SubentityId subentId)
    {
      ids = (ObjectId[])insertIds.Clone();
      SubentId = subentId;
    }

    public SubentityId SubentId { get; set; }

    public ObjectId[] GetObjectIds()
    {
      return ids == null ? new ObjectId[0] : (ObjectId[])ids.Clone();
    }

    public override bool Equals(object obj)
    {
      return obj is FullSubentityPath other && other.SubentId == SubentId && other.GetObjectIds().SequenceEqual(GetObjectIds());
    }

    public override int GetHashCode()
    {
      return SubentId.GetHashCode() ^ GetObjectIds().Length;
    }

    public static bool operator ==(FullSubentityPath a, FullSubentityPath b)
    {
      return a.Equals(b);
    }

    public static bool operator !=(FullSubentityPath a, FullSubentityPath b)
    {
      return !a.Equals(b);
    }
  }

  public struct XrefFullSubentityPath
  {
    private ObjectId[] ids;

    public SubentityId SubentId { get; set; }

    public ObjectId[] GetObjectIds()
    {
      return ids == null ? new ObjectId[0] : (ObjectId[])ids.Clone();
    }

    public void AppendObjectId(ObjectId id)
    {
      ids = GetObjectIds().Concat(new[] { id }).ToArray();
    }

    // The handles of the objects in xrefs along the path: the stand-in has no xrefs.
    public Handle[] XrefObjHandles()
    {
      return new Handle[0];
    }

    public void DwgOut(DwgFiler filer)
    {
      ObjectId[] path = GetObjectIds();
      filer.WriteInt32(path.Length);
      foreach (ObjectId id in path)
        filer.WriteSoftPointerId(id);
      filer.WriteInt32((int)SubentId.Type);
      filer.WriteInt32(SubentId.Index);
    }

    public void DwgIn(DwgFiler filer)
    {
      ids = new ObjectId[Math.Max(0, filer.ReadInt32())];
      for (int i = 0; i < ids.Length; i++)
        ids[i] = filer.ReadSoftPointerId();
      SubentityType type = (SubentityType)filer.ReadInt32();
      SubentId = new SubentityId(type, filer.ReadInt32());
    }
  }
}
