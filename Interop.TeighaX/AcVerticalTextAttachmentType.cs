/*
 * Two-valued enum in which center is 0 and therefore the default, and lined center is 1.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("265FBDBA-0C19-42C0-99E8-6CD3D1F4A50A")]
    public enum AcVerticalTextAttachmentType
    {
        acAttachmentCenter = 0,
        acAttachmentLinedCenter = 1
    }
}
