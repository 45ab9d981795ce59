// Stand-in for Teigha.GraphicsInterface.CommonDraw, WorldDraw and ViewportDraw of the Teigha .NET engine (TD_Mgd):
// the drawing contexts the engine's views hand a drawable (Drawable.WorldDraw, Drawable.ViewportDraw). The stand-in
// has no view of its own, so a program hands in its own context, deriving from WorldDraw or ViewportDraw.
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  public abstract class CommonDraw : Runtime.RXObject
  {
    public abstract Context Context { get; }

    public abstract bool IsDragging { get; }

    public abstract int NumberOfIsolines { get; }

    public abstract Geometry RawGeometry { get; }

    public abstract bool RegenAbort { get; }

    public abstract RegenType RegenType { get; }

    public abstract SubEntityTraits SubEntityTraits { get; }

    // The deviation of a tessellation from the true curve at that point.
    public abstract double Deviation(DeviationType deviationType, Point3d pointOnCurve);
  }

  public abstract class WorldDraw : CommonDraw
  {
    public abstract WorldGeometry Geometry { get; }
  }

  public abstract class ViewportDraw : CommonDraw
  {
    public abstract ViewportGeometry Geometry { get; }

    public abstract int SequenceNumber { get; }

    public abstract Viewport Viewport { get; }

    public abstract ObjectId ViewportObjectId { get; }

    public abstract bool IsValidId(System.IntPtr id);
  }
}
