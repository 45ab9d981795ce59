// Stand-in for Teigha.DatabaseServices.FullSubentityPath of the Teigha .NET engine (TD_Mgd): the path to a part of an
// entity: the ids from the outermost block reference down to the entity, and the part's id.
namespace Teigha.DatabaseServices
{
  public struct FullSubentityPath
  {
    private readonly ObjectId[] objectIds;

    public FullSubentityPath(ObjectId[] objectIds, SubentityId subentId)
    {
      this.objectIds = (ObjectId[])objectIds.Clone();
      SubentId = subentId;
    }

    public SubentityId SubentId { get; }

    public ObjectId[] GetObjectIds()
    {
      return objectIds == null ? new ObjectId[0] : (ObjectId[])objectIds.Clone();
    }
  }
}
