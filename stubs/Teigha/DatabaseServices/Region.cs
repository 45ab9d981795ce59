// Stand-in for Teigha.DatabaseServices.Region of the Teigha .NET engine (TD_Mgd): a planar area bounded by closed
// curves, whose body is the modeler's (ACIS). The modeler can't be had here: a region has no body (IsNull), and making
// regions from curves and combining them throw eNotApplicable.
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Region : Entity
  {
    // Whether the region has no body: none here has one.
    public bool IsNull
    {
      get { return true; }
    }

    public static DBObjectCollection CreateFromCurves(DBObjectCollection curveSegments)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void BooleanOperation(BooleanOperationType operation, Region otherRegion)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }
}
