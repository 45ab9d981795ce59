/*
 * Table copy options, each a single bit from 1 up to 33554432 (bit 25), so members can be ORed
 * into one mask; None is 0 and selects no option.
 */
namespace Teigha.DatabaseServices
{
  public enum TableCopyOptions
  {
    None = 0,
    /// <summary>
    /// Column width and row height sit at bits 25 and 24, the top of the range.
    /// </summary>
    TableCopyColumnWidth = 33554432,
    TableCopyRowHeight = 16777216,
    OnlyFormatModifiedAfterUpdate = 8388608,
    OnlyContentModifiedAfterUpdate = 4194304,
    OverwriteFormatModifiedAfterUpdate = 2097152,
    OverwriteContentModifiedAfterUpdate = 1048576,
    OverwriteReadOnlyFormat = 524288,
    OverwriteReadOnlyContent = 262144,
    FillTarget = 131072,
    SkipMerges = 65536,
    SkipGeometry = 32768,
    SkipDissimilarContentFormat = 16384,
    SkipContentFormat = 8192,
    SkipCellState = 4096,
    ConvertFormatToOverrides = 2048,
    SkipCellStyle = 1024,
    SkipFormat = 512,
    SkipDataCell = 256,
    SkipLabelCell = 128,
    SkipDataLink = 64,
    SkipBlock = 32,
    SkipFormula = 16,
    SkipField = 8,
    SkipValue = 4,
    SkipContent = 2,
    /// <summary>
    /// Bit 0 is the only option outside the Skip, Overwrite and Only groups.
    /// </summary>
    ExpandOrContractTable = 1,
  }
}
