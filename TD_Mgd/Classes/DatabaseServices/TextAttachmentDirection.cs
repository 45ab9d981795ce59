/*
 * Text attachment direction: horizontal is 0, vertical is 1.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbMLeaderStyle::TextAttachmentDirection")]
  public enum TextAttachmentDirection
  {
    AttachmentVertical = 1,
    AttachmentHorizontal = 0,
  }
}
