/*
 * Table hit-test results: None 0, or Cell 1.
 */
namespace Teigha.DatabaseServices
{
  public enum TableHitTestType
  {
    None = 0,
    Cell = 1,
  }
}
