// Stand-in for Teigha.DatabaseServices.CellRange of the Teigha .NET engine (TD_Mgd): a block of a table's cells, from
// its top left to its bottom right cell (Table.Cells: all of them).
namespace Teigha.DatabaseServices
{
  public class CellRange : Runtime.RXObject
  {
    internal CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
      Table = table;
      TopRow = topRow;
      LeftColumn = leftColumn;
      BottomRow = bottomRow;
      RightColumn = rightColumn;
    }

    public Table Table { get; }

    public int TopRow { get; }

    public int LeftColumn { get; }

    public int BottomRow { get; }

    public int RightColumn { get; }
  }
}
