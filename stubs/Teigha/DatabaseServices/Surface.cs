// Stand-in for Teigha.DatabaseServices.Surface, ExtrudedSurface and SweepOptions of the Teigha .NET engine (TD_Mgd):
// the surfaces, whose bodies are the modeler's (ACIS), and the options of sweeping a curve into one. The modeler can't
// be had here: creating a surface throws eNotApplicable.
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
