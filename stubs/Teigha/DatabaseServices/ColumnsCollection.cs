// Stand-in for Teigha.DatabaseServices.ColumnsCollection of the Teigha .NET engine (TD_Mgd): the columns of a table.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class ColumnsCollection : Runtime.RXObject, IEnumerable<Column>
  {
    private readonly Table table;

    internal ColumnsCollection(Table table)
    {
      this.table = table;
    }

    public int Count
    {
      get { return table.NumColumns; }
    }

    public Column this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidIndex);
        return new Column(table, index);
      }
    }

    public IEnumerator<Column> GetEnumerator()
    {
      for (int i = 0; i < Count; i++)
        yield return new Column(table, i);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
