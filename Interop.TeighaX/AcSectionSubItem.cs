/*
 * Enum of section sub-items where every named nonzero value is a distinct bit from 1 up to 0x80.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("E4017805-B5D3-42D5-871E-E0A33C7E74D2")]
    public enum AcSectionSubItem
    {
        acSectionSubItemBackLine = 8,
        acSectionSubItemBackLineBottom = 0x20,
        acSectionSubItemBackLineTop = 0x10,
        /// <summary>
        /// Zero is the only member with no bit set, and it is also the value of an unset field.
        /// </summary>
        acSectionSubItemkNone = 0,
        acSectionSubItemSectionLine = 1,
        acSectionSubItemSectionLineBottom = 4,
        acSectionSubItemSectionLineTop = 2,
        acSectionSubItemVerticalLineBottom = 0x80,
        acSectionSubItemVerticalLineTop = 0x40
    }
}
