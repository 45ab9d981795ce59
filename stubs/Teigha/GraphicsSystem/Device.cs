// Stand-in for Teigha.GraphicsSystem.Device of the Teigha .NET engine (TD_Mgd): a graphics device that shows views.
// Plain so far.
namespace Teigha.GraphicsSystem
{
  public class Device : Runtime.RXObject
  {
  }
}
