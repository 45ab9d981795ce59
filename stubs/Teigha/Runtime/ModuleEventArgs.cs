// Stand-in for Teigha.Runtime.ModuleEventArgs of the Teigha .NET engine (TD_Mgd): the arguments of the module events
// (006 names it in GsToBeUnloadedEventHandler).
namespace Teigha.Runtime
{
  public class ModuleEventArgs : System.EventArgs
  {
  }
}
