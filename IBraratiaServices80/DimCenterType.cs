/*
 * Three center styles; zero, the default, is vicCenterMark, not vicCenterNone.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimCenterType")]
    public enum DimCenterType
    {
        vicCenterMark = 0,
        vicCenterLine = 1,
        vicCenterNone = 2
    }

}
