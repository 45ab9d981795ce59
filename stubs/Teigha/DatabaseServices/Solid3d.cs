// Stand-in for Teigha.DatabaseServices.Solid3d and BooleanOperationType of the Teigha .NET engine (TD_Mgd): a 3D solid,
// whose shape is kept and made by the engine's ACIS modeler (SpaModeler). The modeler can't be had here, so a solid
// stays empty (IsNull): making one (a box, sphere, torus, wedge, extrusion), combining, cutting a solid and finding its
// parts and their colors throw eNotApplicable.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum BooleanOperationType
  {
    BoolUnite = 0,
    BoolIntersect = 1,
    BoolSubtract = 2,
  }

  public class Solid3d : Entity
  {
    private static Exception NoModeler()
    {
      return new Exception(ErrorStatus.NotApplicable, "eNotApplicable: a 3D solid's shape needs the ACIS modeler "
        + "(SpaModeler), which the Teigha stand-in can't load");
    }

    // Whether the solid has no body: none here has one.
    public bool IsNull
    {
      get { return true; }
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

    public void CreateWedge(double xLen, double yLen, double zLen)
    {
      throw NoModeler();
    }

    public void Extrude(Region region, double height, double taperAngle)
    {
      throw NoModeler();
    }

    public void ExtrudeAlongPath(Region region, Curve path, double taperAngle)
    {
      throw NoModeler();
    }

    public void BooleanOperation(BooleanOperationType operation, Solid3d solid)
    {
      throw NoModeler();
    }

    public Colors.Color GetSubentityColor(SubentityId subentityId)
    {
      throw NoModeler();
    }

    public Solid3d Slice(Plane plane, bool getNegHalfToo)
    {
      throw NoModeler();
    }
  }
}
