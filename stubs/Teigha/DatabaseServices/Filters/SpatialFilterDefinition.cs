// Stand-in for Teigha.DatabaseServices.Filters.SpatialFilterDefinition of the Teigha .NET engine (TD_Mgd): the clip
// boundary of a block reference: its points (two for a rectangle, more for a polygon) in the plane of its normal at
// its elevation, the front and back clipping distances, and whether it clips.
using Teigha.Geometry;

namespace Teigha.DatabaseServices.Filters
{
  public struct SpatialFilterDefinition
  {
    private readonly Point2d[] points;

    public SpatialFilterDefinition(Point2dCollection points, Vector3d normal, double elevation, double frontClip,
      double backClip, bool enabled)
    {
      this.points = new Point2d[points.Count];
      points.CopyTo(this.points, 0);
      Normal = normal;
      Elevation = elevation;
      FrontClip = frontClip;
      BackClip = backClip;
      Enabled = enabled;
    }

    public Vector3d Normal { get; }

    public double Elevation { get; }

    public double FrontClip { get; }

    public double BackClip { get; }

    public bool Enabled { get; }

    public Point2dCollection GetPoints()
    {
      return new Point2dCollection(points ?? new Point2d[0]);
    }
  }
}
