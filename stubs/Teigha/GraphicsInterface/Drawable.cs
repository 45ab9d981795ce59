// Stand-in for Teigha.GraphicsInterface.Drawable of the Teigha .NET engine (TD_Mgd): the base of what can be drawn,
// database objects among them. Plain so far: the stand-in draws nothing.
namespace Teigha.GraphicsInterface
{
  public abstract class Drawable : Runtime.RXObject
  {
  }
}
