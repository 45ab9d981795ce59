/*
 * Regression tests that build geometry in a new or loaded drawing and check the results with
 * Assert. Each test opens the current space for write inside one transaction. Every new entity is
 * appended to that block record and registered with the transaction manager before the commit, and
 * the drawing is written out with SaveAs only after the commit. The tests cover regions built from
 * closed and nearly closed curve sets, helix height normalisation, wedge vertex positions,
 * dimension arrow blocks set per entity and per style, and deep cloning with an id map.
 */
using System;

using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;


namespace TD_MgdTest
{
  partial class TestRegression : TestCore
  {
    /// <summary>
    /// Calls Region.CreateFromCurves on three curve sets and checks the region count for each. The
    /// first two sets always run. The third has tiny gaps between its curves and runs only when the
    /// Spa modeler is active.
    /// </summary>
    public void CreateFromCurvesTest_7260()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction tr = tm.StartTransaction())
        {
          using (BlockTableRecord model = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
          {
            // The circle at (10,70) with radius 1 lies entirely outside the polyline rectangle,
            // which spans x from -10 to 30 and y from -10 to 20, so the two loops cannot merge.
            Circle c = new Circle(new Point3d(10, 70, 12.5), Vector3d.ZAxis, 1);
            using (Polyline pl = new Polyline())
            {
              pl.AddVertexAt(0, new Point2d(-10, -10), 0, 0, 0);
              pl.AddVertexAt(1, new Point2d(-10, 20), 0, 0, 0);
              pl.AddVertexAt(2, new Point2d(+30, 20), 0, 0, 0);
              pl.AddVertexAt(3, new Point2d(+30, -10), 0, 0, 0);
              pl.Closed = true;
              DBObjectCollection col = new DBObjectCollection();
              col.Add(c);
              col.Add(pl);
              // Each of the two separate closed loops becomes its own region, so exactly two
              // regions are expected.
              DBObjectCollection cols = Region.CreateFromCurves(col);
              Assert(2 == cols.Count);
              foreach (Region r in cols)
              {
                // The regions returned by CreateFromCurves are new objects, so they must be
                // appended and registered before the commit, just like hand-built entities.
                model.AppendEntity(r);
                tm.AddNewlyCreatedDBObject(r, true);
              }

              using (Polyline rect_pl = new Polyline())
              {
                // With origin (0,0,0) and width 3, each set of four lines traces the square (0,0),
                // (3,0), (3,3), (0,3). The polyline traces the square from (7,7) to (10,10), so it
                // does not touch the line squares.
                Point3d origin = new Point3d(0, 0, 0);
                double width = 3;

                {
                  rect_pl.AddVertexAt(0, new Point2d(7, 7), 0, 0, 0);
                  rect_pl.AddVertexAt(1, new Point2d(7 + width, 7), 0, 0, 0);
                  rect_pl.AddVertexAt(2, new Point2d(7 + width, 7 + width), 0, 0, 0);
                  rect_pl.AddVertexAt(3, new Point2d(7, 7 + width), 0, 0, 0);
                  rect_pl.Closed = true;
                  DBObjectCollection col_rect = new DBObjectCollection();
                  col_rect.Add(rect_pl);
                  Line r_l1 = new Line(origin, origin + new Vector3d(width, 0, 0));
                  Line r_l2 = new Line(origin + new Vector3d(width, 0, 0),
                                       origin + new Vector3d(width, width, 0));
                  Line r_l3 = new Line(origin + new Vector3d(width, width, 0),
                                       origin + new Vector3d(0, width, 0));
                  Line r_l4 = new Line(origin + new Vector3d(0, width, 0), origin);
                  // The B lines repeat the first four lines exactly, which gives CreateFromCurves
                  // two coincident square loops to handle.
                  Line r_l1B = new Line(origin, origin + new Vector3d(width, 0, 0));
                  Line r_l2B = new Line(origin + new Vector3d(width, 0, 0),
                                       origin + new Vector3d(width, width, 0));
                  Line r_l3B = new Line(origin + new Vector3d(width, width, 0),
                                       origin + new Vector3d(0, width, 0));
                  Line r_l4B = new Line(origin + new Vector3d(0, width, 0), origin);
                  col_rect.Add(r_l1);
                  col_rect.Add(r_l2);
                  col_rect.Add(r_l3);
                  col_rect.Add(r_l4);
                  col_rect.Add(r_l1B);
                  col_rect.Add(r_l2B);
                  col_rect.Add(r_l3B);
                  col_rect.Add(r_l4B);
                  DBObjectCollection cols_rect = Region.CreateFromCurves(col_rect);
                  // Three regions are expected: one from the polyline square and one from each of
                  // the two identical line squares, so the coincident loops are not merged into
                  // one.
                  Assert(3 == cols_rect.Count);
                  foreach (Region r in cols_rect)
                  {
                    model.AppendEntity(r);
                    tm.AddNewlyCreatedDBObject(r, true);
                  }
                }
              }
              // This set only closes within a small tolerance, so the check runs only when the Spa
              // modeler is active.
              if (TestAux.isSpaModeler)
              {
                using (Polyline pl1 = new Polyline())
                {
                  DBObjectCollection col1 = new DBObjectCollection();
                  pl1.AddVertexAt(0, new Point2d(0, 0), 0, 0, 0);
                  pl1.AddVertexAt(1, new Point2d(10, 0), 0, 0, 0);
                  // The polyline ends at y = 5.0005, about 0.0005 above the point where the arcs
                  // end, so the loop is only nearly closed.
                  pl1.AddVertexAt(2, new Point2d(10, 5.0005), 0, 0, 0);
                  col1.Add(pl1);
                  model.AppendEntity(pl1);
                  tm.AddNewlyCreatedDBObject(pl1, true);
                  using (Polyline pl2 = new Polyline())
                  {
                    pl2.AddVertexAt(0, new Point2d(0, 0), 0, 0, 0);
                    pl2.AddVertexAt(1, new Point2d(0, 10), 0, 0, 0);
                    pl2.AddVertexAt(2, new Point2d(5.0005, 10), 0, 0, 0);
                    col1.Add(pl2);
                    model.AppendEntity(pl2);
                    tm.AddNewlyCreatedDBObject(pl2, true);
                    double pi = Math.PI;
                    double angle1 = 3 * pi / 2 + pi / 4;//5.49778714378214;
                    double angle2 = pi - pi / 4;// 2.35619449019235;
                    // The radius 3.5355 is about 2.5 times the square root of 2. At 7π/4 the arc
                    // endpoint is roughly (7.5 + 2.49998, 7.5 - 2.49998), which is (9.99998,
                    // 5.00002). At 3π/4 it is roughly (5.00002, 9.99998). Both endpoints sit about
                    // 0.0005 from the open polyline ends.
                    using (Arc a1 = new Arc(new Point3d(7.5, 7.5, 0), 3.5355, angle1, angle2))
                    using (Arc a2 = new Arc(new Point3d(7.5, 7.5, 0), 3.5355, angle2, angle1))
                    {
                      col1.Add(a1);
                      col1.Add(a2);
                      model.AppendEntity(a1);
                      tm.AddNewlyCreatedDBObject(a1, true);
                      model.AppendEntity(a2);
                      tm.AddNewlyCreatedDBObject(a2, true);

                      // The cols variable is reused here, and the first result set was already
                      // added to the model above.
                      cols = Region.CreateFromCurves(col1);
                      // Even with gaps of about 0.0005 between curves, the assertion expects the
                      // whole set to give exactly one region.
                      Assert(1 == cols.Count);
                      foreach (Region r in cols)
                      {
                        model.AppendEntity(r);
                        tm.AddNewlyCreatedDBObject(r, true);
                      }
                    }
                  }
                }
              }
            }
          }
          tr.Commit();
        }
        SaveAs(db, String.Format("CreateFromCurvesTest_"));
      }
    }

    /// <summary>
    /// Writes each helix property on its own line in a fixed order. The NURBS data and fit data go
    /// through the printNurbData and printFitData helpers.
    /// </summary>
    private void printHelixParameters(Helix helix)
    {
      WriteLine("Helix.NumFitPoints = {0}", helix.NumFitPoints);
      WriteLine("Helix.NumControlPoints = {0}", helix.NumControlPoints);
      printNurbData(helix.NurbsData);
      printFitData(helix.FitData);
      WriteLine("Helix.AxisVector = {0}", helix.AxisVector.ToString());
      WriteLine("Helix.BaseRadius = {0}", helix.BaseRadius);
      WriteLine("Helix.Height = {0}", helix.Height);
      WriteLine("Helix.TopRadius = {0}", helix.TopRadius);
      WriteLine("Helix.TurnHeight = {0}", helix.TurnHeight);
      WriteLine("Helix.Turns = {0}", helix.Turns);
      WriteLine("Helix.TotalLength = {0}", helix.TotalLength);
      WriteLine("Helix.TurnSlope = {0}", helix.TurnSlope);
      WriteLine("Helix.Twist = {0}", helix.Twist);
      WriteLine("Helix.StartPoint = {0}", helix.StartPoint.ToString());
      WriteLine("Helix.Constrain = {0}", helix.Constrain);
    }

    /// <summary>
    /// Builds helices with a height constraint and checks how a negative height is stored after
    /// CreateHelix rebuilds the curve.
    /// </summary>
    private void HelixNegativeHeightTest_7416()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction tr = tm.StartTransaction())
        {
          using (BlockTableRecord model = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
          {
            Helix h = new Helix();
            model.AppendEntity(h);
            tm.AddNewlyCreatedDBObject(h, true);
            // The parameters are printed while the helix still has its default values, before any
            // of the setters below run.
            printHelixParameters(h);
            // Moves the helix by (50,12,0) before its axis and start point are set.
            h.TransformBy(Matrix3d.Displacement(new Vector3d(50, 12, 0)));
            h.AxisVector = Vector3d.YAxis;
            Point3d point1 = new Point3d(0.5, 0, 0);
            h.StartPoint = point1;
            h.SetAxisPoint(new Point3d(0, 0, 0), false);
            h.Constrain = ConstrainType.Height;
            h.TopRadius = 2;
            // A negative height is set on purpose. The asserts after CreateHelix expect the height
            // to become 27 and the axis to flip from +Y to -Y, so the sign moves from the height
            // into the axis direction.
            h.Height = -27;
            h.Turns = 4;
            // CreateHelix rebuilds the curve from the properties set above, so the asserts must
            // come after this call.
            h.CreateHelix();
            Assert(27 == h.Height);
            Assert(-Vector3d.YAxis == h.AxisVector);
            Assert(2 == h.TopRadius);

            {
              // The second helix repeats the setup with a positive height, moved to (50,-12,0),
              // and expects the height to stay 27.
              Helix h2 = new Helix();
              model.AppendEntity(h2);
              tm.AddNewlyCreatedDBObject(h2, true);
              h2.TransformBy(Matrix3d.Displacement(new Vector3d(50, -12, 0)));
              h2.AxisVector = Vector3d.YAxis;
              h2.StartPoint = point1;
              h2.SetAxisPoint(new Point3d(0, 0, 0), false);
              h2.Constrain = ConstrainType.Height;
              h2.TopRadius = 2;
              h2.Height = 27;
              h2.Turns = 4;
              h2.CreateHelix();
              Assert(27 == h2.Height);
            }

            {
              Helix h3 = new Helix();
              h3.TransformBy(Matrix3d.Displacement(new Vector3d(50, 12, 0)));
              h3.AxisVector = Vector3d.YAxis;
              Point3d point2 = new Point3d(-0.5, 0.4, 0);
              h3.StartPoint = point2;
              h3.SetAxisPoint(new Point3d(0, 0, 0), false);
              h3.Constrain = ConstrainType.Height;
            }
          }
          tr.Commit();
        }

        SaveAs(db, String.Format("HelixNegativeHeight_7416_"));
      }
    }

    /// <summary>
    /// Creates a 5 by 6 by 7 wedge and reads three of its vertex subentities as DBPoint objects to
    /// check their positions.
    /// </summary>
    private void CreateWedgeTest_7550()
    {
      Database db = CreateDatabase(true, true);

      TransactionManager tm = db.TransactionManager;
      using (Transaction tr = tm.StartTransaction())
      {
        using (BlockTableRecord model = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
        {
          // Creating a new wedge
          ObjectId[] IdsSubents = new ObjectId[1];
          Solid3d wedge = new Solid3d();
          // The expected coordinates use half of each size: 2.5 for 5, 3.0 for 6 and 3.5 for 7. So
          // the wedge's vertices lie at ±2.5 in x, ±3.0 in y and ±3.5 in z.
          wedge.CreateWedge(5, 6, 7);
          // The id returned by AppendEntity is the only element of the path array, so every
          // FullSubentityPath below refers to this wedge.
          IdsSubents[0] = model.AppendEntity(wedge);
          tm.AddNewlyCreatedDBObject(wedge, true);

          // Midpoint of length
          SubentityId wedgesubentMid = new SubentityId(SubentityType.Vertex, (IntPtr)1);
          FullSubentityPath fullWedgesubentMid =
            new FullSubentityPath(IdsSubents, wedgesubentMid);
          // GetSubentity returns a DBObject, and the cast to DBPoint assumes vertex subentities
          // come back as points.
          DBObject objMid = wedge.GetSubentity(fullWedgesubentMid);
          DBPoint dpMid = (DBPoint)objMid;
          Assert(new Point3d(2.5, 3.0, -3.5) == dpMid.Position);

          // Vertex of length
          SubentityId wedgesubentVertLeng = new SubentityId(SubentityType.Vertex, (IntPtr)2);
          FullSubentityPath fullWedgesubentVertLeng =
            new FullSubentityPath(IdsSubents, wedgesubentVertLeng);
          DBObject objVertLeng = wedge.GetSubentity(fullWedgesubentVertLeng);
          DBPoint dpVertLeng = (DBPoint)objVertLeng;
          Assert(new Point3d(-2.5, 3.0, 3.5) == dpVertLeng.Position);

          // Vertex of height
          SubentityId wedgesubentVertHeight = new SubentityId(SubentityType.Vertex, (IntPtr)3);
          FullSubentityPath fullWedgesubentVertHeight =
            new FullSubentityPath(IdsSubents, wedgesubentVertHeight);
          DBObject objVertHeight = wedge.GetSubentity(fullWedgesubentVertHeight);
          DBPoint dpVertHeight = (DBPoint)objVertHeight;
          Assert(new Point3d(-2.5, -3.0, 3.5) == dpVertHeight.Position);
        }
        tr.Commit();
      }
      SaveAs(db, String.Format("CreateWedgeFile_7550_"));
    }

    /// <summary>
    /// Reads a template drawing that contains a _DOT block. It then checks arrow block settings,
    /// first set directly on rotated and radial dimensions and then through dimension styles made
    /// by addDimStyle.
    /// </summary>
    void DimensionTest_7595(string fileForRead)
    {
      // get '_DOT' arrow
      string fileName = GetFileForRead("templateBlockForDim.dwg", "*.dwg");

      using (Database db = CreateDatabase(false, true))
      {
        // The database was created without default contents, and its contents come from the
        // template file.
        db.ReadDwgFile(fileName, System.IO.FileShare.Read, false, "");

        TransactionManager tm = db.TransactionManager;
        using (Transaction tr = tm.StartTransaction())
        {
          using (BlockTable bt = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead))
          using (BlockTableRecord ms = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
          using (BlockTableRecord bkTemplate = (BlockTableRecord)tr.GetObject((bt)["_DOT"], OpenMode.ForRead))
          {
            ObjectId idTemplate = bkTemplate.ObjectId;

            using (RotatedDimension rotDim01 = new RotatedDimension())
            {
              ms.AppendEntity(rotDim01);
              tr.AddNewlyCreatedDBObject(rotDim01, true);

              // parameters from ObjectARX libsamples 
              rotDim01.Rotation = Math.PI / 4;
              rotDim01.XLine1Point = new Point3d(0, 0, 0);
              rotDim01.XLine2Point = new Point3d(15, 0, 0);
              rotDim01.DimLinePoint = new Point3d(7.5, 5, 0);
              rotDim01.DimensionText = "RotatedDimension";

              ObjectId dim01ObjId = addDimStyle(db, "RotatedDimension Test", null, "", "");
              rotDim01.DimensionStyle = dim01ObjId;

              rotDim01.Dimblk = idTemplate;
              rotDim01.Dimblk1 = idTemplate;
              rotDim01.Dimblk2 = idTemplate;

              // These name-based arrow settings are applied after the id-based ones.
              rotDim01.Dimblks = "Dot";
              rotDim01.Dimblk1s = "Dot";
              rotDim01.Dimblk2s = "Dot";
              rotDim01.Dimldrblks = "Dot";

              // These asserts run after the name Dot has been assigned, so they check that the
              // name resolves to the same block id as the _DOT record from the template.
              Assert(idTemplate == rotDim01.Dimblk);
              Assert(idTemplate == rotDim01.Dimblk1);
              Assert(idTemplate == rotDim01.Dimblk2);
            }
            {
              // Uses try/finally rather than using, so the radial dimension is disposed even if an
              // assert throws.
              RadialDimension radDim01 = new RadialDimension();
              try
              {
                ms.AppendEntity(radDim01);
                tr.AddNewlyCreatedDBObject(radDim01, true);
                radDim01.Center = new Point3d(16, 0, 0);
                radDim01.ChordPoint = new Point3d(16, 10, 0);
                radDim01.LeaderLength = 1.0;
                radDim01.DimensionText = "RadialDimension";

                ObjectId dim01ObjId = addDimStyle(db, "RadialDimensionStyle Test", null, "", "");
                radDim01.DimensionStyle = dim01ObjId;

                radDim01.Dimblk1 = bkTemplate.ObjectId;
                var centerMarkSize = radDim01.CenterMarkSize;
                var centerMarkType = radDim01.CenterMarkType;
                radDim01.Dimblk = idTemplate;
                radDim01.Dimblk1 = idTemplate;
                radDim01.Dimblk2 = idTemplate;

                Assert(idTemplate == radDim01.Dimblk);
                Assert(idTemplate == radDim01.Dimblk1);
                Assert(idTemplate == radDim01.Dimblk2);
              }
              finally
              {
                radDim01.Dispose();
              }

              {
                RadialDimension radDim02 = new RadialDimension();
                try
                {
                  ms.AppendEntity(radDim02);
                  tr.AddNewlyCreatedDBObject(radDim02, true);

                  radDim02.Center = new Point3d(18, 0, 0);
                  radDim02.ChordPoint = new Point3d(18, 10, 0);
                  radDim02.LeaderLength = 1.0;
                  radDim02.DimensionText = "RadialDimension";

                  // Here the template id is passed to addDimStyle itself. The asserts below read
                  // the style record rather than the dimension, and expect that one id in all
                  // three arrow slots.
                  ObjectId dim02ObjId = addDimStyle(db, "RadialDimensionStyle2 Test", idTemplate, "", "");
                  radDim02.DimensionStyle = dim02ObjId;

                  radDim02.Dimblk1 = bkTemplate.ObjectId;
                  var centerMarkSize = radDim02.CenterMarkSize;
                  var centerMarkType = radDim02.CenterMarkType;
                  using (DimStyleTableRecord style = (DimStyleTableRecord)tr.GetObject(dim02ObjId, OpenMode.ForRead))
                  {
                    Assert(idTemplate == style.Dimblk);
                    Assert(idTemplate == style.Dimblk1);
                    Assert(idTemplate == style.Dimblk2);
                  }
                }
                finally
                {
                  radDim02.Dispose();
                }

                {
                  RotatedDimension rotDim02 = new RotatedDimension();
                  try
                  {
                    ms.AppendEntity(rotDim02);
                    tr.AddNewlyCreatedDBObject(rotDim02, true);
                    rotDim02.Rotation = Math.PI / 4;
                    rotDim02.XLine1Point = new Point3d(0, 20, 0);
                    rotDim02.XLine2Point = new Point3d(15, 20, 0);
                    rotDim02.DimLinePoint = new Point3d(7.5, 25, 0);
                    rotDim02.DimensionText = "RotatedDimension2";

                    // The leading underscores matter: the asserts add "_" to the names stored in
                    // the style. This shows the style keeps the names without the underscore.
                    string blkTemplate01 = "_OBLIQUE";
                    string blkTemplate02 = "_Dot";
                    ObjectId dim03ObjId = addDimStyle(db, "RotatedDimension2 Test", null,
                                                       blkTemplate01,
                                                       blkTemplate02);
                    rotDim02.DimensionStyle = dim03ObjId;
                    using (DimStyleTableRecord style = (DimStyleTableRecord)tr.GetObject(dim03ObjId, OpenMode.ForWrite))
                    {
                      // The first name given to addDimStyle is expected in both Dimblks and
                      // Dimblk1s, and the second name in Dimblk2s.
                      Assert(blkTemplate01 == ("_" + style.Dimblks));
                      Assert(blkTemplate01 == ("_" + style.Dimblk1s));
                      Assert(blkTemplate02 == ("_" + style.Dimblk2s));

                      // In MgdDbg engine dimldrblk is associated with dimblk2
                      Assert(style.Dimldrblks == style.Dimblk2s);

                      // The style record was opened for write so this name can be assigned back,
                      // with its underscore, before the commit.
                      style.Dimblks = blkTemplate01;
                    }
                  }
                  finally
                  {
                    rotDim02.Dispose();
                  }
                }
              }
            }
          }
          tr.Commit();
        }

        SaveAs(db, String.Format("DimensionTest_7595_"));
      }
    }


    /// <summary>
    /// Deep-clones two lines into the same model space, then moves each clone by an amount based on
    /// its position in the id map. This keeps the copies from lying on top of the originals.
    /// </summary>
    void DeepCloneObjects_7694()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction tr = tm.StartTransaction())
        using (BlockTableRecord ms = (BlockTableRecord)tm.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
        {
          Line line1 = new Line(new Point3d(0, 0, 0), new Point3d(1, 1, 0));
          ObjectId line1Id = ms.AppendEntity(line1);
          tm.AddNewlyCreatedDBObject(line1, true);

          Line line2 = new Line(new Point3d(0, 0, 0), new Point3d(1, 2, 0));
          ObjectId line2Id = ms.AppendEntity(line2);
          tm.AddNewlyCreatedDBObject(line2, true);

          // The collection starts with the first line's id, and the second id is then added, so
          // both lines are cloned in one call.
          ObjectIdCollection onids = new ObjectIdCollection(new ObjectId[] { line1Id });
          onids.Add(line2Id);
          using (IdMapping idmap = new IdMapping())
          {
            // The clones are owned by the same model space record, and the IdMapping is filled
            // with original-to-clone id pairs.
            db.DeepCloneObjects(onids, ms.ObjectId, idmap, false);
            // Lookup by an original id returns its pair, and Value holds the id of the new clone.
            IdPair pair1 = idmap.Lookup(line1Id);
            ObjectId line1id = pair1.Value;
            ObjectId line2id = idmap.Lookup(line2Id).Value;
            int i = 0;
            foreach (IdPair pair in idmap)
            {
              // The counter goes up for every pair visited, including pairs that are not clones,
              // so the x shifts follow visit order. The first pair visited gets i = 1 (a 2-unit
              // shift), the second gets i = 2 (4 units), and so on.
              i++;
              if (pair.IsCloned)
              {
                // The third argument false asks GetObject not to open erased objects.
                Entity ent = (Entity)tr.GetObject(pair.Value, OpenMode.ForWrite, false);
                ent.TransformBy(Matrix3d.Displacement(new Vector3d(i * 2, 0.0, 0.0)));
              }
            }
          }
          tr.Commit();
        }

        SaveAs(db, String.Format("DeepCloneObjects_test_"));
      }
    }
  }
}
