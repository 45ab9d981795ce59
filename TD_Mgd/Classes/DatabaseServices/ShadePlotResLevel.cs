/*
 * Shaded plot resolution levels from Draft 0 through Maximum 4, plus Custom 5.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbPlotSettings::ShadePlotResLevel")]
  public enum ShadePlotResLevel
  {
    Maximum = 4,
    Preview = 1,
    Custom = 5,
    Presentation = 3,
    Normal = 2,
    Draft = 0,
  }
}
