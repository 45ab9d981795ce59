/*
 * Update options, each a single bit from 131072 (bit 17) to 33554432 (bit 25), so they combine by
 * OR; None is 0 and sets no bit.
 */
namespace Teigha.DatabaseServices
{
  public enum UpdateOption
  {
    None = 0,
    IncludeXrefs = 33554432,
    ForPreview = 16777216,
    OverwriteFormatModifiedAfterUpdate = 8388608,
    OverwriteContentModifiedAfterUpdate = 4194304,
    ForceFullSourceUpdate = 2097152,
    AllowSourceUpdate = 1048576,
    UpdateColumnWidth = 524288,
    UpdateRowHeight = 262144,
    SkipFormat = 131072,
  }
}
