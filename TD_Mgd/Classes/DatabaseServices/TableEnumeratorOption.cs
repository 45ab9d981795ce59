/*
 * Table enumeration options as bits; value 8 is unused, so SkipReadOnlyContent is 16.
 */
namespace Teigha.DatabaseServices
{
  public enum TableEnumeratorOption
  {
    None = 0,
    SkipMerged = 64,
    SkipReadOnlyFormat = 32,
    SkipReadOnlyContent = 16,
    IterateColumns = 4,
    IterateRows = 2,
    IterateSelection = 1,
  }
}
