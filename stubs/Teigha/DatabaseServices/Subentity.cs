// Stand-in for Teigha.DatabaseServices.SubentityId and FullSubentityPath of the Teigha .NET engine (TD_Mgd): the name
// of a part of an entity (a face, an edge, a vertex of a solid), and the path of ids from the outermost block
// reference down to the entity with that part.
using System;

namespace Teigha.DatabaseServices
{
  public struct SubentityId
  {
    public SubentityId(SubentityType type, IntPtr index)
    {
      Type = type;
      IndexPtr = index;
    }

    public SubentityType Type { get; }

    public IntPtr IndexPtr { get; }
  }

  public struct FullSubentityPath
  {
    private readonly ObjectId[] ids;

    public FullSubentityPath(ObjectId[] ids, SubentityId subentId)
    {
      this.ids = (ObjectId[])ids.Clone();
      SubentId = subentId;
    }

    public SubentityId SubentId { get; }

    public ObjectId[] GetObjectIds()
    {
      return (ObjectId[])ids.Clone();
    }
  }
}
