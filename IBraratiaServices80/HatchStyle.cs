/*
 * Three hatch styles numbered 0 to 2; the default 0 is vicHatchStyleNormal.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.HatchStyle")]
    public enum HatchStyle
    {
        vicHatchStyleNormal = 0,
        vicHatchStyleOuter = 1,
        vicHatchStyleIgnore = 2
    }

}
