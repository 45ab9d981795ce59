// Stand-in for Teigha.DatabaseServices.IdMapping, IdPair and DuplicateRecordCloning of the Teigha .NET engine
// (TD_Mgd): what a deep clone or a wblock clone made of what (Database.DeepCloneObjects, WblockCloneObjects): each
// original's id paired with its copy's; and what a copy into another database does with records of names that are
// there already.
using System.Collections;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public enum DuplicateRecordCloning
  {
    NotApplicable = 0,
    Ignore = 1,
    Replace = 2,
    XrefMangleName = 3,
    MangleName = 4,
  }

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

  public class IdMapping : Runtime.RXObject, IEnumerable<IdPair>
  {
    private readonly List<IdPair> pairs = new List<IdPair>();

    internal void Add(IdPair value)
    {
      pairs.RemoveAll(p => p.Key == value.Key);
      pairs.Add(value);
    }

    // The pair of the original's id (a pair with the null copy where it has none).
    public IdPair Lookup(ObjectId key)
    {
      return pairs.Find(p => p.Key == key);
    }

    public IEnumerator<IdPair> GetEnumerator()
    {
      return pairs.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
