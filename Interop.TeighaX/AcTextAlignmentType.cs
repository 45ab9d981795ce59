/*
 * Text alignment enum with left as 0, so a default instance means left.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("D501C13D-912B-408C-89F2-7334D2A79896")]
    public enum AcTextAlignmentType
    {
        acCenterAlignment = 1,
        acLeftAlignment = 0,
        acRightAlignment = 2
    }
}
