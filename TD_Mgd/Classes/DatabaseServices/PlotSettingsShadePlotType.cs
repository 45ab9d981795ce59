/*
 * Shade plot modes for plot settings, numbered 0 to 5, with AsDisplayed as the default.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbPlotSettings::ShadePlotType")]
  public enum PlotSettingsShadePlotType
  {
    VisualStyle = 4,
    Wireframe = 1,
    RenderPreset = 5,
    Rendered = 3,
    Hidden = 2,
    AsDisplayed = 0,
  }
}
