/*
 * Render modes from Optimized2D at 0 to GouraudShadedWithWireframe at 6, numbered the same as
 * ViewTableRecordRenderMode.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdGsView::RenderMode")]
  public enum RenderMode
  {
    GouraudShadedWithWireframe = 6,
    FlatShadedWithWireframe = 5,
    GouraudShaded = 4,
    FlatShaded = 3,
    HiddenLine = 2,
    Wireframe = 1,
    Optimized2D = 0,
  }
}
