/*
 * Exercises the lightweight polyline, the shape entity and the 3D polyline through the Teigha
 * database API, asserting some values and printing others with WriteLine. ShapeTest and
 * PolylineTest each create a database, open the current space for write inside a transaction,
 * append the entities they build, commit, and save the drawing under a file-name prefix. The
 * Polyline3d helpers work on a block table record passed in. collectionForPolyline supplies a
 * twelve-point path shifted along X by an index, and Polyline3d_test1 builds one 3D polyline from
 * it in its own transaction and prints its parameter data through printPolyline3dParams.
 * createBlockPoly3d adds three closed variants side by side, and Polyline3dInit fills a given
 * polyline vertex by vertex.
 */
using System;
namespace TD_MgdTest
{
  partial class Test
  {
    /// <summary>
    /// Builds one shape by setting each property in turn, and a second through the constructor with
    /// the same position, size 7, rotation 15 and width factor 2, so the asserts can compare the
    /// two paths.
    /// </summary>
    void ShapeTest()
    {
      Teigha.DatabaseServices.Database db = base.CreateDatabase(true, true);
      Teigha.DatabaseServices.TransactionManager tm = db.TransactionManager;
      using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
      {
        using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
        {
          Teigha.DatabaseServices.Shape shape1 = new Teigha.DatabaseServices.Shape();
          btr.AppendEntity(shape1);
          // The properties below are assigned after the shape is already appended and registered
          // with the transaction, so they are set on an object that is already in the database.
          tm.AddNewlyCreatedDBObject(shape1, true);
          shape1.Position = new Teigha.Geometry.Point3d(4.0, 5.0, 6.0);
          shape1.Size = 7.0;
          shape1.Rotation = 15;
          shape1.WidthFactor = 2;
          shape1.Thickness = 3;
          // The style id comes from the addStyle helper and is printed. The assert further down
          // expects ShapeIndex to return this same id.
          shape1.StyleId = addStyle(db, "QualenixShxStyle", 0, 1.0, 0.2, 0, "txt", false, String.Empty, false, false, 0, 0);
          WriteLine("Shape.StyleId = {0}", shape1.StyleId);
          shape1.ShapeNumber = 2;
          WriteLine("Shape.ShapeNumber = {0}", shape1.ShapeNumber);
          WriteLine("Shape.Position = {0}", shape1.Position.ToString());
          WriteLine("Shape.Size = {0}", shape1.Size);
          WriteLine("Shape.Rotation = {0}", shape1.Rotation);
          WriteLine("Shape.WidthFactor = {0}", shape1.WidthFactor);
          WriteLine("Shape.Thickness = {0}", shape1.Thickness);
          WriteLine("Shape.Name = {0}", shape1.Name);

          Teigha.DatabaseServices.Shape shape2 = new Teigha.DatabaseServices.Shape(new Teigha.Geometry.Point3d(4.0, 5.0, 6.0), 7.0, 15, 2);
          btr.AppendEntity(shape2);
          tm.AddNewlyCreatedDBObject(shape2, true);

          // Only rotation, width factor and position are compared. Size and thickness are printed
          // for shape1 but not checked against shape2.
          Assert(shape1.Rotation == shape2.Rotation, String.Format("Shape.Rotation = {0}, Shape2.Rotation = {1}", shape1.Rotation, shape2.Rotation));
          Assert(shape1.WidthFactor == shape2.WidthFactor);
          Assert(shape1.Position == shape2.Position);
          Assert(shape1.ShapeIndex == shape1.StyleId);
          shape1.Normal = new Teigha.Geometry.Vector3d(1.0, 2.0, 3.0);
          shape1.Dispose();
          shape2.Dispose();
        }
        tr.Commit();
      }
      base.SaveAs(db, "ShapeTest_");
    }

    /// <summary>
    /// Runs three lightweight polylines through one transaction. pline1 checks the vertex, width,
    /// bulge and closure accessors. pline2 checks how widths affect IsOnlyLines and converts to and
    /// from Polyline2d. pline4 calls the memory and reset members.
    /// </summary>
    void PolylineTest()
    {
      using (Teigha.DatabaseServices.Database db = base.CreateDatabase(true, true))
      {
        Teigha.DatabaseServices.TransactionManager tm = db.TransactionManager;
        using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
        {
          using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)tr.GetObject(db.CurrentSpaceId, Teigha.DatabaseServices.OpenMode.ForWrite))
          {
            using (Teigha.DatabaseServices.Polyline pline1 = new Teigha.DatabaseServices.Polyline(4))
            {
              Teigha.Geometry.Point2d pt1 = new Teigha.Geometry.Point2d(20, 11);
              Teigha.Geometry.Point3d pt2 = new Teigha.Geometry.Point3d(20, 11, 10);
              // The four vertices trace three sides of a 20 by 12 rectangle: from (0,-1) up to
              // (0,11), across to (20,11) and down to (20,-1). While the polyline is still open,
              // its length is 12 + 20 + 12 = 44.
              pline1.AddVertexAt(0, new Teigha.Geometry.Point2d(0, -1), 0, 0, 0);
              pline1.AddVertexAt(1, new Teigha.Geometry.Point2d(0, 11), 0, 0, 0);
              pline1.AddVertexAt(2, new Teigha.Geometry.Point2d(20, 11), 0, 0, 0);
              pline1.AddVertexAt(3, new Teigha.Geometry.Point2d(20, -1), 0, 0, 0);
              double len = pline1.Length;
              double param = pline1.EndParam;
              // The distance at the end parameter is taken before Closed is set, so it covers the
              // open path only.
              double dist1 = pline1.GetDistanceAtParameter(param);
              pline1.Closed = true;
              pline1.Elevation = 10;
              Assert(pline1.Closed);
              Assert(10 == pline1.Elevation);
              Assert(pline1.GetStartWidthAt(0) == pline1.GetStartWidthAt(1));
              Assert(pline1.GetPoint2dAt(2) == pt1);
              // Elevation 10 becomes the Z value, so vertex 2 at (20,11) reads back as (20,11,10).
              Assert(pline1.GetPoint3dAt(2) == pt2);
              // Removing vertex 0 leaves (0,11), (20,11) and (20,-1) at indices 0 to 2, still
              // closed. The vertex count check of 3 below relies on this.
              pline1.RemoveVertexAt(0);
              Assert(!pline1.HasBulges);
              Assert(!pline1.HasWidth);
              Assert(pline1.IsOnlyLines);
              Assert(pline1.Closed);
              Assert(!pline1.Plinegen);
              Assert(3 == pline1.NumberOfVertices);
              Assert(0 == pline1.ConstantWidth);
              Assert(0 == pline1.Thickness);
              Assert(Teigha.Geometry.Vector3d.ZAxis == pline1.Normal);
              // Index 2 is the last vertex. On this closed polyline its segment is the closing
              // one, from (20,-1) back to (0,11).
              Teigha.Geometry.LineSegment2d ls2d = pline1.GetLineSegment2dAt(2);
              Teigha.Geometry.LineSegment3d ls3d = pline1.GetLineSegmentAt(2);
              // The bulge and widths change only after IsOnlyLines, HasBulges and HasWidth were
              // asserted, so those checks see the straight, zero-width state.
              pline1.SetBulgeAt(1, 0.5);
              double bulge1 = pline1.GetBulgeAt(1);
              Assert(0.5 == bulge1);
              pline1.SetEndWidthAt(2, 1.5);
              double width1 = pline1.GetEndWidthAt(2);
              Assert(1.5 == width1);
              Teigha.DatabaseServices.SegmentType segType = pline1.GetSegmentType(1);
              pline1.SetStartWidthAt(2, 0.5);
              double width2 = pline1.GetStartWidthAt(2);
              Assert(0.5 == width2);
              btr.AppendEntity(pline1);
              tr.AddNewlyCreatedDBObject(pline1, true);
            }
            using (Teigha.DatabaseServices.Polyline pline2 = new Teigha.DatabaseServices.Polyline())
            {
              // Vertex 0 starts with start and end width 1, so IsOnlyLines stays false until both
              // widths at that vertex are zero. Clearing only the start width is not enough, as
              // the second assert checks.
              pline2.AddVertexAt(0, new Teigha.Geometry.Point2d(0, 2), 0, 1, 1);
              pline2.AddVertexAt(1, new Teigha.Geometry.Point2d(5, 2), 0, 0, 0);
              pline2.AddVertexAt(2, new Teigha.Geometry.Point2d(7, 0), 0, 0, 0);
              Assert(!pline2.IsOnlyLines);
              pline2.SetStartWidthAt(0, 0);
              Assert(!pline2.IsOnlyLines);
              pline2.SetEndWidthAt(0, 0);
              Assert(pline2.IsOnlyLines);
              // The end width is set back to 1 before the polyline is appended, so the stored
              // entity keeps a width.
              pline2.SetEndWidthAt(0, 1);
              btr.AppendEntity(pline2);
              tr.AddNewlyCreatedDBObject(pline2, true);
              // ConvertTo(false) yields a Polyline2d, which pline3 then reads back through
              // ConvertFrom. pline3 is never appended.
              Teigha.DatabaseServices.Polyline2d pline = pline2.ConvertTo(false);
              using (Teigha.DatabaseServices.Polyline pline3 = new Teigha.DatabaseServices.Polyline())
              {
                pline3.ConvertFrom(pline, false);
              }
            }
            using (Teigha.DatabaseServices.Polyline pline4 = new Teigha.DatabaseServices.Polyline())
            {
              // This is the same three-vertex layout as pline2, shifted by (30,20).
              pline4.AddVertexAt(0, new Teigha.Geometry.Point2d(30, 22), 0, 1, 1);
              pline4.AddVertexAt(1, new Teigha.Geometry.Point2d(35, 22), 0, 0, 0);
              pline4.AddVertexAt(2, new Teigha.Geometry.Point2d(37, 20), 0, 0, 0);
              pline4.MaximizeMemory();
              pline4.MinimizeMemory();
              pline4.Reset(true, 2);
              btr.AppendEntity(pline4);
              tr.AddNewlyCreatedDBObject(pline4, true);

              // The point passed is the position vertex 2 had when it was added, (37,20).
              pline4.OnSegmentAt(2, new Teigha.Geometry.Point2d(37, 20), 1.0);
            }
          }
          tr.Commit();
        }
        base.SaveAs(db, "PolylineTestFile_");
      }
    }
    /// <summary>
    /// Adds three vertices in order: vert1 at the origin through InsertVertexAt with a default
    /// ObjectId, then vert2 and vert3 through AppendVertex. It then straightens and closes the
    /// polyline. The local vertex objects are disposed at the end.
    /// </summary>
    void Polyline3dInit(Teigha.DatabaseServices.Polyline3d polyline)
    {
      Teigha.DatabaseServices.PolylineVertex3d vert1 = new Teigha.DatabaseServices.PolylineVertex3d(new Teigha.Geometry.Point3d(0.0, 0.0, 0.0));
      Teigha.DatabaseServices.PolylineVertex3d vert2 = new Teigha.DatabaseServices.PolylineVertex3d();
      vert2.Position = new Teigha.Geometry.Point3d(16.1, 5.0, 13.5);
      Teigha.DatabaseServices.PolylineVertex3d vert3 = new Teigha.DatabaseServices.PolylineVertex3d(new Teigha.Geometry.Point3d(50, 47, 90));
      polyline.InsertVertexAt(new Teigha.DatabaseServices.ObjectId(), vert1);
      polyline.AppendVertex(vert2);
      polyline.AppendVertex(vert3);
      // The position and vertex type of vert2 are read back after it is appended.
      Teigha.Geometry.Point3d pt = vert2.Position;
      Teigha.DatabaseServices.Vertex3dType vertType = vert2.VertexType;
      polyline.Straighten();
      polyline.Closed = true;
      vert1.Dispose();
      vert2.Dispose();
      vert3.Dispose();
    }
    /// <summary>
    /// Returns the same twelve points for every index, moved along X by 100 per index. Index 0
    /// starts at (80,18,0) and index 2 at (280,18,0). All Z values are 0.
    /// </summary>
    Teigha.Geometry.Point3dCollection collectionForPolyline(int i)
    {
      //poly3d
      return new Teigha.Geometry.Point3dCollection(new Teigha.Geometry.Point3d[] {
            new Teigha.Geometry.Point3d(80+100*i, 18, 0),
            new Teigha.Geometry.Point3d(30+100*i, 0, 0),
            new Teigha.Geometry.Point3d(0+100*i, 15, 0),
            new Teigha.Geometry.Point3d(35+100*i, 40, 0),
            new Teigha.Geometry.Point3d(65+100*i, 30, 0),
            new Teigha.Geometry.Point3d(30+100*i, 10, 0),
            new Teigha.Geometry.Point3d(5+100*i, 35, 0),
            new Teigha.Geometry.Point3d(40+100*i, 55, 0),
            new Teigha.Geometry.Point3d(70+100*i, 45, 0),
            new Teigha.Geometry.Point3d(35+100*i, 25, 0),
            new Teigha.Geometry.Point3d(7+100*i, 55, 0),
            new Teigha.Geometry.Point3d(36+100*i, 75, 0)});
    }
    /// <summary>
    /// Prints the area and length-parameter data. It then walks the vertices and maps each
    /// non-control vertex position to a parameter and back to a point.
    /// </summary>
    void printPolyline3dParams(Teigha.DatabaseServices.Polyline3d plLine)
    {

      WriteLine("Polyline3d.Area = {0}", plLine.Area);
      double endParam = plLine.EndParam;
      WriteLine("Polyline3d.EndParam = {0}", endParam);
      double distEnd = plLine.GetDistanceAtParameter(endParam);
      WriteLine("Polyline3d.GetDistanceAtParameter(endParam) = {0}", distEnd);
      double dist1 = plLine.GetDistanceAtParameter(endParam - 1);
      WriteLine("Polyline3d.GetDistanceAtParameter({1}) = {0}", dist1, endParam - 1);
      WriteLine("Polyline3d.GetParameterAtDistance(distEnd) = {0}", plLine.GetParameterAtDistance(distEnd));

      WriteLine("Polyline3d.GetParameterAtDistance(100) = {0}", plLine.GetParameterAtDistance(100.0));
      WriteLine("Polyline3d.GetParameterAtDistance(200) = {0}", plLine.GetParameterAtDistance(200.0));
      foreach (Teigha.DatabaseServices.ObjectId id in plLine)
      {
        using (Teigha.DatabaseServices.DBObject ent = id.GetObject(Teigha.DatabaseServices.OpenMode.ForRead))
        {
          if (ent is Teigha.DatabaseServices.PolylineVertex3d)
          {
            Teigha.DatabaseServices.PolylineVertex3d vertex3d = (Teigha.DatabaseServices.PolylineVertex3d)ent;
            // Control vertices are skipped; only vertices of other types are mapped to parameters.
            if (vertex3d.VertexType != Teigha.DatabaseServices.Vertex3dType.ControlVertex)
            {
              double param = plLine.GetParameterAtPoint(vertex3d.Position);
              WriteLine("Polyline3d.GetParameterAtPoint({0}) = {1}", vertex3d.Position.ToString(), param);
              Teigha.Geometry.Point3d pt = plLine.GetPointAtParameter(param);
              WriteLine("Polyline3d.GetPointAtParameter({0}) = {1}", param, pt.ToString());
              // At the end parameter no half step is sampled. Otherwise the point at param + 0.5,
              // midway in parameter toward the next vertex, is printed as well.
              if (endParam == param)
              {
                endParam = param;
              }
              else
              {
                pt = plLine.GetPointAtParameter(param + 0.5);
                WriteLine("Polyline3d.GetPointAtParameter({0}) = {1}", param + 0.5, pt.ToString());
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Casts the index directly to Poly3dType, so i selects the polyline type, and closes the
    /// polyline only when i is 0. It runs its own transaction on the record's database, commits
    /// after printing, and returns the new entity's id.
    /// </summary>
    Teigha.DatabaseServices.ObjectId Polyline3d_test1(int i, Teigha.DatabaseServices.BlockTableRecord btr)
    {
      Teigha.DatabaseServices.TransactionManager tm = btr.Database.TransactionManager;
      using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
      {
        Teigha.Geometry.Point3dCollection pts = collectionForPolyline(i);
        bool shouldBeClosed = i == 0;
        using (Teigha.DatabaseServices.Polyline3d plLine1 = new Teigha.DatabaseServices.Polyline3d((Teigha.DatabaseServices.Poly3dType)i, pts, shouldBeClosed))
        {
          Assert(plLine1 != null);
          Assert(plLine1.Closed == shouldBeClosed);
          btr.AppendEntity(plLine1);
          tm.AddNewlyCreatedDBObject(plLine1, true);

          // Printing runs after the polyline is added to the transaction and before the commit.
          printPolyline3dParams(plLine1);
          tr.Commit();
          return plLine1.ObjectId;
        }
      }
    }
    /// <summary>
    /// Adds three closed 3D polylines built from the same points: a simple one, a cubic spline and
    /// a quadratic spline. They are displaced along X by 0, 30 and 60, and all along Y by YAxis. No
    /// transaction is started here, so the caller must have one open on the record's database.
    /// </summary>
    void createBlockPoly3d(Teigha.DatabaseServices.BlockTableRecord btr, int YAxis, Teigha.Geometry.Point3dCollection ptColl)
    {
      Teigha.DatabaseServices.TransactionManager tm = btr.Database.TransactionManager;
      using (Teigha.DatabaseServices.Polyline3d pl1 = new Teigha.DatabaseServices.Polyline3d(Teigha.DatabaseServices.Poly3dType.SimplePoly, ptColl, true))
      {
        // The simple polyline is moved before it is appended, while the two spline versions are
        // moved after being added.
        pl1.TransformBy(Teigha.Geometry.Matrix3d.Displacement(new Teigha.Geometry.Vector3d(0, YAxis, 0)));
        btr.AppendEntity(pl1);
        tm.AddNewlyCreatedDBObject(pl1, true);
      }
      using (Teigha.DatabaseServices.Polyline3d pl2 = new Teigha.DatabaseServices.Polyline3d(Teigha.DatabaseServices.Poly3dType.CubicSplinePoly, ptColl, true))
      {
        btr.AppendEntity(pl2);
        tm.AddNewlyCreatedDBObject(pl2, true);
        pl2.TransformBy(Teigha.Geometry.Matrix3d.Displacement(new Teigha.Geometry.Vector3d(30, YAxis, 0)));
      }
      using (Teigha.DatabaseServices.Polyline3d pl3 = new Teigha.DatabaseServices.Polyline3d(Teigha.DatabaseServices.Poly3dType.QuadSplinePoly, ptColl, true))
      {
        btr.AppendEntity(pl3);
        tm.AddNewlyCreatedDBObject(pl3, true);
        pl3.TransformBy(Teigha.Geometry.Matrix3d.Displacement(new Teigha.Geometry.Vector3d(60, YAxis, 0)));
      }
    }
  }
}
