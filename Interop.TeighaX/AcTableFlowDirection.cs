/*
 * Enum of table flow directions using the single-bit values 1, 2 and 4; no member is zero.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("0F04B1E6-9802-416A-A043-9B214A836FDD")]
    public enum AcTableFlowDirection
    {
        acTableFlowDownOrUp = 2,
        acTableFlowLeft = 4,
        acTableFlowRight = 1
    }
}
