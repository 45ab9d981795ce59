/*
 * Vertical text alignment modes, from TextBase 0 through TextTop 3.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::TextVertMode")]
  public enum TextVerticalMode
  {
    TextTop = 3,
    TextVerticalMid = 2,
    TextBottom = 1,
    TextBase = 0,
  }
}
