/*
 * Sources of a plot style name, numbered 0 to 3, with PlotStyleNameByLayer as 0.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("Qualenix::PlotStyleNameType")]
  public enum PlotStyleNameType
  {
    PlotStyleNameIsDictionaryDefault = 2,
    PlotStyleNameByLayer = 0,
    PlotStyleNameById = 3,
    PlotStyleNameByBlock = 1,
  }
}
