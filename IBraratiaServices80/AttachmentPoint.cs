/*
 * Nine anchor positions numbered row by row, top to bottom and left to right within a row:
 * top-left is 1, middle-center 5, bottom-right 9, and 0 is unnamed.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.AttachmentPoint")]
    public enum AttachmentPoint
    {
        vicAttachmentPointTopLeft = 1,
        vicAttachmentPointTopCenter = 2,
        vicAttachmentPointTopRight = 3,
        vicAttachmentPointMiddleLeft = 4,
        vicAttachmentPointMiddleCenter = 5,
        vicAttachmentPointMiddleRight = 6,
        vicAttachmentPointBottomLeft = 7,
        vicAttachmentPointBottomCenter = 8,
        vicAttachmentPointBottomRight = 9
    }

}
