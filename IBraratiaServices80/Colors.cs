/*
 * Named colors occupy 1 to 7. Two special values sit below zero and vicByLayer stands apart at
 * 256, so the numbering is not contiguous.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.Colors")]
    public enum Colors
    {
        vicVariousColors = -2,
        vicColorXOr = -1,
        vicByBlock = 0,
        vicRed = 1,
        vicYellow = 2,
        vicGreen = 3,
        vicCyan = 4,
        vicBlue = 5,
        vicMagenta = 6,
        vicWhite = 7,
        vicByLayer = 256
    }

}
