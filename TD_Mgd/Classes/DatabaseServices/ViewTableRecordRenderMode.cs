/*
 * Render modes stored on view records, numbered 0 to 6 exactly as in RenderMode, though declared
 * in a different order.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::RenderMode")]
  public enum ViewTableRecordRenderMode
  {
    Wireframe = 1,
    Optimized2D = 0,
    HiddenLine = 2,
    GouraudShadedWithWireframe = 6,
    GouraudShaded = 4,
    FlatShadedWithWireframe = 5,
    FlatShaded = 3,
  }
}
