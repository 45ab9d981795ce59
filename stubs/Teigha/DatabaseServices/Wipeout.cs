// Stand-in for Teigha.DatabaseServices.Wipeout of the Teigha .NET engine (TD_Mgd): a polygon that hides what is under
// it, kept as a raster image of one pixel (no definition) stretched over the polygon's box, clipped to the polygon.
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public class Wipeout : RasterImage
  {
    // The polygon, in the plane of the normal (its points in that plane's coordinates).
    public void SetFrom(Point2dCollection points, Vector3d normal)
    {
      double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
      foreach (Point2d point in points)
      {
        minX = System.Math.Min(minX, point.X);
        minY = System.Math.Min(minY, point.Y);
        maxX = System.Math.Max(maxX, point.X);
        maxY = System.Math.Max(maxY, point.Y);
      }
      Matrix3d plane = Matrix3d.PlaneToWorld(normal);
      Orientation = new CoordinateSystem3d(plane * new Point3d(minX, minY, 0), plane * new Vector3d(maxX - minX, 0, 0),
        plane * new Vector3d(0, maxY - minY, 0));
      Point2dCollection boundary = new Point2dCollection();
      foreach (Point2d point in points)
        boundary.Add(new Point2d((point.X - minX) / (maxX - minX) - 0.5, 0.5 - (point.Y - minY) / (maxY - minY)));
      SetClipBoundary(ClipBoundaryType.Poly, boundary);
      DisplayOptions |= ImageDisplayOptions.Clip;
    }
  }
}
