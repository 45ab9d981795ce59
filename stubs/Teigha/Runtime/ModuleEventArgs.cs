// Stand-in for Teigha.Runtime.ModuleEventArgs of the Teigha .NET engine (TD_Mgd): the arguments of the module events
// (TD_Mgd names it in GsToBeUnloadedEventHandler).
namespace Teigha.Runtime
{
  public class ModuleEventArgs : System.EventArgs
  {
  }
}
