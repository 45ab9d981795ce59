/*
 * Three window layout choices numbered from 1, so the default value 0 names no member.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.ArrangeStyle")]
    public enum ArrangeStyle
    {
        vicArrangeTileVertical = 1,
        vicArrangeTileHorizontal = 2,
        vicArrangeCascade = 3
    }

}
