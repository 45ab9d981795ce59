// Stand-in for Teigha.DatabaseServices.AttributeCollection of the Teigha .NET engine (TD_Mgd): the attributes of a
// block reference; enumerating it gives the ids of those that are not erased.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class AttributeCollection : Runtime.RXObject, IEnumerable<ObjectId>
  {
    private readonly BlockReference owner;

    internal AttributeCollection(BlockReference owner)
    {
      this.owner = owner;
    }

    public int Count
    {
      get { return owner.Attributes.FindAll(a => !a.IsErased).Count; }
    }

    // The block reference comes to own the attribute (in its database, where it is in one).
    public ObjectId AppendAttribute(AttributeReference attribute)
    {
      return owner.AppendAttribute(attribute);
    }

    public IEnumerator<ObjectId> GetEnumerator()
    {
      foreach (AttributeReference attribute in owner.Attributes.ToArray())
        if (!attribute.IsErased)
          yield return attribute.ObjectId;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
