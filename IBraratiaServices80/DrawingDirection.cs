/*
 * Four directions numbered from 1; a zero value, the default, names no member.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DrawingDirection")]
    public enum DrawingDirection
    {
        vicLeftToRight = 1,
        vicRightToLeft = 2,
        vicTopToBottom = 3,
        vicBottomToTop = 4
    }

}
