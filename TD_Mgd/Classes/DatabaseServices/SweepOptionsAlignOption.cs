/*
 * Sweep alignment choices, from NoAlignment 0 through TranslatePathToSweepEntity 3.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbSweepOptions::AlignOption")]
  public enum SweepOptionsAlignOption
  {
    TranslatePathToSweepEntity = 3,
    TranslateSweepEntityToPath = 2,
    AlignSweepEntityToPath = 1,
    NoAlignment = 0,
  }
}
