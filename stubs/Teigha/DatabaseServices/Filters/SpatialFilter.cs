// Stand-in for Teigha.DatabaseServices.Filters.SpatialFilter of the Teigha .NET engine (TD_Mgd): the clip of a block
// reference (kept in its extension dictionary, ACAD_FILTER/SPATIAL): its definition, the transform from the clip's
// coordinate system (the plane of its normal at its elevation) to the world's, and the inverse of the reference's
// block transform when it was clipped. A box meets the clip volume where it meets the prism of the boundary's box
// between the back and front clipping planes (the whole of the normal's line where it doesn't clip). It is indexed by
// the spatial index (AcDbSpatialIndex).
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices.Filters
{
  public class SpatialFilter : DBObject
  {
    private SpatialFilterDefinition definition = new SpatialFilterDefinition(new Point2dCollection(), Vector3d.ZAxis, 0, 0,
      0, false);
    private Matrix3d originalInverseBlockTransform = Matrix3d.Identity;

    public SpatialFilterDefinition Definition
    {
      get { return definition; }
      set { definition = value; }
    }

    public Matrix3d ClipSpaceToWorldCoordinateSystemTransform
    {
      get { return Matrix3d.PlaneToWorld(definition.Normal) * Matrix3d.Displacement(new Vector3d(0, 0, definition.Elevation)); }
    }

    public Matrix3d OriginalInverseBlockTransform
    {
      get { return originalInverseBlockTransform; }
    }

    public RXClass IndexClass
    {
      get { return RXClass.Of("AcDbSpatialIndex"); }
    }

    public bool ClipVolumeIntersectsExtents(Extents3d extents)
    {
      Point2dCollection boundary = definition.GetPoints();
      if (!definition.Enabled || boundary.Count == 0)
        return true;
      Matrix3d toClip = ClipSpaceToWorldCoordinateSystemTransform.Inverse();
      Point3d min = extents.MinPoint, max = extents.MaxPoint;
      List<Point3d> corners = new List<Point3d>();
      for (int i = 0; i < 8; i++)
        corners.Add(toClip * new Point3d((i & 1) == 0 ? min.X : max.X, (i & 2) == 0 ? min.Y : max.Y, (i & 4) == 0 ? min.Z : max.Z));
      Extents3d box = Extents3d.Of(corners);
      double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
      foreach (Point2d point in boundary)
      {
        minX = System.Math.Min(minX, point.X);
        minY = System.Math.Min(minY, point.Y);
        maxX = System.Math.Max(maxX, point.X);
        maxY = System.Math.Max(maxY, point.Y);
      }
      return box.MinPoint.X <= maxX && box.MaxPoint.X >= minX && box.MinPoint.Y <= maxY && box.MaxPoint.Y >= minY
        && box.MinPoint.Z <= definition.FrontClip && box.MaxPoint.Z >= -definition.BackClip;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      Point2dCollection points = definition.GetPoints();
      filer.WriteInt32(points.Count);
      foreach (Point2d point in points)
        filer.WritePoint2d(point);
      filer.WriteVector3d(definition.Normal);
      filer.WriteDouble(definition.Elevation);
      filer.WriteDouble(definition.FrontClip);
      filer.WriteDouble(definition.BackClip);
      filer.WriteBoolean(definition.Enabled);
      foreach (double element in originalInverseBlockTransform.ToElements())
        filer.WriteDouble(element);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      Point2dCollection points = new Point2dCollection();
      for (int count = filer.ReadInt32(); count > 0; count--)
        points.Add(filer.ReadPoint2d());
      Vector3d normal = filer.ReadVector3d();
      double elevation = filer.ReadDouble(), frontClip = filer.ReadDouble(), backClip = filer.ReadDouble();
      definition = new SpatialFilterDefinition(points, normal, elevation, frontClip, backClip, filer.ReadBoolean());
      double[] elements = new double[16];
      for (int i = 0; i < 16; i++)
        elements[i] = filer.ReadDouble();
      originalInverseBlockTransform = Matrix3d.FromElements(elements);
      return ErrorStatus.OK;
    }
  }
}
