/*
 * Enum of value data types where each named type is a distinct bit from 1 up to 0x200.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("9D577517-F609-4EAD-95DC-14FF21D1B7FC")]
    public enum AcValueDataType
    {
        acBuffer = 0x80,
        acDate = 8,
        acDouble = 2,
        acGeneral = 0x200,
        acLong = 1,
        acObjectId = 0x40,
        acPoint2d = 0x10,
        acPoint3d = 0x20,
        acResbuf = 0x100,
        acString = 4,
        /// <summary>
        /// Zero is the only member with no bit set.
        /// </summary>
        acUnknownDataType = 0
    }
}
