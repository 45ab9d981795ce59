// Stand-in for Teigha.DatabaseServices.Surface, ExtrudedSurface and SweepOptions of the Teigha .NET engine (TD_Mgd):
// the surfaces, whose bodies are the modeler's (ACIS), and the options of sweeping a curve into one. The modeler can't
// be had here, so the stand-in makes no surface of its own: creating one throws eNotApplicable, as does exploding one
// (as for every entity the stand-in can't break up).
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract class Surface : Entity
  {
  }

  public class ExtrudedSurface : Surface
  {
    public void CreateExtrudedSurface(Entity sweepEnt, Vector3d directionVec, SweepOptions sweepOptions)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }

  public class SweepOptions : RXObject
  {
  }
}
