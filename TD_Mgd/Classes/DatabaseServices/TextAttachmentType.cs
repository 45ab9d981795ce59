/*
 * Multileader text attachment points as ordinals 0 to 8, with AttachmentTopOfTop first; they are
 * sequential codes rather than bits, so compare them for equality.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbMLeaderStyle::TextAttachmentType")]
  public enum TextAttachmentType
  {
    AttachmentAllLine = 8,
    AttachmentBottomOfTop = 7,
    AttachmentBottomOfTopLine = 6,
    AttachmentBottomLine = 5,
    AttachmentBottomOfBottom = 4,
    AttachmentMiddleOfBottom = 3,
    AttachmentMiddle = 2,
    AttachmentMiddleOfTop = 1,
    AttachmentTopOfTop = 0,
  }
}
