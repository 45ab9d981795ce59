// Stand-in for Teigha.DatabaseServices.IdMapping and IdPair of the Teigha .NET engine (TD_Mgd): the map from the ids
// of cloned objects to the ids of their clones, which deep clone, wblock and insert hand their events. The stand-in
// clones no objects across databases yet, so the maps it would hand are empty.
using System.Collections;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public struct IdPair
  {
    public ObjectId Key { get; }

    public ObjectId Value { get; }
  }

  public class IdMapping : Runtime.RXObject, IEnumerable<IdPair>
  {
    private readonly List<IdPair> pairs = new List<IdPair>();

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
