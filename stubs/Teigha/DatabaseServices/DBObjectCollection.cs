// Stand-in for Teigha.DatabaseServices.DBObjectCollection of the Teigha .NET engine (TD_Mgd): a list of objects, as
// explode and the transactions hand them out.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class DBObjectCollection : Runtime.RXObject, IEnumerable<DBObject>
  {
    private readonly List<DBObject> objects = new List<DBObject>();

    public int Count
    {
      get { return objects.Count; }
    }

    public DBObject this[int index]
    {
      get { return objects[index]; }
      set { objects[index] = value; }
    }

    public int Add(DBObject value)
    {
      objects.Add(value);
      return objects.Count - 1;
    }

    public void Insert(int index, DBObject value)
    {
      objects.Insert(index, value);
    }

    public void Remove(DBObject value)
    {
      objects.Remove(value);
    }

    public void RemoveAt(int index)
    {
      objects.RemoveAt(index);
    }

    public void Clear()
    {
      objects.Clear();
    }

    public bool Contains(DBObject value)
    {
      return objects.Contains(value);
    }

    public int IndexOf(DBObject value)
    {
      return objects.IndexOf(value);
    }

    public IEnumerator<DBObject> GetEnumerator()
    {
      return objects.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
