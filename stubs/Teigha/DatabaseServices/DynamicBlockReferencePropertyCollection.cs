// Stand-in for Teigha.DatabaseServices.DynamicBlockReferencePropertyCollection of the Teigha .NET engine (TD_Mgd):
// the properties of a dynamic block reference. Those come from the parameters of a dynamic block, which only a
// drawing of the engine's holds; a reference of the stand-in's blocks has none.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class DynamicBlockReferencePropertyCollection : Runtime.RXObject, IEnumerable<DynamicBlockReferenceProperty>
  {
    private readonly List<DynamicBlockReferenceProperty> properties = new List<DynamicBlockReferenceProperty>();

    internal DynamicBlockReferencePropertyCollection()
    {
    }

    public int Count
    {
      get { return properties.Count; }
    }

    public DynamicBlockReferenceProperty this[int index]
    {
      get { return properties[index]; }
    }

    public IEnumerator<DynamicBlockReferenceProperty> GetEnumerator()
    {
      return properties.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
