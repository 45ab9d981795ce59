/*
 * Enum of viewport split layouts numbered 0 to 8 with no gaps: the two-way splits are 0 and 1, the
 * three-way splits are 2 to 7, and the four-way split is 8.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("59A06EDE-7CF5-43A1-B9A9-F1CC14DE887A")]
    public enum AcViewportSplitType
    {
        acViewport2Horizontal = 0,
        acViewport2Vertical = 1,
        acViewport3Above = 6,
        acViewport3Below = 7,
        acViewport3Horizontal = 4,
        acViewport3Left = 2,
        acViewport3Right = 3,
        acViewport3Vertical = 5,
        acViewport4 = 8
    }
}
