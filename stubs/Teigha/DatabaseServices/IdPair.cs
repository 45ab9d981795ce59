// Stand-in for Teigha.DatabaseServices.IdPair of the Teigha .NET engine (TD_Mgd): an object cloned (the key) and its
// clone (the value), as an IdMapping keeps them.
namespace Teigha.DatabaseServices
{
  public struct IdPair
  {
    public IdPair(ObjectId key, ObjectId value, bool isCloned)
    {
      Key = key;
      Value = value;
      IsCloned = isCloned;
    }

    public ObjectId Key { get; }

    public ObjectId Value { get; }

    public bool IsCloned { get; }
  }
}
