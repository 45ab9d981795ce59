// Stand-in for Teigha.DatabaseServices.DBObjectReference of the Teigha .NET engine (TD_Mgd): an object that another
// one names, and how it names it.
namespace Teigha.DatabaseServices
{
  public class DBObjectReference
  {
    public DBObjectReference(ObjectId objectId, ReferenceType kind)
    {
      ObjectId = objectId;
      Kind = kind;
    }

    public ObjectId ObjectId { get; }

    public ReferenceType Kind { get; }
  }
}
