// Stand-in for Teigha.DatabaseServices.Solid3d of the Teigha .NET engine (TD_Mgd): a 3D solid, whose shape is kept
// and made by the engine's ACIS modeler (SpaModeler). The modeler can't be had here, so a solid stays empty: making
// a box, sphere or torus throws eNotApplicable.
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Solid3d : Entity
  {
    private static Exception NoModeler()
    {
      return new Exception(ErrorStatus.NotApplicable, "eNotApplicable: a 3D solid's shape needs the ACIS modeler "
        + "(SpaModeler), which the Teigha stand-in can't load");
    }

    public void CreateBox(double xLen, double yLen, double zLen)
    {
      throw NoModeler();
    }

    public void CreateSphere(double radius)
    {
      throw NoModeler();
    }

    public void CreateTorus(double majorRadius, double minorRadius)
    {
      throw NoModeler();
    }
  }
}
