// Stand-in for Teigha.BoundaryRepresentation.BrepEntity of the Teigha .NET engine (TD_Mgd): the base of the boundary
// representation's topology (faces, edges, loops, ...), which the modeler serves. The modeler (SpaModeler) can't be
// had here, so no boundary representation is made: its constructors throw eNotApplicable, and so would what it answers.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
  public abstract class BrepEntity : DisposableWrapper
  {
    private protected BrepEntity()
    {
      throw NoModeler();
    }

    internal static Runtime.Exception NoModeler()
    {
      return new Runtime.Exception(Runtime.ErrorStatus.NotApplicable, "eNotApplicable: a boundary representation "
        + "needs the ACIS modeler (SpaModeler), which the Teigha stand-in can't load");
    }

    public Hit[] GetLineContainment(LinearEntity3d line, int numHitsWanted)
    {
      throw NoModeler();
    }

    public BrepEntity GetPointContainment(Point3d point, out PointContainment containment)
    {
      throw NoModeler();
    }
  }
}
