using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.BoundaryRepresentation;
using ErrorStatus = Teigha.Runtime.ErrorStatus;

namespace TD_MgdTest
{
  internal partial class Test : TD_MgdTest.TestCore
  {
    // *************************************************************************
    // internal classes
    // *************************************************************************

    private partial class TestWorldDraw : WorldDraw
    {
      /// <summary>
      /// Geometry and RawGeometry return the same object.
      /// </summary>
      public override WorldGeometry Geometry
      {
        get { return _geom; }
      }

      #region Drawable Members

      /// <summary>
      /// Fixed at false, so drawables always take the non-drag path.
      /// </summary>
      public override bool IsDragging
      {
        get { return false; }
      }

      public override int NumberOfIsolines
      {
        // Fixed at 10 regardless of the drawable or database.
        get { return 10; }
      }

      public override Geometry RawGeometry
      {
        get { return _geom; }
      }

      /// <summary>
      /// Fixed at false, so a regen is never reported as aborted.
      /// </summary>
      public override bool RegenAbort
      {
        get { return false; }
      }

      public override Teigha.GraphicsInterface.RegenType RegenType
      {
        get
        {
          // Each read is logged, so the log shows when the caller asks for the regen type during
          // world drawing.
          TestCore.WriteLine("RegenType is asked");

          return _regenType;
        }
      }

      public override SubEntityTraits SubEntityTraits
      {
        get { return _subents; }
      }

      #endregion
      public override Context Context
      {
        get { return _ctx; }
      }
    }

    /// <summary>
    /// Geometry sink for viewport drawing. It logs each primitive it receives and keeps a working
    /// stack of model transforms so that ModelToWorldTransform and WorldToModelTransform reflect
    /// the pushes and pops made so far.
    /// </summary>
    private class TestViewportGeometry : ViewportGeometry
    {
      /// <summary>
      /// Every entry is the full model-to-world matrix at that nesting depth, not the single matrix
      /// passed to the push.
      /// </summary>
      private System.Collections.Generic.Stack<Matrix3d> modelMatrix;
      /// <summary>
      /// Holds the clip boundaries in push order, independent of the model transform stack.
      /// </summary>
      private System.Collections.Generic.Stack<ClipBoundary> clips;
      
      /// <summary>
      /// The stack must never be empty after construction; the transform getters depend on the
      /// identity entry pushed here.
      /// </summary>
      public TestViewportGeometry()
      {
        modelMatrix = new Stack<Matrix3d>();
        // The identity entry is the base of the stack. It lets ModelToWorldTransform and
        // WorldToModelTransform be read before any push, and it is what remains once every push
        // has been matched by a pop.
        modelMatrix.Push(Matrix3d.Identity);
        clips = new Stack<ClipBoundary>(); 
      }
      public override Matrix3d ModelToWorldTransform
      {
        get
        {
          // The top entry already holds the product of every matrix pushed so far, so no further
          // composition is needed when it is read.
          return modelMatrix.Peek();
        }
      }

      public override Matrix3d WorldToModelTransform
      {
        get
        {
          // The inverse is recomputed on every read from the current top, so it always follows the
          // latest push or pop.
          return modelMatrix.Peek().Inverse();
        }
      }

      //
      // Summary:
      //     Renders a collection of three or more two- or three-dimensional points as individual points with each point
      //     having an independently settable normal.
      //
      // Parameters:
      //   points:
      //     A pointer to an array containing all of the points in the polypoint.
      //
      //   normals:
      //     An array of normal vectors.
      //
      //   subentityMarkers:
      //     Optional. An array of subentity markers (SubEntityMarker.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polypoint.
      //
      // Remarks:
      //     If points are three-dimensional, the normals object must be three-dimensional.
      //       Several elements of the array may be null.
      //
      //     Each point may have a different subentity marker. However, the marker collection must contain exactly the
      //       same number of points as the points collection or be null.
      public override bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers)
      {
        return false;
      }

      //
      // Summary:
      //     Sets the orientation mode and pushes the resulting transformation matrix onto the stack.
      //
      // Parameters:
      //   behavior:
      //     The orientation mode.
      //
      // Returns:
      //     The transformation matrix.
      //
      // Remarks:
      //     Note: The transformation matrix pushed onto the stack by the transformation matrix derived from this method
      //       will be applied to all geometry after the push has been called. This is true of all transformation matrices.
      //
      //     The transformation matrix is applied to all subsequent geometry requests—that is, WorldLine(Point3d, Point3d),
      //       Circle(Point3d, Point3d, Point3d), Circle(Point3d, Double, Vector3d),Polyline(Point3dCollection, Vector3d,
      //       IntPtr), Polyline(Point3dCollection, Vector3dCollection, SubEntityMarkerCollection), CircularArc(Point3d,
      //       Point3d, Point3d, ArcType), CircularArc(Point3d, Double, Vector3d, Vector3d, Double, ArcType),Shell,
      //       Polygon, Mesh, Polypoint, Polyline(PolylineCollection), Polyline(Polyline), PolyPolygon, Ray, Xline, Draw,
      //       DrawEntity, Image, and OwnerDraw, until PopModelTransform is called.
      public override Matrix3d PushOrientationTransform(OrientationBehavior behavior)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.PushOrientationTransform(behavior = {0})", behavior));

        return new Matrix3d();
      }

      //
      // Summary:
      //     Sets a position behavior and pushes the resulting transformation matrix onto the transformation stack.
      //
      // Parameters:
      //   behavior:
      //     The position behavior parameters.
      //
      //   offset:
      //     A pointer to a point containing the current position of the viewport.
      //
      // Returns:
      //     A pointer to the transformation matrix.
      //
      // Remarks:
      //     Note: The transformation matrix pushed onto the stack by the transformation matrix derived from this method
      //       will be applied to all geometry after the push has been called. This is true of all transformation matrices.
      //
      //     The transformation matrix is applied to all subsequent geometry requests—that is, WorldLine(Point3d, Point3d),
      //       Circle(Point3d, Point3d, Point3d), Circle(Point3d, Double, Vector3d),Polyline(Point3dCollection, Vector3d,
      //       IntPtr), Polyline(Point3dCollection, Vector3dCollection, SubEntityMarkerCollection), CircularArc(Point3d,
      //       Point3d, Point3d, ArcType), CircularArc(Point3d, Double, Vector3d, Vector3d, Double, ArcType),Shell,
      //       Polygon, Mesh, Polypoint, Polyline(PolylineCollection), Polyline(Polyline), PolyPolygon, Ray, Xline, Draw,
      //       DrawEntity, Image, and OwnerDraw, until PopModelTransform is called.
      public override Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.PushPositionTransform(behavior = {0}, offset = {1})", behavior, offset));

        return new Matrix3d();
      }

      //
      // Summary:
      //     Sets a position behavior and pushes the resulting transformation matrix onto the transformation stack.
      //
      // Parameters:
      //   behavior:
      //     The position behavior parameters.
      //
      //   offset:
      //     A pointer to a point containing the current position of the viewport.
      //
      // Returns:
      //     A pointer to the transformation matrix.
      //
      // Remarks:
      //     Note: The transformation matrix pushed onto the stack by the transformation matrix derived from this method
      //       will be applied to all geometry after the push has been called. This is true of all transformation matrices.
      //
      //     The transformation matrix is applied to all subsequent geometry requests—that is, WorldLine(Point3d, Point3d),
      //       Circle(Point3d, Point3d, Point3d), Circle(Point3d, Double, Vector3d),Polyline(Point3dCollection, Vector3d,
      //       IntPtr), Polyline(Point3dCollection, Vector3dCollection, SubEntityMarkerCollection), CircularArc(Point3d,
      //       Point3d, Point3d, ArcType), CircularArc(Point3d, Double, Vector3d, Vector3d, Double, ArcType),Shell,
      //       Polygon, Mesh, Polypoint, Polyline(PolylineCollection), Polyline(Polyline), PolyPolygon, Ray, Xline, Draw,
      //       DrawEntity, Image, and OwnerDraw, until PopModelTransform is called.
      public override Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.PushPositionTransform(behavior = {0}, offset = {1})", behavior, offset));

        return new Matrix3d();
      }

      //
      // Summary:
      //     Pushes the scaling transformation onto the transformation stack in units corresponding to the surface
      //     coordinates.
      //
      // Parameters:
      //   behavior:
      //     A value from the ScaleBehavior enumeration that specifies the scale behavior of the viewport.
      //
      //   extents:
      //     A pointer to a point containing the size of the viewport.
      //
      // Returns:
      //     A pointer to the scaling transformation matrix.
      //
      // Remarks:
      //     Note: The transformation matrix pushed onto the stack by the transformation matrix derived from this method
      //       will be applied to all geometry after the push has been called. This is true of all transformation matrices.
      //
      //     The transformation matrix is applied to all subsequent geometry requests—that is, WorldLine(Point3d, Point3d),
      //       Circle(Point3d, Point3d, Point3d), Circle(Point3d, Double, Vector3d),Polyline(Point3dCollection, Vector3d,
      //       IntPtr), Polyline(Point3dCollection, Vector3dCollection, SubEntityMarkerCollection), CircularArc(Point3d,
      //       Point3d, Point3d, ArcType), CircularArc(Point3d, Double, Vector3d, Vector3d, Double, ArcType),Shell,
      //       Polygon, Mesh, Polypoint, Polyline(PolylineCollection), Polyline(Polyline), PolyPolygon, Ray, Xline, Draw,
      //       DrawEntity, Image, and OwnerDraw, until PopModelTransform is called.
      public override Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.PushScaleTransform(behavior = {0}, extents = {1})", behavior, extents));

        return new Matrix3d();
      }

      //
      // Summary:
      //     Sets a scale behavior and pushes the resulting transformation matrix onto the transformation stack.
      //
      // Parameters:
      //   behavior:
      //     A value from the ScaleBehavior enumeration that specifies the scale behavior of the viewport.
      //
      //   extents:
      //     A pointer to a point containing the size of the viewport.
      //
      // Returns:
      //     A pointer to the scaling transformation matrix.
      //
      // Remarks:
      //     Note: The transformation matrix pushed onto the stack by the transformation matrix derived from this method
      //       will be applied to all geometry after the push has been called. This is true of all transformation matrices.
      //
      //     The transformation matrix is applied to all subsequent geometry requests—that is, WorldLine(Point3d, Point3d),
      //       Circle(Point3d, Point3d, Point3d), Circle(Point3d, Double, Vector3d),Polyline(Point3dCollection, Vector3d,
      //       IntPtr), Polyline(Point3dCollection, Vector3dCollection, SubEntityMarkerCollection), CircularArc(Point3d,
      //       Point3d, Point3d, ArcType), CircularArc(Point3d, Double, Vector3d, Vector3d, Double, ArcType),Shell,
      //       Polygon, Mesh, Polypoint, Polyline(PolylineCollection), Polyline(Polyline), PolyPolygon, Ray, Xline, Draw,
      //       DrawEntity, Image, and OwnerDraw, until PopModelTransform is called.
      public override Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.PushScaleTransform(behavior = {0}, extents = {1})", behavior, extents));

        return new Matrix3d();
      }

      //
      // Summary:
      //     Renders a circle defined by its center, radius and normal.
      //
      // Parameters:
      //   center:
      //     The center of the circle.
      //
      //   radius:
      //     The radius of the circle.
      //
      //   normal:
      //     The normal vector that defines the plane of the circle.
      //
      // Returns:
      //     True if and only if this object fully fills the specified circle.
      public override bool Circle(Point3d center, double radius, Vector3d normal)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Circle(center = {0}, radius = {1}, normal = {2})", center, radius, normal));

        return false;
      }

      //
      // Summary:
      //     Renders a circle defined by 3 3D points.
      //
      // Parameters:
      //   firstPoint:
      //     A pointer to the first point on the circle.
      //
      //   secondPoint:
      //     A pointer to the second point on the circle.
      //
      //   thirdPoint:
      //     A pointer to the third point on the circle.
      //
      // Returns:
      //     True if and only if this object fully fills the specified circle.
      //
      // Remarks:
      //     You must call SubEntityTraits.NormalModulator(Vector3d) before calling Shell(Point3dCollection, Point3dCollection,
      //       EdgeData, FaceData, VertexData) or Shell(Point3dCollection, IntegerCollection, EdgeData, FaceData, VertexData).
      //
      //     You must call PushModelTransform(Vector3d) before calling Polygon(Point3dCollection) or PolyPolygon(UInt32Collection,
      //       Point3dCollection, UInt32Collection, Point3dCollection, EntityColorCollection, LinetypeCollection, EntityColorCollection,
      //       TransparencyCollection).
      public override bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Circle(firstPoint = {0}, secondPoint = {1}, thirdPoint = {2})", firstPoint, secondPoint, thirdPoint));

        return false;
      }

      //
      // Summary:
      //     Renders a circular arc defined by 3 3D points.
      //
      // Parameters:
      //   start:
      //     The start of the arc.
      //
      //   point:
      //     An arbitrary third point on the arc.
      //
      //   endingPoint:
      //     The end point on the arc.
      //
      //   arcType:
      //     The type of arc.
      //
      // Returns:
      //     True if and only if this object fully fills the specified circular arc.
      //
      // Remarks:
      //     You must call SubEntityTraits.NormalModulator(Vector3d) before calling Shell(Point3dCollection, Point3dCollection,
      //       EdgeData, FaceData, VertexData) or Shell(Point3dCollection, IntegerCollection, EdgeData, FaceData, VertexData).
      //
      //     You must call PushModelTransform(Vector3d) before calling Polygon(Point3dCollection) or PolyPolygon(UInt32Collection,
      //       Point3dCollection, UInt32Collection, Point3dCollection, EntityColorCollection, LinetypeCollection, EntityColorCollection,
      //       TransparencyCollection).
      public override bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.CircularArc(start = {0}, point = {1}, endingPoint = {2}, arcType = {3})", start, point, endingPoint, arcType));

        return false;
      }

      //
      // Summary:
      //     Renders a circular arc defined by 9 scalar quantities.
      //
      // Parameters:
      //   center:
      //     The center of the arc.
      //
      //   radius:
      //     The radius of the arc.
      //
      //   normal:
      //     A normal vector to the arc that serves with the centerPnt to define the plane of the arc.
      //
      //   startVector:
      //     An arbitrary vector on the arc to determine the starting angle.
      //
      //   sweepAngle:
      //     Angle through which the arc is swept from its starting angle to determine its ending angle.
      //
      //   arcType:
      //     The type of arc.
      //
      // Returns:
      //     True if and only if this object fully fills the specified circular arc.
      //
      // Remarks:
      //     You must call SubEntityTraits.NormalModulator(Vector3d) before calling Shell(Point3dCollection, Point3dCollection,
      //       EdgeData, FaceData, VertexData) or Shell(Point3dCollection, IntegerCollection, EdgeData, FaceData, VertexData).
      //
      //     You must call PushModelTransform(Vector3d) before calling Polygon(Point3dCollection) or PolyPolygon(UInt32Collection,
      //       Point3dCollection, UInt32Collection, Point3dCollection, EntityColorCollection, LinetypeCollection, EntityColorCollection,
      //       TransparencyCollection).
      public override bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType)
      {
                TestCore.WriteLine(string.Format("ViewportGeometry.CircularArc(center = {0}, radius = {1}, normal = {2}, startVector = {3}, sweepAngle = {4}, arcType = {5}",center, radius, normal, startVector, sweepAngle, arcType));

        return false;      
      }

      //
      // Summary:
      //     Renders a drawable object.
      //
      // Parameters:
      //   value:
      //     A pointer to the drawable object to render.
      //
      // Returns:
      //     True if and only if this method fills all pixels belonging to the received drawable object.
      public override bool Draw(Drawable value)
      {
                TestCore.WriteLine(string.Format("ViewportGeometry.Draw(value = {0}",value));

        return false;      
      }

      //
      // Summary:
      //     Renders a polyline.
      //
      // Parameters:
      //   polylineObj:
      //     A pointer to a polyline object.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polyline including colors, linetype, and constant
      //       width.
      public override bool Polyline(Teigha.GraphicsInterface.Polyline polylineObj) 
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Polyline(value = {0}", polylineObj));

        return false;
      }

      //
      // Summary:
      //     Renders a polypolygon, which is a group of polygons.
      //
      // Parameters:
      //   numPolygonPositions:
      //     A pointer to an array containing the number of points in each polygon in the polypolygon.
      //
      //   polygonPositions:
      //     A pointer to an array containing the lowest point of each polygon in the polypolygon.
      //
      //   numPolygonPoints:
      //     A pointer to an array containing the number of extra points expected for the fill for each polygon in the
      //       polypolygon.
      //
      //   polygonPoints:
      //     A pointer to an array containing the set of all points in all polygons in polypolygon order.
      //
      //   outlineColors:
      //     An array of colors for each polygon outline.
      //
      //   outlineTypes:
      //     An array of linetypes for each polygon outline.
      //
      //   fillColors:
      //     An array of colors for the fill of each polygon.
      //
      //   fillOpacities:
      //     An array of opacity values for the fill of each polygon.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polypolygon.
      //
      // Remarks:
      //     Indexing through each element of the outlineColors and the outlineTypes arrays in parallel with the start
      //       of each polygon in the polypolygon retrieves the outline information needed to check around each of the
      //       polygons in the polypolygon.
      //
      //     Any of the outlineColors, outlineTypes, and fillOpacities objects may be null. Individual members of any
      //       of the objects may be null as well.
      //
      //     You must call PushModelTransform(Vector3d) before calling Polygon(Point3dCollection) or PolyPolygon(UInt32Collection,
      //       Point3dCollection, UInt32Collection, Point3dCollection, EntityColorCollection, LinetypeCollection, EntityColorCollection,
      //       TransparencyCollection).
      public override bool PolyPolygon(UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, 
        UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors,
        LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities)
      {
                TestCore.WriteLine(string.Format("ViewportGeometry.PolyPolygon(numPolygonPositions = {0}, " +
          "polygonPositions = {1}, numPolygonPoints = {2}, polygonPoints = {3}, outlineColors = {4}, " +
          "outlineTypes = {5}, fillColors = {6}, fillOpacities = {7})",
          numPolygonPositions, polygonPositions, numPolygonPoints, polygonPoints, outlineColors, outlineTypes,
          fillColors, fillOpacities));

        return false;      
      }

      //
      // Summary:
      //     Renders an elliptical arc defined by 2D quantities.
      //
      // Parameters:
      //   center:
      //     The center of the arc.
      //
      //   normal:
      //     A normal vector to the ellipse containing the elliptical arc.
      //
      //   majorAxisLength:
      //     Length of major axis.
      //
      //   minorAxisLength:
      //     Length of minor axis.
      //
      //   startDegreeInRads:
      //     Start degree in Rads. The start and end degrees have no relation to rotated ellipses. They are measured
      //       from the local major axis as though the ellipse was not rotated.
      //
      //   endDegreeInRads:
      //     End degree in Rads.
      //
      //   tiltDegreeInRads:
      //     Rotation angle from tilt in rads.
      //
      //   arType:
      //     Type of arc.
      //
      // Returns:
      //     True if and only if this object fully fills the specified elliptical arc.
      //
      // Remarks:
      //     You must call SubEntityTraits.NormalModulator(Vector3d) before calling Shell(Point3dCollection, Point3dCollection,
      //       EdgeData, FaceData, VertexData) or Shell(Point3dCollection, IntegerCollection, EdgeData, FaceData, VertexData).
      //
      //     You must call PushModelTransform(Vector3d) before calling Polygon(Point3dCollection) or PolyPolygon(UInt32Collection,
      //       Point3dCollection, UInt32Collection, Point3dCollection, EntityColorCollection, LinetypeCollection, EntityColorCollection,
      //       TransparencyCollection).
      public override bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arType)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.EllipticalArc(center = {0}, " +
          "normal = {1}, majorAxisLength = {2}, minorAxisLength = {3}, startDegreeInRads = {4}, endDegreeInRads = {5}, " +
          "tiltDegreeInRads = {6}, arType = {7}", center, normal, majorAxisLength, minorAxisLength, startDegreeInRads, endDegreeInRads,
          tiltDegreeInRads, arType));

        return false;
      }

      //
      // Summary:
      //     Renders an image.
      //
      // Parameters:
      //   imageSource:
      //     Interop BGRA32 image.
      //
      //   position:
      //     The position in the WCS where the image is to be rendered.
      //
      //   u:
      //     Vector that defines the U-axis of the image.
      //
      //   v:
      //     Vector that defines the V-axis of the image.
      //
      // Returns:
      //     True if and only if this method fills all pixels that belong to the received image.
      public override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Image(imageSource = {0}, position = {1}, " 
          + "Vector3d = {2}, Vector3d = {3}", imageSource, position, u, v));

        return false;
      }

      //
      // Summary:
      //     Renders an image.
      //
      // Parameters:
      //   imageSource:
      //     Interop BGRA32 image.
      //
      //   position:
      //     The position in the WCS where the image is to be rendered.
      //
      //   u:
      //     Vector that defines the U-axis of the image.
      //
      //   v:
      //     Vector that defines the V-axis of the image.
      //
      //   transparencyMode:
      //     The transparecy mode to use for this image.
      //
      // Returns:
      //     True if and only if this method fills all pixels that belong to the received image.
      public override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Image(imageSource = {0}, position = {1}, "
         + "Vector3d = {2}, Vector3d = {3}, transparencyMode = {4}",
          imageSource, position, u, v, transparencyMode));

        return false;
      }

      //
      // Summary:
      //     Renders open or closed mesh.
      //
      // Parameters:
      //   rows:
      //     Size of M dimension.
      //
      //   columns:
      //     Size of N dimension.
      //
      //   points:
      //     Collection of Point3ds exactly rows x columns in size.
      //
      //   edgeData:
      //     An object containing optional visibility and color and linetype information for the mesh edges. The value
      //       may be null or individual members of the object may be null.
      //
      //   faceData:
      //     An object containing optional visibility and color information for the faces. The value may be null or
      //       individual members of the object may be null.
      //
      //   vertexData:
      //     An object containing optional per-vertex orientation and color information for the mesh. The value may
      //       be null or individual members of the object may be null.
      //
      //   bAutoGenerateNormals:
      //     If true and if no vertex normals are supplied, then the mesh is automatically smoothed.
      //
      // Returns:
      //     True if and only if this object fully fills the specified mesh.
      public override bool Mesh(int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Mesh(rows = {0}, columns = {1}, points = {2}, " +
          "edgeData = {3}, faceData = {4}, vertexData = {5}, bAutoGenerateNormals = {6})",
          rows, columns, points, edgeData, faceData, vertexData, bAutoGenerateNormals));

        return false;
      }

      //
      // Summary:
      //     Renders a planar polygon.
      //
      // Parameters:
      //   points:
      //     An array or collection containing the points in the polygon.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polygon.
      //
      // Remarks:
      //     It is assumed that the first three points define a plane and that the fourth point is within five percent
      //       of a distance on that plane. A polygon in the form of a nonconvex "bow tie" is not guaranteed to be rendered
      //       correctly (that is, as it would be by ActiveX).
      //
      //     You must call SubEntityTraits.NormalModulator(Vector3d) before calling Shell(Point3dCollection, Point3dCollection,
      //       EdgeData, FaceData, VertexData) or Shell(Point3dCollection, IntegerCollection, EdgeData, FaceData, VertexData).
      //
      //     You must call PushModelTransform(Vector3d) before calling Polygon(Point3dCollection) or PolyPolygon(UInt32Collection,
      //       Point3dCollection, UInt32Collection, Point3dCollection, EntityColorCollection, LinetypeCollection, EntityColorCollection,
      //       TransparencyCollection).
      public override bool Polygon(Point3dCollection points)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Polygon(points = {0})", points));

        return false;
      }

      //
      // Summary:
      //     Renders the specified segments of the acdbPolyline.
      //
      // Parameters:
      //   value:
      //     The acdbPolyline with segments to render.
      //
      //   fromIndex:
      //     Index of the first segment to render.
      //
      //   segments:
      //     Number of segments to render.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polyline including colors, linetype, and constant
      //       width.
      public override bool Polyline(Teigha.DatabaseServices.Polyline value, int fromIndex, int segments)
      {
                TestCore.WriteLine(string.Format("ViewportGeometry.Polyline(value = {0}, fromIndex = {1}, segments = {2})",
          value, fromIndex, segments));

        return false;
      }

      //
      // Summary:
      //     Renders a device-dependent set of GDI commands.
      //
      // Parameters:
      //   gdiDrawObject:
      //     Pointer to a GDI draw object.
      //
      //   position:
      //     The position in the WCS where the GDI Draw object is to be rendered.
      //
      //   u:
      //     The position of the U axis.
      //
      //   v:
      //     The position of the V axis.
      //
      // Returns:
      //     True if and only if this object fills its entire extents.
      public override bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.OwnerDraw(gdiDrawObject = {0}, position = {1}, " +
          "u = {2}, v = {3})", gdiDrawObject, position, u, v));

        return false;
      }
      //
      // Summary:
      //     Renders a three or more two- or three-dimensional points as a polyline.
      //
      // Parameters:
      //   points:
      //     A pointer to a Point3dArray containing all the points in the polyline.
      //
      //   normal:
      //     The optional normal vector to the polyline or, if points is an array of Vector3ds, the array of vectors.
      //
      //   subEntityMarker:
      //     Optional marker to differentiate this polyline from others.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polyline including colors, linetype, and constant
      //       width.
      //
      // Remarks:
      //     This method (and the second version) allow a subset of the polyline to be rendered. As such, it is assumed
      //       that an optional normal vector is used to denote the main polyline normal. After optional normal vector
      //       comes an optional start and end index that denotes the first and last points to render in the polyline.
      //       After this optional parameter is the optional vertex normal array. This should only specified if vertex
      //       normals are used (see the PolylineFlags::VERTEXNORMALS_PRESENT polyline flag) as part of the entity. Last
      //       in the parameter list is the optional sub entity marker array. This list can only be specified if sub entity
      //       markers are used (see the PolylineFlags::SUBENTITY_MARKERS_PRESENT polyline flag) as part of the entity.
      //       Finally, the number of expected members of the normal and the sub entity data is specified by the count
      //       argument.
      public override bool Polyline(Point3dCollection points, Vector3d normal, IntPtr subEntityMarker)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Polyline(points = {0}, normal = {1}, subEntityMarker = {2})",
          points, normal, subEntityMarker));

        return false;
      }

      //
      // Summary:
      //     Renders a collection of acdbPolyline objects.
      //
      // Parameters:
      //   polylineCollection:
      //     Collection of polyline objects.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polyline including colors, linetype, and constant
      //       width.
      [CLSCompliant(false)]
      public override bool PolyPolyline(PolylineCollection polylineCollection)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.PolyPolyline(polylineCollection = {0}",
          polylineCollection));

        return false;
      }

      //
      // Summary:
      //     Pops the last clip boundary that was pushed by the PushClipBoundary(ClipBoundary) method onto the range
      //     stack.
      public override void PopClipBoundary()
      {
                TestCore.WriteLine(string.Format("ViewportGeometry.PopClipBoundary"));
        // Stack.Pop throws InvalidOperationException if no boundary has been pushed, so every
        // PopClipBoundary must follow a matching PushClipBoundary.
        clips.Pop();     
      }

      //
      // Summary:
      //     Pops the last transformation matrix pushed onto the stack.
      //
      // Returns:
      //     True if and only if this object fully filled its pixel mask.
      //
      // Remarks:
      //     The current push system is a last-in-first-out. However, if the client of this class calls PopModelTransform
      //       without first having called the correct number of Push methods, the results are undefined.
      public override bool PopModelTransform()
      {
        // Each push adds exactly one entry, so pops must match pushes one to one. One pop too many
        // removes the identity base, after which Peek throws InvalidOperationException. Popping an
        // empty stack also throws InvalidOperationException.
        modelMatrix.Pop();
        return true;
      }

      //
      // Summary:
      //     Pushes a clipping boundary onto the clip bound stack.
      //
      // Parameters:
      //   boundary:
      //     A clip boundary.
      //
      // Returns:
      //     True if and only if this object fully filled its pixel mask.
      //
      // Remarks:
      //     The current push system is a last-in-first-out. However, if the client of this class calls PopModelTransform
      //       without first having called the correct number of Push methods, the results are undefined.
      public override bool PushClipBoundary(ClipBoundary boundary)
      {
                TestCore.WriteLine(string.Format("ViewportGeometry.PushClipBoundary"));
        // Boundaries are kept in last-in-first-out order, so the most recent boundary is the one
        // the next PopClipBoundary removes.
        clips.Push(boundary);        

        return true;
      }

      //
      // Summary:
      //     Pushes the received transformation matrix onto the stack.
      //
      // Parameters:
      //   matrix:
      //     A pointer to a transformation matrix.
      //
      // Returns:
      //     True if and only if this object fully filled its pixel mask.
      //
      // Remarks:
      //     You must call this method before calling Shell(Point3dCollection, Point3dCollection, EdgeData, FaceData,
      //       VertexData) or Shell(Point3dCollection, IntegerCollection, EdgeData, FaceData, VertexData).
      //
      //     You must call this method before calling Polygon(Point3dCollection) or PolyPolygon(UInt32Collection, Point3dCollection,
      //       UInt32Collection, Point3dCollection, EntityColorCollection, LinetypeCollection, EntityColorCollection,
      //       TransparencyCollection).
      //
      //     The current push system is a last-in-first-out. However, if the client of this class calls PopModelTransform
      //       without first having called the correct number of Push methods, the results are undefined.
      public override bool PushModelTransform(Matrix3d matrix)
      {
                TestCore.WriteLine("ViewportGeometry.PushModelTransform(Matrix3d)");
    // Peek always succeeds here because the constructor seeds the stack with identity and only
    // PopModelTransform removes entries.
    Matrix3d prev = modelMatrix.Peek();
    // The new matrix is multiplied on the right of the current top, so it acts on model points
    // first and the earlier transforms act after it. For example, push a translation by (10,0,0)
    // and then a uniform scale of 2: the top becomes T*S, and the model point (1,0,0) is scaled to
    // (2,0,0) and then moved to (12,0,0).
    modelMatrix.Push(prev * matrix);

        return true;
      }

      //
      // Summary:
      //     Pushes the received transformation matrix onto the stack.
      //
      // Parameters:
      //   normal:
      //     The normal vector specifying the plane upon which to render subsequent polygons.
      //
      // Returns:
      //     True if and only if this object fully filled its pixel mask.
      //
      // Remarks:
      //     You must call this method before calling Shell(Point3dCollection, Point3dCollection, EdgeData, FaceData,
      //       VertexData) or Shell(Point3dCollection, IntegerCollection, EdgeData, FaceData, VertexData).
      //
      //     You must call this method before calling Polygon(Point3dCollection) or PolyPolygon(UInt32Collection, Point3dCollection,
      //       UInt32Collection, Point3dCollection, EntityColorCollection, LinetypeCollection, EntityColorCollection,
      //       TransparencyCollection).
      //
      //     The current push system is a last-in-first-out. However, if the client of this class calls PopModelTransform
      //       without first having called the correct number of Push methods, the results are undefined.
      public override bool PushModelTransform(Vector3d normal)
      {
                TestCore.WriteLine("ViewportGeometry.PushModelTransform(Vector3d)");
                // This overload delegates to the matrix overload, so the plane matrix is composed
                // with the current top and pushed as a single entry, and one PopModelTransform
                // undoes it. Each call writes two log lines, this one and the matrix overload's.
                PushModelTransform(Matrix3d.PlaneToWorld(normal));

        return true;
      }

      //
      // Summary:
      //     Renders an open-ended projection of the curve.
      //
      // Parameters:
      //   point1:
      //     The start point of the ray.
      //
      //   point2:
      //     A point on the ray.
      //
      // Returns:
      //     True if and only if this object fully fills the specified ray.
      public override bool Ray(Point3d point1, Point3d point2) 
      {
                TestCore.WriteLine(string.Format("ViewportGeometry.Ray(point1 = {0}, point2 = {1})",
          point1, point2));

        return false;
      }

      //
      // Summary:
      //     Renders a line of individually discrete points in the current vector color.
      //
      // Parameters:
      //   count:
      //     The number of points to render.
      //
      //   start:
      //     First point of the row of dots.
      //
      //   step:
      //     Distance between the dots.
      //
      // Returns:
      //     True if and only if this object fully fills the specified dot row.
      public override bool RowOfDots(int count, Point3d start, Vector3d step)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.RowOfDots(count = {0}, " +
          "start = {1}, step = {2})", count, start, step));

        return false;      
      }

      //
      // Summary:
      //     Renders a 3D solid tiled mesh.
      //
      // Parameters:
      //   points:
      //     Collection of points exactly numVertices in size.
      //
      //   faces:
      //     An collection containing the indices in points that make up each face.
      //
      //   edgeData:
      //     An object containing optional visibility and color and linetype information for the solid's edges. The
      //       value may be null or individual members of the object may be null.
      //
      //   faceData:
      //     An object containing optional visibility and color information for the faces. The value may be null or
      //       individual members of the object may be null.
      //
      //   vertexData:
      //     An object containing optional per-vertex orientation and color information for the mesh. The value may
      //       be null or individual members of the object may be null.
      //
      //   bAutoGenerateNormals:
      //     If. true then face normals are automatically generated if vertex normals are not provided.
      //
      // Returns:
      //     True if and only if this object fully fills the specified shell.
      public override bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Shell(points = {0}, faces = {1}, edgeData = {2}," +
          " faceData = {3}, vertexData = {4}, bAutoGenerateNormals = {5})", points, faces, edgeData, faceData, vertexData, bAutoGenerateNormals));

        return false;
      }

      //
      // Summary:
      //     Renders a text string in the current text style.
      //
      // Parameters:
      //   position:
      //     The position of the text.
      //
      //   normal:
      //     The normal that defines the plane of the text.
      //
      //   direction:
      //     The direction in which the text is to flow.
      //
      //   message:
      //     The text to display.
      //
      //   raw:
      //     True means that the text supposedly has been processed somewhere down the line by code.
      //
      //   textStyle:
      //     A TextStyle object.
      //
      // Returns:
      //     True if and only if this object fully fills the specified rectangular text extents.
      public override bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, bool raw, TextStyle textStyle)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Text(position = {0}, normal = {1}," +
          " direction = {2}, message = {3}, raw = {4}, textStyle = {5})", position, normal, direction, message, raw, textStyle));

        return false;
      }

      //
      // Summary:
      //     Renders a text string eith the current text style.
      //
      // Parameters:
      //   position:
      //     The position.
      //
      //   normal:
      //     The normal.
      //
      //   direction:
      //     The direction.
      //
      //   height:
      //     The height.
      //
      //   width:
      //     The width.
      //
      //   oblique:
      //     The oblique.
      //
      //   message:
      //     The message.
      //
      // Returns:
      //     True if and only if this object fully fills the specified rectangular text extents.
      public override bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message)
      {
        TestCore.WriteLine(string.Format("ViewportGeometry.Text(position = {0}, normal = {1}," +
          " direction = {2}, height = {3}, width = {4}, oblique = {5}, message = {6})", position, normal, direction, height, width, oblique, message));

        return false;      
      }

      //
      // Summary:
      //     Renders a single line segment using the current line color.
      //
      // Parameters:
      //   startPoint:
      //     A pointer to the first point in the world line.
      //
      //   endPoint:
      //     A pointer to the second point in the world line.
      //
      // Returns:
      //     True if and only if this object fully fills the specified world line.
      public override bool WorldLine(Point3d startPoint, Point3d endPoint)
    {
        TestCore.WriteLine(string.Format("ViewportGeometry.WorldLine(startPoint = {0}, endPoint = {1})", startPoint, endPoint));

        return false;
      }


      //
      // Summary:
      //     Renders a bi-directional, open-ended projection of the curve through 2 3D points.
      //
      // Parameters:
      //   point1:
      //     The first point defining the line.
      //
      //   point2:
      //     A pointer to a point on the line.
      //
      // Returns:
      //     True if and only if this object fully fills the specified xline.
      public override bool Xline(Point3d point1, Point3d point2)
      {

        TestCore.WriteLine(string.Format("ViewportGeometry.Xline(point1 = {0}, point2 = {1})", point1, point2));
        
        return false;
      }

      //
      // Summary:
      //     Renders a device-dependent set of Windows API commands.
      //
      // Parameters:
      //   points:
      //     A collection containing the points in the device context polygon.
      //
      // Returns:
      //     True if and only if this object fills its entire extents.
      //
      // Remarks:
      //     This is is intended to be used with a gs graphic system. This is the legacy version of GsMarker DeviceContextPolygon(GsMarker, GsMarker, Point3d).
      public override bool DeviceContextPolygon(Point3dCollection points)
      {
        TestCore.WriteLine("ViewportGeometry.DeviceContextPolygon");

        return false;
      }

      //
      // Summary:
      //     Renders a device-dependent set of Windows API commands.
      //
      // Parameters:
      //   points:
      //     A pointer to an array containing the points in the device context polyline.
      //
      // Returns:
      //     True if and only if this object fills its entire extents.
      //
      // Remarks:
      //     This is is intended to be used with a gs graphic system. This is the legacy version of GsMarker DeviceContextPolyline(GsMarker, GsMarker, Point3d).
      public override bool DeviceContextPolyline(Point3dCollection points)
      {
        TestCore.WriteLine("ViewportGeometry.DeviceContextPolyline");

        return false;
      }

      //
      // Summary:
      //     Renders a device-dependent raster image or portion thereof via the Windows API.
      //
      // Parameters:
      //   origin:
      //     Origin of image in WCS.
      //
      //   u:
      //     U direction in WCS.
      //
      //   v:
      //     V direction in WCS.
      //
      //   pixel:
      //     Combined scale-rotation matrix for converting pixel dimension to WCS.
      //
      //   entityId:
      //     An object id of entity that represents the raster image.
      //
      //   imageOrg:
      //     An org of image.
      //
      //   imageWidth:
      //     A width of image.
      //
      //   imageHeight:
      //     A height of image.
      //
      //   imageColorDepth:
      //     A bit count of image.
      //
      //   transparency:
      //     If true then image can have transparency.
      //
      //   source:
      //     Determine what kind of image to draw.
      //
      //   unRotated:
      //     Boundary vertices for non-rotated image.
      //
      //   originalImage:
      //     An org of original (non-clipped) image.
      //
      //   unRotatedPixel:
      //     2D Scale and Non-Rotation Transformation matrix for non-rotated image.
      //
      //   unRotatedImageWidth:
      //     Width for unclipped/unrotated image.
      //
      //   unRotatedImageHeight:
      //     Height for unclipped/unrotated image.
      //
      // Returns:
      //     True if and only if this method fills all pixels within the specified rectangle.
      public override bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight)
      {
        TestCore.WriteLine("ViewportGeometry.DeviceContextRasterImage origin = {0}, u = {1}, v = {2}, entityId = {3}", origin, u, v, entityId.Handle);
        return false;
      }

      //
      // Summary:
      //     Renders a polygon in the eye coordinate system.
      //
      // Parameters:
      //   points:
      //     A collection containing the points in the polygon.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polygon.
      //
      // Remarks:
      //     This method is intended to display a screen overlay (e.g. the Ctrl-E eyes).
      public override bool PolygonEye(Point3dCollection points)
      {
        TestCore.WriteLine("ViewportGeometry.PolygonEye");
        return false;
      }

      //
      // Summary:
      //     Renders a polyline in the eye coordinate system.
      //
      // Parameters:
      //   points:
      //     A collection containing the points in the polyline.
      //
      // Returns:
      //     True if and only if this object fully fills the specified polyline including colors, linetype, and constant
      //       width.
      //
      // Remarks:
      //     This method is intended to display a screen overlay (e.g. the Ctrl-E eyes).
      public override bool PolylineEye(Point3dCollection points)
      {
        TestCore.WriteLine("ViewportGeometry.PolylineEye");
        return false;
      }

    }

    /// <summary>
    /// Viewport-side drawing context that hands out one TestViewportGeometry, a context and
    /// sub-entity traits created per instance, and fixed answers for the remaining queries.
    /// </summary>
    private class TestViewportDraw : ViewportDraw
   {
      private TestViewportGeometry _geom;
      private TestDrawContext _ctx;
      private SubEntityTraits _subents;
      private RegenType _regenType;
      /// <summary>
      /// The database is passed to the context and to the traits; the geometry object is built
      /// without it. The regen type is stored as given and returned unchanged.
      /// </summary>
      public TestViewportDraw(Database db, RegenType rt)
      {
          _regenType = rt;
          _geom = new TestViewportGeometry();
          _ctx = new TestDrawContext(db);
          _subents = new TestSubEntityTraits(db);
      }
      /// <summary>
      /// Reports every id as invalid, whatever value is passed.
      /// </summary>
      public override bool IsValidId(IntPtr id)
      {
        return false;
      }

      //
      // Summary:
      //     Returns the specified deviation.
      //
      // Parameters:
      //   deviationType:
      //     The deviation type.
      //
      //   pointOnCurve:
      //     The point on the curve.
      //
      // Returns:
      //     The specified deviation.
      public override double Deviation(DeviationType deviationType, Point3d pointOnCurve)
      {
        // The same tolerance is returned for every deviation type and every point on the curve.
        return (1e-9);
      }

      public override Teigha.GraphicsInterface.ViewportGeometry Geometry
      {
        get { return _geom; }
      }

      /// <summary>
      /// Fixed at false, so drawables always take the non-drag path.
      /// </summary>
      public override bool IsDragging
      {
        get { return false; }
      }

      /// <summary>
      /// Fixed at 10 regardless of the drawable or database.
      /// </summary>
      public override int NumberOfIsolines
      {
        get { return 10; }
      }

      /// <summary>
      /// Returns the same object as Geometry, so drawing through either property reaches the same
      /// transform stacks.
      /// </summary>
      public override Teigha.GraphicsInterface.Geometry RawGeometry
      {
        get { return _geom; }
      }

      /// <summary>
      /// Fixed at false, so a regen is never reported as aborted.
      /// </summary>
      public override bool RegenAbort
      {
        get { return false; }
      }

      public override Teigha.GraphicsInterface.RegenType RegenType
      {
        get
        {
          // Each read is logged, so the log shows how often the caller queries the regen type.
          TestCore.WriteLine("RegenType is asked");

          return _regenType;
        }
      }

      public override SubEntityTraits SubEntityTraits
      {
        get { return _subents; }
      }

      public override Teigha.GraphicsInterface.Context Context
      {
        get { return _ctx; }
      }

      //
      // Summary:
      //     Gets the sequence number associated with this drawable.
      //
      // Returns:
      //     An integer representing the sequence number.
      //
      // Remarks:
      //     Intended to be used with drawable objects that are immortal.
      public override int SequenceNumber
      {
        // A constant, so every drawable sees the same sequence number.
        get { return 1; }
      }

      //
      // Summary:
      //     Gets the viewport object id.
      //
      // Returns:
      //     The viewport object Id.
      public override Teigha.GraphicsInterface.Viewport Viewport
      {
        // There is no viewport object; callers reading this property receive null.
        get { return null; }
      }

      //
      // Summary:
      //     Gets the viewport id.
      //
      // Returns:
      //     The viewport Id.
      public override ObjectId ViewportObjectId
      {
        // Paired with the null Viewport above, the id is ObjectId.Null.
        get { return (ObjectId.Null); }
      }

   }

    /// <summary>
    /// Filer that records each call it receives in the log. Every read returns a zero, default,
    /// empty or null value without consuming any data, and every write only logs its argument.
    /// </summary>
    private class TestDwgFiler : DwgFiler
    {
      private string fileType = "";
      private string fileVersion = "";

      public TestDwgFiler(Database db)
      {

      }

      public override FilerType FilerType
      {
        get
        {
          FilerType tmp = FilerType.CopyFiler;

          // The type name is cached, so repeated reads of this property log only when the name
          // differs from the cached one, which keeps the log to one line per change.
          if (fileType != tmp.ToString())
          {
            fileType = tmp.ToString();
            // GetCurrentMethod inside a property accessor returns the accessor method, so the log
            // shows "get_FilerType" rather than "FilerType".
            TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, fileType));  
          }

          return FilerType.IdFiler;
        }
      }

      public override ErrorStatus FilerStatus
      {
        get
        {
          // Inside the getter this logs "get_FilerStatus"; the setter's line below logs
          // "set_FilerStatus".
          TestCore.WriteLine(string.Format("{0}", 
                             System.Reflection.MethodInfo.GetCurrentMethod().Name));
          return ErrorStatus.OK;
        }
        // The assigned status is discarded, so the getter keeps returning ErrorStatus.OK whatever
        // is set.
        set
        {
          // The value being assigned is not written to the log; only the accessor name is.
          TestCore.WriteLine(string.Format("{0}", 
                             System.Reflection.MethodInfo.GetCurrentMethod().Name));
        }
      }

      public override long Position
      {
        get
        {
          // Always 0, and Seek below does not move it, so callers see a fixed position.
          TestCore.WriteLine(string.Format("{0}", 
                             System.Reflection.MethodInfo.GetCurrentMethod().Name));
          return 0;
        }
      }

      public override void ResetFilerStatus()
      {
        TestCore.WriteLine("DwgFiler.ResetFilerStatus");
      }

      public override void Seek(long offset, int method)
      {
        // The offset and method arguments are ignored; only the call itself is logged.
        TestCore.WriteLine("DwgFiler.Seek");

      }

      public override IntPtr ReadAddress()
      {
        TestCore.WriteLine("DwgFiler.ReadAddress");
        return (IntPtr.Zero);
      }

      /// <summary>
      /// Returns null instead of an empty array, so a caller must handle null.
      /// </summary>
      public override byte[] ReadBinaryChunk()
      {
        TestCore.WriteLine("DwgFiler.ReadBinaryChunk");
        return (null);
      }

      public override bool ReadBoolean()
      {
        TestCore.WriteLine("DwgFiler.ReadBoolean");
        return (false);
      }

      public override byte ReadByte()
      {
        TestCore.WriteLine("DwgFiler.ReadByte");
        return 0;

      }

      /// <summary>
      /// The supplied buffer is left exactly as the caller passed it in.
      /// </summary>
      public override void ReadBytes(byte[] value)
      {
        TestCore.WriteLine("DwgFiler.ReadBytes");

      }

      public override double ReadDouble()
      {
        TestCore.WriteLine("DwgFiler.ReadDouble");
        return 0;
      }

      /// <summary>
      /// Returns a default Handle, and the id reads below return default ObjectId values.
      /// </summary>
      public override Handle ReadHandle()
      {
        TestCore.WriteLine("DwgFiler.ReadHandle");
        return new Handle();
      }

      public override ObjectId ReadHardOwnershipId()
      {
        TestCore.WriteLine("DwgFiler.ReadHardOwnershipId");
        return new ObjectId();
      }

      public override ObjectId ReadHardPointerId()
      {
        TestCore.WriteLine("DwgFiler.ReadHardPointerId");
        return new ObjectId();
      }

      public override short ReadInt16()
      {
        TestCore.WriteLine("DwgFiler.ReadInt16");
        return 0;
      }

      public override int ReadInt32()
      {
        TestCore.WriteLine("DwgFiler.ReadInt32");
        return 0;
      }

      public override long ReadInt64()
      {
        TestCore.WriteLine("DwgFiler.ReadInt64");
        return (0);
      }

      public override Point2d ReadPoint2d()
      {
        TestCore.WriteLine("DwgFiler.Point2d");
        return new Point2d();
      }

      public override Point3d ReadPoint3d()
      {
        TestCore.WriteLine("DwgFiler.Point3d");
        return new Point3d();
      }

      public override Scale3d ReadScale3d()
      {
        TestCore.WriteLine("DwgFiler.Scale3d");
        return (new Scale3d());
      }

      public override ObjectId ReadSoftOwnershipId()
      {
        TestCore.WriteLine("DwgFiler.ReadSoftOwnershipId");
        return new ObjectId();
      }

      public override ObjectId ReadSoftPointerId()
      {
        TestCore.WriteLine("DwgFiler.ReadSoftPointerId");
        return new ObjectId(); 
      }

      /// <summary>
      /// Returns null instead of a string, so a caller must handle null.
      /// </summary>
      public override string ReadString()
      {
        TestCore.WriteLine("DwgFiler.ReadString");
        return null;
      }

      public override ushort ReadUInt16()
      {
        TestCore.WriteLine("DwgFiler.ReadUInt16");
        
        return 0;
      }

      public override uint ReadUInt32()
      {
        TestCore.WriteLine("DwgFiler.ReadUInt32");

        return 0;
      }

      public override ulong ReadUInt64()
      {
        TestCore.WriteLine("DwgFiler.ReadUInt64");

        return 0;
      }

      public override Vector2d ReadVector2d()
      {
        TestCore.WriteLine("DwgFiler.ReadVector2d");
        return new Vector2d();
      }

      public override Vector3d ReadVector3d()
      {
        TestCore.WriteLine("DwgFiler.ReadVector3d");
        return new Vector3d();
      }

      public override void WriteAddress(IntPtr value)
      {
        // The method name comes from reflection, so each write logs as "<MethodName> = <value>",
        // for example "WriteInt32 = 5".
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteBinaryChunk(byte[] chunk)
      {
        TestCore.WriteLine("DwgFiler.WriteBinaryChunk = ");
      }

      public override void WriteBoolean(bool value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteByte(byte value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteBytes(byte[] value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteDouble(double value)
      {
        TestCore.WriteLine(string.Format("DwgFiler.WriteDouble = {0}", value.ToString()));

      }

      public override void WriteHandle(Handle value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteHardOwnershipId(ObjectId value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteHardPointerId(ObjectId value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteInt16(short value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteInt32(int value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteInt64(long value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WritePoint2d(Point2d value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WritePoint3d(Point3d value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteScale3d(Scale3d value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteSoftOwnershipId(ObjectId value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteSoftPointerId(ObjectId value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteString(string value)
      {
        // Braces are replaced with spaces before the text is logged, so a value such as "a{b}"
        // reaches the log as "a b ". TestCore.WriteLine also accepts a format with arguments, and
        // this keeps brace characters out of any formatting it does. A null value throws
        // NullReferenceException here.
        string s = value.Replace("{", " ");
        s = s.Replace("}"," ");
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, s));

      }

      public override void WriteUInt16(ushort value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteUInt32(uint value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteUInt64(ulong value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));
      }

      public override void WriteVector2d(Vector2d value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));

      }

      public override void WriteVector3d(Vector3d value)
      {
        TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name, value.ToString()));
      }

      //
      // Summary:
      //     Gets the DWG version of the data to be filed.
      //
      // Returns:
      //     The DWG version.
      public override FullDwgVersion DwgVersion
      {
        get
        {
          // The version string is cached so that the banner is written only when the version seen
          // through base.DwgVersion changes, not on every read.
          if (fileVersion != base.DwgVersion.ToString())
    {
      fileVersion = base.DwgVersion.ToString();
      int i = base.DwgVersion.GetHashCode();
      TestCore.WriteLine(string.Format("----------------------------------------"));
      TestCore.WriteLine(string.Format("{0} = {1}", System.Reflection.MethodInfo.GetCurrentMethod().Name,
        fileVersion, i.ToString()));
      TestCore.WriteLine(string.Format("----------------------------------------"));
    }
          // The version itself is always taken from the base class; this override only adds
          // logging.
          return base.DwgVersion;
        }
      }
    }

    private partial class TestDxfFiler : DxfFiler
    {
      /// <summary>
      /// The database argument is accepted for symmetry with TestDwgFiler's constructor.
      /// </summary>
      public TestDxfFiler(Database db)
      {

      }
      /// <summary>
      /// Returns a default ObjectId without consuming any data.
      /// </summary>
      public override ObjectId ReadObjectId()
      {
        TestCore.WriteLine("DwgFiler.ReadObjectId");
        return (new ObjectId());
      }
      /// <summary>
      /// Always 0, whatever angle the caller expects.
      /// </summary>
      public override double ReadAngle()
      {
        TestCore.WriteLine("DwgFiler.ReadAngle");

        return 0;
      }
    }
  }
}
