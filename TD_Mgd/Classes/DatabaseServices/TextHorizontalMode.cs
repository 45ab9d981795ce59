/*
 * Horizontal text alignment modes, from TextLeft 0 through TextFit 5.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::TextHorzMode")]
  public enum TextHorizontalMode
  {
    TextFit = 5,
    TextMid = 4,
    TextAlign = 3,
    TextRight = 2,
    TextCenter = 1,
    TextLeft = 0,
  }
}
