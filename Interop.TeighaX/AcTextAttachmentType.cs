/*
 * Enum of nine text attachment positions that numbers the values contiguously from 0 to 8 but
 * lists the names alphabetically.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("A5B57572-BF4D-4765-884A-70A7854997CA")]
    public enum AcTextAttachmentType
    {
        acAttachmentAllLine = 8,
        acAttachmentBottomLine = 7,
        acAttachmentBottomOfBottom = 6,
        acAttachmentBottomOfTop = 2,
        acAttachmentBottomOfTopLine = 3,
        acAttachmentMiddle = 4,
        acAttachmentMiddleOfBottom = 5,
        acAttachmentMiddleOfTop = 1,
        /// <summary>
        /// Zero, so an unset field of this type reads as this member.
        /// </summary>
        acAttachmentTopOfTop = 0
    }
}
