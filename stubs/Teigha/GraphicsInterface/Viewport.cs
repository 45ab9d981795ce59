// Stand-in for Teigha.GraphicsInterface.Viewport of the Teigha .NET engine (TD_Mgd): the viewport a drawable is drawn
// in. Plain so far.
namespace Teigha.GraphicsInterface
{
  public class Viewport : Runtime.RXObject
  {
  }
}
