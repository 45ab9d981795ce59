/*
 * Table cell content kinds, from UnknownCell 0 through MultipleContentCell 3.
 */
namespace Teigha.DatabaseServices
{
  public enum TableCellType
  {
    MultipleContentCell = 3,
    BlockCell = 2,
    TextCell = 1,
    UnknownCell = 0,
  }
}
