/*
 * Parameterless handler shape with no return value; it carries only the notification.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    public delegate void BeginModalEventHandler();

}
