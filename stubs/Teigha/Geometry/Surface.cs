// Stand-in for Teigha.Geometry.Surface, PlanarEntity and NurbSurface of the Teigha .NET engine (TD_Mgd): the bases of
// the surfaces. What a surface answers about its points (evaluation, nearest points, envelope) the callers ask only
// of the modeler's surfaces, so here it needs the modeler.
namespace Teigha.Geometry
{
  public abstract class Surface : Entity3d
  {
    // Whether the surface's normal is turned to the other side.
    public bool IsNormalReversed { get; private set; }

    // Turns the surface's normal to the other side, and gives the surface.
    public Surface ReverseNormal
    {
      get
      {
        IsNormalReversed = !IsNormalReversed;
        return this;
      }
    }

    public virtual Point3d EvaluatePoint(Point2d parameter)
    {
      throw Ge.ModelerNeeded();
    }

    public virtual Point2d ParameterOf(Point3d point)
    {
      throw Ge.ModelerNeeded();
    }

    public virtual Point3d ClosestPointTo(Point3d point)
    {
      throw Ge.ModelerNeeded();
    }

    public virtual double DistanceTo(Point3d point)
    {
      throw Ge.ModelerNeeded();
    }

    public virtual PointOnSurface GetClosestPointTo(Point3d point)
    {
      throw Ge.ModelerNeeded();
    }

    public virtual Interval[] GetEnvelope()
    {
      throw Ge.ModelerNeeded();
    }

    public virtual bool IsClosedInU()
    {
      throw Ge.ModelerNeeded();
    }

    public virtual bool IsClosedInV()
    {
      throw Ge.ModelerNeeded();
    }
  }

  public abstract class PlanarEntity : Surface
  {
  }

  // A NURBS surface: what the callers have of one comes from the modeler.
  public class NurbSurface : Surface
  {
    internal NurbSurface()
    {
    }
  }
}
