// Stand-in for Teigha.DatabaseServices.Surface, ExtrudedSurface, PlaneSurface and SweepOptions of the Teigha .NET
// engine (TD_Mgd): the surfaces, whose bodies are the modeler's (ACIS), and the options of sweeping a curve into one.
// The modeler can't be had here, so the stand-in makes no surface of its own: creating one (of a curve, a region or
// another entity) throws eNotApplicable, as does exploding one (as for every entity the stand-in can't break up).
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract class Surface : Entity
  {
    internal static Exception NoModeler()
    {
      return new Exception(ErrorStatus.NotApplicable, "eNotApplicable: a surface's shape needs the ACIS modeler "
        + "(SpaModeler), which the Teigha stand-in can't load");
    }

    // The surface of the entity's shape, of the kind that shape makes (a plane surface of a planar face, ...).
    public static Surface CreateFrom(Entity fromEntity)
    {
      throw NoModeler();
    }
  }

  public class ExtrudedSurface : Surface
  {
    public void CreateExtrudedSurface(Entity sweepEnt, Vector3d directionVec, SweepOptions sweepOptions)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }

  public class PlaneSurface : Surface
  {
    public void CreateFromRegion(Region region)
    {
      throw NoModeler();
    }
  }

  public class SweepOptions : RXObject
  {
  }
}
