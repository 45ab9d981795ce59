// Stand-in for Teigha.GraphicsInterface.Geometry, WorldGeometry and ViewportGeometry of the Teigha .NET engine
// (TD_Mgd): the primitives a drawable draws itself with (lines, arcs, polylines, text, shells, ...) and the model
// transforms and clip boundaries it pushes. The engine's views implement them; here a program's own drawing context
// does.
using System;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  public abstract class Geometry : Runtime.RXObject
  {
    public abstract Matrix3d ModelToWorldTransform { get; }

    public abstract Matrix3d WorldToModelTransform { get; }

    public abstract Matrix3d PushOrientationTransform(OrientationBehavior behavior);

    public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset);

    public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset);

    public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents);

    public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents);

    public abstract bool PushModelTransform(Matrix3d matrix);

    public abstract bool PushModelTransform(Vector3d normal);

    public abstract bool PopModelTransform();

    public abstract bool PushClipBoundary(ClipBoundary boundary);

    public abstract void PopClipBoundary();

    public abstract bool Circle(Point3d center, double radius, Vector3d normal);

    public abstract bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint);

    public abstract bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType);

    public abstract bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle,
      ArcType arcType);

    public abstract bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength,
      double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arType);

    public abstract bool Draw(Drawable value);

    public abstract bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v);

    public abstract bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode);

    public abstract bool Mesh(int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData,
      VertexData vertexData, bool bAutoGenerateNormals);

    public abstract bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v);

    public abstract bool Polygon(Point3dCollection points);

    public abstract bool Polyline(Polyline polylineObj);

    public abstract bool Polyline(DatabaseServices.Polyline value, int fromIndex, int segments);

    public abstract bool Polyline(Point3dCollection points, Vector3d normal, IntPtr subEntityMarker);

    public abstract bool PolyPolygon(UInt32Collection numPolygonPositions, Point3dCollection polygonPositions,
      UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors,
      LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities);

    public abstract bool PolyPolyline(PolylineCollection polylineCollection);

    public abstract bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers);

    public abstract bool Ray(Point3d point1, Point3d point2);

    public abstract bool RowOfDots(int count, Point3d start, Vector3d step);

    public abstract bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData,
      VertexData vertexData, bool bAutoGenerateNormals);

    public abstract bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, bool raw,
      TextStyle textStyle);

    public abstract bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width,
      double oblique, string message);

    public abstract bool WorldLine(Point3d startPoint, Point3d endPoint);

    public abstract bool Xline(Point3d point1, Point3d point2);
  }

  public abstract class WorldGeometry : Geometry
  {
    public abstract void SetExtents(Extents3d extents);

    public abstract void StartAttributesSegment();
  }

  public abstract class ViewportGeometry : Geometry
  {
    public abstract bool DeviceContextPolygon(Point3dCollection points);

    public abstract bool DeviceContextPolyline(Point3dCollection points);

    public abstract bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, ObjectId entityId,
      ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, bool transparency, ImageSource source,
      Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight);

    public abstract bool PolygonEye(Point3dCollection points);

    public abstract bool PolylineEye(Point3dCollection points);
  }
}
