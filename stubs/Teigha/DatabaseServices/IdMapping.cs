// Stand-in for Teigha.DatabaseServices.IdMapping of the Teigha .NET engine (TD_Mgd): what a deep clone or wblock
// clone made of what: the pair of each object it cloned (or found there already) by the object's id.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class IdMapping : Runtime.RXObject, IEnumerable<IdPair>
  {
    private readonly Dictionary<ObjectId, IdPair> pairs = new Dictionary<ObjectId, IdPair>();

    public void Add(IdPair pair)
    {
      pairs[pair.Key] = pair;
    }

    public IdPair Lookup(ObjectId key)
    {
      if (!pairs.TryGetValue(key, out IdPair pair))
        throw new Runtime.Exception(Runtime.ErrorStatus.KeyNotFound);
      return pair;
    }

    public IEnumerator<IdPair> GetEnumerator()
    {
      return pairs.Values.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
