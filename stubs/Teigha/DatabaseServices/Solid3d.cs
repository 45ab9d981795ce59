// Stand-in for Teigha.DatabaseServices.Solid3d and BooleanOperationType of the Teigha .NET engine (TD_Mgd): a 3d solid,
// whose body is the modeler's (ACIS). The modeler can't be had here: building, combining, cutting a solid and
// finding its parts throw eNotApplicable, and a solid has no body.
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
    public void CreateSphere(double radius)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void CreateWedge(double xLen, double yLen, double zLen)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void Extrude(Region region, double height, double taperAngle)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void ExtrudeAlongPath(Region region, Curve path, double taperAngle)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void BooleanOperation(BooleanOperationType operation, Solid3d solid)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public Solid3d Slice(Plane plane, bool getNegHalfToo)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public Entity GetSubentity(FullSubentityPath id)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }
}
