/*
 * Four coordinate spaces numbered 0 to 3; default(CoordinateSystemTypes) is vicWorld.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.CoordinateSystemTypes")]
    public enum CoordinateSystemTypes
    {
        vicWorld = 0,
        vicUCS = 1,
        vicDisplayDCS = 2,
        vicPaperSpaceDCS = 3
    }

}
