/*
 * Two-valued attachment direction enum in which horizontal, being zero, is the default.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("A5A3F7D7-D04E-4600-8084-D47CFDB81937")]
    public enum AcTextAttachmentDirection
    {
        acAttachmentHorizontal = 0,
        acAttachmentVertical = 1
    }
}
