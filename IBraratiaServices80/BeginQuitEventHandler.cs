/*
 * The handler receives nothing but must assign the out Cancel flag before it returns.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void BeginQuitEventHandler(out bool Cancel);

}
