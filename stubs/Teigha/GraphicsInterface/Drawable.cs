// Stand-in for Teigha.GraphicsInterface.Drawable of the Teigha .NET engine (TD_Mgd): the base of what can be drawn,
// database objects among them. WorldDraw and ViewportDraw hand the drawable a drawing context (a program may write
// its own, deriving from WorldDraw or ViewportDraw); the drawable draws itself through its Geometry and
// SubEntityTraits. WorldDraw draws what looks the same in every viewport, ViewportDraw what depends on the viewport.
// The stand-in's drawables draw all of themselves in WorldDraw (entities, see Entity.Draw) or nothing (other
// objects), so their ViewportDraw draws nothing.
namespace Teigha.GraphicsInterface
{
  public abstract class Drawable : Runtime.RXObject
  {
    // True where the drawable drew all of itself, false where it wants ViewportDraw for each viewport.
    public bool WorldDraw(WorldDraw wd)
    {
      return SubWorldDraw(wd);
    }

    public void ViewportDraw(ViewportDraw vd)
    {
    }

    internal virtual bool SubWorldDraw(WorldDraw wd)
    {
      return true;
    }
  }
}
