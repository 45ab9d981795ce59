/*
 * Table row kinds with power-of-two values, and UnknownRow as 0.
 */
namespace Teigha.DatabaseServices
{
  public enum RowType
  {
    HeaderRow = 4,
    TitleRow = 2,
    DataRow = 1,
    UnknownRow = 0,
  }
}
