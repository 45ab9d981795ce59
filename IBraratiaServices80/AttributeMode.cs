/*
 * Each non-zero value is a separate bit, so modes can be OR-ed together; 1|2 gives 3, which
 * ToString prints as "3" because the enum has no Flags attribute.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.AttributeMode")]
    public enum AttributeMode
    {
        vicAttributeModeNormal = 0,
        vicAttributeModeInvisible = 1,
        vicAttributeModeConstant = 2,
        vicAttributeModeVerify = 4,
        vicAttributeModePreset = 8
    }

}
