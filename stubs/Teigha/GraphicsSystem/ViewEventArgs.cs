// Stand-in for Teigha.GraphicsSystem.ViewEventArgs of the Teigha .NET engine (TD_Mgd): the arguments of the view
// events (TD_Mgd names it in ViewToBeDestroyedEventHandler and ViewWasCreatedEventHandler).
namespace Teigha.GraphicsSystem
{
  public class ViewEventArgs : System.EventArgs
  {
  }
}
