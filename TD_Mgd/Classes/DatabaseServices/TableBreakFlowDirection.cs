/*
 * Table break flow directions as bits: Right 1, DownOrUp 2, Left 4.
 */
namespace Teigha.DatabaseServices
{
  public enum TableBreakFlowDirection
  {
    DownOrUp = 2,
    Left = 4,
    Right = 1,
  }
}
