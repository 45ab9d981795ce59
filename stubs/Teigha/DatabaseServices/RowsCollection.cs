// Stand-in for Teigha.DatabaseServices.RowsCollection of the Teigha .NET engine (TD_Mgd): the rows of a table.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class RowsCollection : Runtime.RXObject, IEnumerable<Row>
  {
    private readonly Table table;

    internal RowsCollection(Table table)
    {
      this.table = table;
    }

    public int Count
    {
      get { return table.NumRows; }
    }

    public Row this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidIndex);
        return new Row(table, index);
      }
    }

    public IEnumerator<Row> GetEnumerator()
    {
      for (int i = 0; i < Count; i++)
        yield return new Row(table, i);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
