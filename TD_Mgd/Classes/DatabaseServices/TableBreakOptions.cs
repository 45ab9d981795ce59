/*
 * Table break options, each a single bit from 1 to 16, with None as 0.
 */
namespace Teigha.DatabaseServices
{
  public enum TableBreakOptions
  {
    AllowManualPositions = 8,
    RepeatBottomLabels = 4,
    RepeatTopLabels = 2,
    EnableBreaking = 1,
    None = 0,
    AllowManualHeights = 16,
  }
}
