// Stand-in for Teigha.DatabaseServices.ObjectIdCollection of the Teigha .NET engine (TD_Mgd): a list of ids.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class ObjectIdCollection : Runtime.RXObject, IEnumerable<ObjectId>
  {
    private readonly List<ObjectId> ids = new List<ObjectId>();

    public ObjectIdCollection()
    {
    }

    public ObjectIdCollection(ObjectId[] values)
    {
      ids.AddRange(values);
    }

    public int Count
    {
      get { return ids.Count; }
    }

    public ObjectId this[int index]
    {
      get { return ids[index]; }
      set { ids[index] = value; }
    }

    public int Add(ObjectId value)
    {
      ids.Add(value);
      return ids.Count - 1;
    }

    public void Insert(int index, ObjectId value)
    {
      ids.Insert(index, value);
    }

    public void Remove(ObjectId value)
    {
      ids.Remove(value);
    }

    public void RemoveAt(int index)
    {
      ids.RemoveAt(index);
    }

    public void Clear()
    {
      ids.Clear();
    }

    public bool Contains(ObjectId value)
    {
      return ids.Contains(value);
    }

    public int IndexOf(ObjectId value)
    {
      return ids.IndexOf(value);
    }

    public void CopyTo(ObjectId[] array, int index)
    {
      ids.CopyTo(array, index);
    }

    public IEnumerator<ObjectId> GetEnumerator()
    {
      return ids.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
