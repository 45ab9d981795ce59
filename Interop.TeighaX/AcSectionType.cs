/*
 * Enum of section types with the single-bit values 1, 2 and 4, and no member for zero.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("1DBC5166-9CAA-453E-86AE-D3E285B405F7")]
    public enum AcSectionType
    {
        acSectionType2dSection = 2,
        acSectionType3dSection = 4,
        acSectionTypeLiveSection = 1
    }
}
