// Stand-in for Teigha.DatabaseServices.Column of the Teigha .NET engine (TD_Mgd): a column of a table, by its index;
// its width is the table's.
namespace Teigha.DatabaseServices
{
  public class Column : Runtime.RXObject
  {
    private readonly Table table;
    private readonly int index;

    internal Column(Table table, int index)
    {
      this.table = table;
      this.index = index;
    }

    public double Width
    {
      get { return table.ColumnWidth(index); }
      set { table.SetColumnWidth(index, value); }
    }
  }
}
