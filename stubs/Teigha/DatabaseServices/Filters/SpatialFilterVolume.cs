// Stand-in for Teigha.DatabaseServices.Filters.SpatialFilterVolume of the Teigha .NET engine (TD_Mgd): a view's volume
// for a spatial query: the eye and target points, the up direction and the field of view.
using Teigha.Geometry;

namespace Teigha.DatabaseServices.Filters
{
  public class SpatialFilterVolume
  {
    public SpatialFilterVolume(Point3d fromPoint, Point3d toPoint, Vector3d upDirection, Vector2d viewField)
    {
      FromPoint = fromPoint;
      ToPoint = toPoint;
      UpDirection = upDirection;
      ViewField = viewField;
    }

    public Point3d FromPoint { get; }

    public Point3d ToPoint { get; }

    public Vector3d UpDirection { get; }

    public Vector2d ViewField { get; }
  }
}
