/*
 * Multileader text alignment: Left 0, Center 1, Right 2.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbMLeaderStyle::TextAlignmentType")]
  public enum TextAlignmentType
  {
    RightAlignment = 2,
    CenterAlignment = 1,
    LeftAlignment = 0,
  }
}
