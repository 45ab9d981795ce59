/*
 * Format versions numbered 0 to 10, one step per member in the order listed; the default value 0
 * is vicVersionR2_5.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.FileVersions")]
    public enum FileVersions
    {
        vicVersionR2_5 = 0,
        vicVersionR2_6 = 1,
        vicVersionR9 = 2,
        vicVersionR10 = 3,
        vicVersionR11_12 = 4,
        vicVersionR13 = 5,
        vicVersionR14 = 6,
        vicVersionR2000 = 7,
        vicVersionR2004 = 8,
        vicVersionR2007 = 9,
        vicVersionR2010 = 10
    }

}
