/*
 * Enum of four vertical alignments numbered 0 to 3 in the order baseline, bottom, middle and top.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("4B852895-F375-43B8-BC44-0EB645C451A3")]
    public enum AcVerticalAlignment
    {
        acVerticalAlignmentBaseline = 0,
        acVerticalAlignmentBottom = 1,
        acVerticalAlignmentMiddle = 2,
        acVerticalAlignmentTop = 3
    }
}
