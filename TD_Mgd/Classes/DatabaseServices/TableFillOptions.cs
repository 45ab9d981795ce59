/*
 * Table fill options, each a single bit from 1 to 64 and combinable by OR; None is 0.
 */
namespace Teigha.DatabaseServices
{
  public enum TableFillOptions
  {
    Reverse = 2,
    Row = 1,
    None = 0,
    OverwriteReadOnlyFormat = 64,
    OverwriteReadOnlyContent = 32,
    CopyFormat = 16,
    CopyContent = 8,
    GenerateSeries = 4,
  }
}
