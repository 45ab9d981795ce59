// Stand-in for Teigha.DatabaseServices.Row of the Teigha .NET engine (TD_Mgd): a row of a table, by its index; its
// height is the table's.
namespace Teigha.DatabaseServices
{
  public class Row : Runtime.RXObject
  {
    private readonly Table table;
    private readonly int index;

    internal Row(Table table, int index)
    {
      this.table = table;
      this.index = index;
    }

    public double Height
    {
      get { return table.RowHeight(index); }
      set { table.SetRowHeight(index, value); }
    }
  }
}
