/*
 * Three pattern sources numbered 0 to 2; the default 0 is the user-defined kind.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.HatchType")]
    public enum HatchType
    {
        vicHatchPatternTypeUserDefined = 0,
        vicHatchPatternTypePreDefined = 1,
        vicHatchPatternTypeCustomDefined = 2
    }

}
