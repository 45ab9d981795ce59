/*
 * Regression checks for the Teigha .NET API, each building a drawing inside a transaction and
 * using the shared Assert, WriteLine, WriteToLog and SaveAs helpers to check results and keep the
 * output. The areas covered are NURBS weight and knot round trips on splines,
 * registered-application xdata, extrusions of curves and regions, aligned dimension measurement,
 * ResultBuffer construction, and solid slicing. CreateRegions and CreateSolid are used together.
 * The first turns a curve found by handle into regions in its own transaction. The second then
 * extrudes each region along a path curve in a second transaction, so ExtrudeAlongPath_9054_Test
 * only passes handles. Modeler-dependent steps run only when TestAux.isSpaModeler is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.BoundaryRepresentation;
using Teigha.Colors;
using Teigha.Geometry;


namespace TD_MgdTest
{
  internal partial class TestRegression : TestCore
  {
    /// <summary>
    /// Checks that a rational spline keeps its rational flag through NurbsData reassignment and
    /// that emptying its weights is rejected. It then checks that a fit-point spline stays
    /// non-rational after its knot vector is replaced.
    /// </summary>
    void SplineRational_7767()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;

        using (Transaction tr = tm.StartTransaction())
        {
          BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);

          Point3dCollection fitPoints = new Point3dCollection();
          for (int i = 0; i < 8; ++i)
          {
            // Each point is (i, i + i², i²), so i = 2 gives (2, 6, 4). The eight points are used
            // as control points by the constructor below.
            fitPoints.Add(new Point3d((double)i, (double)(i + i * i), (double)(i * i)));
          }
          DoubleCollection weights = new DoubleCollection();
          for (int i = 0; i < 8; ++i)
          {
            weights.Add(1.0);
          }

          // A degree 3 curve with 8 control points needs 8 + 3 + 1 = 12 knots. That is 4 clamped
          // zeros, the interior values 0.2, 0.4, 0.6 and 0.8, then 4 clamped ones.
          DoubleCollection knots = new DoubleCollection();

          for (int i = 0; i < 4; ++i)
          { knots.Add(0.0); }
          for(int i = 1; i <= 4; ++i)
          { knots.Add(i / 5.0); }
          for (int i = 0; i < 4; ++i)
          { knots.Add(1.0); }

          // Arguments are degree 3, rational true, closed false, periodic false, then control
          // points, knots, unit weights and the control point and knot tolerances.
          Spline rationalSpline = new Spline(
            3,
            true,
            false,
            false,
            fitPoints,
            knots,
            weights,
            1E-9,
            1E-9
          );

          btr.AppendEntity(rationalSpline);
          tr.AddNewlyCreatedDBObject(rationalSpline, true);
          
          // Rational is expected true here even though every weight is 1.0, because the spline was
          // built with the rational flag set.
          NurbsData nurbs = rationalSpline.NurbsData;

          bool isRational = nurbs.Rational;
          Assert(isRational);
          DoubleCollection spWeights = nurbs.GetWeights();
          spWeights.Clear();
          for (int i = 0;i < 8; ++i)
          {
            spWeights.Add(0.1);
          }

          rationalSpline.NurbsData = nurbs;

          NurbsData nurbs2 = rationalSpline.NurbsData;
          Assert(nurbs2.Rational);
          // The weights list of nurbs2 is emptied before assignment, and the test expects the
          // spline to refuse rational data without weights.
          spWeights = nurbs2.GetWeights();
          spWeights.Clear();
          try
          {
            rationalSpline.NurbsData = nurbs2;
            // If the assignment above succeeds, this exception reaches the catch below with a
            // message that matches neither accepted text, so it is rethrown and the test fails.
            throw new System.Exception(string.Format("Rational spline must have weights"));
          }
          catch (System.Exception ex)
          {
            // Either wording of the general modeling failure is accepted, which covers both the
            // status name and its readable form.
            if (ex.Message != string.Format("eGeneralModelingFailure") &&
                ex.Message != string.Format("General modeling failure"))
            {
              throw new System.Exception(ex.Message);
            }
          }
          rationalSpline.Dispose();

          // non-rational spline
          // non rational
          Spline nonRationalSpline = new Spline(fitPoints, 3, 1E-9);
          btr.AppendEntity(nonRationalSpline);
          tr.AddNewlyCreatedDBObject(nonRationalSpline, true);
          // non rational spline
          NurbsData nonRatNurbs = nonRationalSpline.NurbsData;
          DoubleCollection nrKnots = nonRatNurbs.GetKnots();
          nrKnots.Clear();
          for (int i = 0; i < 4; ++i)
          { nrKnots.Add(0.0); }
          // The loop runs to i = 6, and 6/6 is 1.0, so the new vector has 4 + 6 + 4 = 14 knots
          // with five trailing 1.0 values.
          for (int i = 1; i <= 6; ++i)
          { nrKnots.Add(i / 6.0); }
          for (int i = 0; i < 4; ++i)
          { nrKnots.Add(1.0); }

          nonRationalSpline.NurbsData = nonRatNurbs;

          NurbsData nonNurbs2 = nonRationalSpline.NurbsData;
          // Replacing only the knots must not turn the spline rational.
          Assert(!nonNurbs2.Rational);
          nonRationalSpline.Dispose();

          btr.Dispose();
          tr.Commit();
        }
        SaveAs(db, string.Format("SplineRational_7767_"));
      }
    }

    /// <summary>
    /// Registers regAppName in the database's RegApp table in its own committed transaction. The
    /// table is opened for read and upgraded only when the name is missing, so calling it again
    /// with the same name adds nothing.
    /// </summary>
    private void AddRegAppTableRecord(string regAppName, Database db)
    {
      Transaction tr = db.TransactionManager.StartTransaction();

      using (tr)
      {
        RegAppTable regAppTable = (RegAppTable)tr.GetObject(db.RegAppTableId,
                                                              OpenMode.ForRead,
                                                              false);
        if (!regAppTable.Has(regAppName))
        {
          // Upgrade the table for write
          regAppTable.UpgradeOpen();
          RegAppTableRecord RegAppRecord = new RegAppTableRecord();
          RegAppRecord.Name = regAppName;
          regAppTable.Add(RegAppRecord);
          tr.AddNewlyCreatedDBObject(RegAppRecord, true);
        }

        tr.Commit();
      }
    }

    /// <summary>
    /// Attaches xdata under one registered application to the first of two lines, then checks that
    /// lookup by application name returns it only for that line and that name.
    /// </summary>
    private void GetXDataForApplication_8066()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;

        using (Transaction tr = tm.StartTransaction())
        {
          using (BlockTableRecord modelSpace = (BlockTableRecord)
                                        tr.GetObject(db.CurrentSpaceId,
                                        OpenMode.ForWrite))
          {
            Line ln = new Line(new Point3d(1, 3, 0), new Point3d(10, 20, 1));
            modelSpace.AppendEntity(ln);
            tr.AddNewlyCreatedDBObject(ln, true);
            Line ln2 = new Line(new Point3d(10, 3, 0), new Point3d(22, 22, 1));
            modelSpace.AppendEntity(ln2);
            tr.AddNewlyCreatedDBObject(ln2, true);

            string appName = "testApp";
            // Group code 1001 names the owning application and must come first. The 1000 entries
            // are plain strings.
            ResultBuffer rb = new ResultBuffer(new TypedValue(1001, appName),
                                              new TypedValue(1000, "CAlendar"),
                                              new TypedValue(1000, "Values"),
                                              new TypedValue(1000, "Title"),
                                              new TypedValue(1000, "Title testApp")
            );
            // The application name is registered before XData is assigned, because xdata naming an
            // application missing from the RegApp table is rejected.
            this.AddRegAppTableRecord(appName, db);
            try
            {
              ln.XData = rb;
              WriteLine("ln.XData = rb done");
            }
            catch (System.Exception ex)
            {
              if (ex.InnerException != null)
              {
                WriteToLog(ex.InnerException.Message);
              }
              WriteToLog(ex.Message);
            }
            ResultBuffer rb1;
            try
            {
              rb1 = ln.XData;
              Assert(rb1 == rb);
            }
            catch (System.Exception ex)
            {
              if (ex.InnerException != null)
              {
                WriteToLog(ex.InnerException.Message);
              }
              WriteToLog(ex.Message);
            }

            ResultBuffer rb2 = ln.GetXDataForApplication(appName);
            Assert(rb2 == rb);
            ResultBuffer rb3 = ln2.GetXDataForApplication(appName);
            // ln2 never received xdata, so the lookup yields null.
            Assert(null == rb3);
            // The name "testApp1" was never used on either line, so both lookups must return null.
            ResultBuffer rb4 = ln.GetXDataForApplication(appName + "1");
            Assert(null == rb4);
            ResultBuffer rb5 = ln2.GetXDataForApplication(appName + "1");
            Assert(null == rb5);
          }
          tr.Commit();
        }
      }
    }
    /*******************************************************************
    * Tests that extrude for curve (1 or 2) contours with including tc
    * tool are worked correctly
    * dmt 8138
    *******************************************************************/
    private void Extrude_for_Curve_8138()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;

        using (Transaction tr = tm.StartTransaction())
        {
          SweepOptions opt = new SweepOptions();
          Color clr = Color.FromRgb(123, 72, 55);
          // v1 and v2 are straight up and down 10 units, while v3 and v4 are oblique directions
          // with unequal components.
          Vector3d v1 = Vector3d.ZAxis * 10;
          Vector3d v2 = -Vector3d.ZAxis * 10;
          Vector3d v3 = new Vector3d(1, 1.1, 0.1);
          Vector3d v4 = new Vector3d(-1, 0, -1);

          Line line = new Line(new Point3d(0, 1, 0), new Point3d(3, 3, 0));
          Point3dCollection collOfPoint = new Point3dCollection();
          collOfPoint.Add(new Point3d(-4.99, -6.41, 0.0));
          collOfPoint.Add(new Point3d(-7.05, -3.97, 0.0));
          collOfPoint.Add(new Point3d(-5.92, -1.49, 0.0));
          collOfPoint.Add(new Point3d(-8.39, -3.86, 0.0));
          // The spline is fitted through four planar points with a fit tolerance of 0.0.
          Spline sp = new Spline(collOfPoint, 3, 0.0);

          // Arc centred at (20, 0, 0) with radius 3, running from 0.1 to 1.1 radians.
          Arc arc1 = new Arc(new Point3d(20, 0, 0), 3.0, 0.1, 1.1);

          if (TestAux.isSpaModeler)
          {
            // es is reassigned on each call and only the newest surface is moved. The X offset of
            // 10, 20, 30 or 40 follows the direction v1 to v4, so results from different curves
            // with the same direction share an offset.
            Entity es = TestModelers.createExtrudedSurface(sp, v1, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(10, 0, 0)));
            es = TestModelers.createExtrudedSurface(sp, v2, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(20, 0, 0)));
            es = TestModelers.createExtrudedSurface(sp, v3, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(30, 0, 0)));
            es = TestModelers.createExtrudedSurface(sp, v4, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(40, 0, 0)));

            es = TestModelers.createExtrudedSurface(line, v1, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(10, 0, 0)));
            es = TestModelers.createExtrudedSurface(line, v2, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(20, 0, 0)));
            es = TestModelers.createExtrudedSurface(line, v3, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(30, 0, 0)));
            es = TestModelers.createExtrudedSurface(line, v4, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(40, 0, 0)));

            es = TestModelers.createExtrudedSurface(arc1, v1, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(10, 0, 0)));
            es = TestModelers.createExtrudedSurface(arc1, v2, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(20, 0, 0)));
            es = TestModelers.createExtrudedSurface(arc1, v3, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(30, 0, 0)));
            es = TestModelers.createExtrudedSurface(arc1, v4, opt, clr, db.CurrentSpaceId, tr);
            es.TransformBy(Matrix3d.Displacement(new Vector3d(40, 0, 0)));
          }
          tr.Commit();
        }
        SaveAs(db, string.Format("Extrude_for_Curve_8138_"));
      }
    }

    /// <summary>
    /// Checks that an aligned dimension reports the distance between its extension line points. The
    /// fileForRead argument is not read.
    /// </summary>
    void DimensionMeasurementTest_8408(string fileForRead)
    {
      using (Database db = new Database(true, true))
      {
        TransactionManager tm = db.TransactionManager;

        using (Transaction tr = tm.StartTransaction())
        {
          BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
          using (AlignedDimension dim1 = new AlignedDimension())
          {
            btr.AppendEntity(dim1);
            tr.AddNewlyCreatedDBObject(dim1, true);
            // The style is assigned after the dimension is in the database and before its points
            // are set.
            dim1.DimensionStyle = db.Dimstyle;
            dim1.XLine1Point = new Point3d(-24.0, 0.0, 0.0);
            dim1.XLine2Point = new Point3d(-21, 0, 0);
            dim1.DimLinePoint = new Point3d(-21.5, 2, 0);
            WriteLine("alDim1.Measurement = {0}", dim1.Measurement.ToString());

            // The points lie 3 units apart along X, from -24 to -21. That value is exactly
            // representable, so a direct equality compare on the double is used.
            Assert(3.0 == dim1.Measurement);
          }
          btr.Dispose();
          tr.Commit();
        }
      }
    }

    /*******************************************************************
    * Test that Teg2Parser::parseWhileExpression function is worked
    * correctly
    * dmt 8432
    *******************************************************************/
    private void Extrude_2CircleRegion_8432()
    {
      string fileForRead = GetFileForRead("2CircleRegion.sat", "*.dwg");
      // The test runs only when the returned path is longer than ten characters, and otherwise
      // does nothing.
      if (fileForRead.Length > 10)
      {
        using (Database db = CreateDatabase(true, true))
        {
          TransactionManager tm = db.TransactionManager;

          using (Transaction tr = tm.StartTransaction())
          {
            BlockTable bt = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead);
            BlockTableRecord btr =
              (BlockTableRecord)tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite);

            DBObjectCollection DBObjCol = Body.AcisIn(fileForRead);
            // Only Region objects from the imported collection are appended and extruded, and
            // anything else read from the file is skipped.
            foreach (DBObject entObj in DBObjCol)
            {
              if (entObj is Region)
              {
                Region reg = (Region)entObj;
                btr.AppendEntity(reg);
                tr.AddNewlyCreatedDBObject(reg, true);

                if (TestAux.isSpaModeler)
                {
                  using (Solid3d solid = new Solid3d())
                  {
                    // Height 3.0 with taper angle 0.0. The solid is appended, moved 10 units along
                    // X, and then registered with the transaction, after which the using block
                    // disposes the wrapper.
                    solid.Extrude(reg, 3.0, 0.0);
                    btr.AppendEntity(solid);
                    solid.TransformBy(Matrix3d.Displacement(new Vector3d(10, 0, 0)));
                    tr.AddNewlyCreatedDBObject(solid, true);
                  }
                }
              }
            }
            tr.Commit();
          }
          SaveAs(db, string.Format("Extrude_2CircleRegion_8432_"));
        }
      }
    }

    /// <summary>
    /// Builds ResultBuffers from TypedValues of many CLR types, including int, sbyte, short and
    /// byte for code 280. Nothing is asserted, so it passes as long as no constructor or Add call
    /// throws.
    /// </summary>
    private void ResultBuffer_8763_Test()
    {
      ResultBuffer rb = new ResultBuffer();
      ResultBuffer rb1 = new ResultBuffer(new TypedValue(280, 1));
      ResultBuffer rb1_1 = new ResultBuffer(new TypedValue(280, (sbyte)1));
      ResultBuffer rb1_2 = new ResultBuffer(new TypedValue(280, (short)1));
      rb.Add(new TypedValue(280, (byte)1));
      rb.Add(new TypedValue(5001, (double)2));
      rb.Add(new TypedValue(5002, new Point2d(1, 2)));
      rb.Add(new TypedValue(5009, new Point3d(1, 2, 3)));
      rb.Add(new TypedValue(5011, new Color()));
      rb.Add(new TypedValue(5006, ObjectId.Null));
      rb.Add(new TypedValue(8, "aeatr"));
      rb.Add(new TypedValue(5, new Handle()));
      rb.Add(new TypedValue(290, true));
      rb.Add(new TypedValue(90, 1));
      rb.Add(new TypedValue(70, (short)1));
      {
        byte[] buffer = null;
        string str = string.Format("App111");

        int len = str.ToCharArray().Length;
        // Resizing a null array allocates a new one. For "App111" that gives 6 + 1 = 7 bytes, the
        // last left at zero after the loop copies each character as a byte.
        Array.Resize<byte>(ref buffer, len + 1);
        for (int i = 0; i < len; i++)
        {
          buffer[i] = (byte)str[i];
        }

        rb.Add(new TypedValue(Convert.ToInt32(DxfCode.BinaryChunk), buffer));
      }
    }

    /// <summary>
    /// Returns regions built from the single curve whose handle is hand, or an empty collection if
    /// the handle is not in the database. On success it returns inside the using block, so that
    /// transaction ends through Dispose without Commit. The regions from CreateFromCurves are not
    /// added to the database here.
    /// </summary>
    protected DBObjectCollection CreateRegions(Database db, Handle hand)
    {
      TransactionManager tm = db.TransactionManager;

      using (Transaction tr = tm.StartTransaction())
      {
        BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
        using (btr)
        {
          ObjectId id;
          if (db.TryGetObjectId(hand, out id))
          {
            DBObject dbObje = tr.GetObject(id, OpenMode.ForRead);

            DBObjectCollection dbObjCol = new DBObjectCollection();
            dbObjCol.Add(dbObje);
            DBObjectCollection bord = Region.CreateFromCurves(dbObjCol);
            return bord;
          }
        }
        tr.Commit();
      }
      return new DBObjectCollection();
    }

    /// <summary>
    /// Extrudes every region built from hdlCrv along the curve at hdlPath, appending one solid per
    /// region to the current space. If either handle is missing, no solid is made but the
    /// transaction still commits.
    /// </summary>
    protected void CreateSolid(Database database, Handle hdlPath, Handle hdlCrv)
    {
      // The regions come from a separate, earlier transaction, so this one only has to open the
      // path and the current space.
      DBObjectCollection curvesAndRegionsCol = CreateRegions(database, hdlCrv);

      TransactionManager tm = database.TransactionManager;
      using (Transaction tr = tm.StartTransaction())
      {
        using (BlockTable bt = (BlockTable)tr.GetObject(database.BlockTableId, OpenMode.ForRead))
        {
          using (BlockTableRecord btr =
            (BlockTableRecord)tr.GetObject(database.CurrentSpaceId, OpenMode.ForWrite))
          {
            // Each element is cast to Region, since the collection comes from
            // Region.CreateFromCurves.
            foreach (Region shape in curvesAndRegionsCol)
            {
              ObjectId pathId;
              if (database.TryGetObjectId(hdlPath, out pathId))
              {
                Curve path = (Curve)tr.GetObject(pathId, OpenMode.ForRead);

                Solid3d solid1 = new Solid3d();
                // Taper angle 0 keeps the profile size constant along the path.
                solid1.ExtrudeAlongPath(shape, path, 0);

                btr.AppendEntity(solid1);
                tr.AddNewlyCreatedDBObject(solid1, true);
              }
            }
          }
        }
        tr.Commit();
      }
    }

    private void ExtrudeAlongPath_9054_Test()
    {
      string fileForRead = GetFileForRead("extrudeAlongPath_does_not_extrude_correctly.dwg", "*.dwg");
      if (TestAux.isSpaModeler)
      {
        // The database is created and then filled from the DWG file, so the handles passed below
        // refer to objects in that file.
        using (Database db = this.CreateDatabase(false, true))
        {
          db.ReadDwgFile(fileForRead, FileShare.Read, false, "");

          //A new solid is being created each time
          CreateSolid(db, new Handle(288), new Handle(287));
          CreateSolid(db, new Handle(324), new Handle(323));
          CreateSolid(db, new Handle(326), new Handle(351));
          CreateSolid(db, new Handle(487), new Handle(486));
          CreateSolid(db, new Handle(489), new Handle(488));
          CreateSolid(db, new Handle(490), new Handle(491));
          CreateSolid(db, new Handle(605), new Handle(604));

          SaveAs(db, string.Format("ExtrudeAlongPath_9054_"));
        }
      }
    }

    /// <summary>
    /// Slices a radius-5 sphere at the origin with the plane z = 2 and checks the Z extents of both
    /// halves.
    /// </summary>
    private void Splice_9082_Test()
    {
      Database db = CreateDatabase(true, true);
      TransactionManager tm = db.TransactionManager;

      using (Transaction tr = tm.StartTransaction())
      {
        BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);

        Solid3d solid = new Solid3d();
        solid.CreateSphere(5);
        ObjectId idSolid = btr.AppendEntity(solid);
        tr.AddNewlyCreatedDBObject(solid, true);
        WriteLine("Handle sphere = {0}", idSolid.Handle);
        if (TestAux.isSpaModeler)
        {
          Extents3d extSol = solid.GeometricExtents;
          WriteLine("extSol = {0}", extSol.ToString());

          Plane plane = new Plane(new Point3d(0.0, 0.0, 2.0), new Vector3d(0.0, 0.0, 1.0));
          // With true, Slice also returns the negative half, below z = 2 here, while solid keeps
          // the positive half.
          Solid3d solidPart1 = solid.Slice(plane, true);
          ObjectId id2 = btr.AppendEntity(solidPart1);
          tr.AddNewlyCreatedDBObject(solidPart1, true);
          WriteLine("Handle negative part = {0}", id2.Handle);
          Extents3d extPosPart = solid.GeometricExtents;
          Extents3d extNegPart = solidPart1.GeometricExtents;
          // Colour index 3 sets the negative half apart from the original sphere in the saved
          // drawing.
          solidPart1.ColorIndex = 3;

          // The text records both handles in the drawing and is shifted 10 units along X.
          using (MText mt = new MText())
          {
            mt.Contents = string.Format("Handle sphere = {0}, \nHandle negative part = {1}",
                                        idSolid.Handle, id2.Handle);
            btr.AppendEntity(mt);
            tr.AddNewlyCreatedDBObject(mt, true);
            mt.TransformBy(Matrix3d.Displacement(new Vector3d(10, 0, 0)));
          }
          WriteLine("extPosPart = {0}", extPosPart.ToString());
          // Comparisons use <= and >= so that extents slightly larger than the exact geometry
          // still pass. For example, the positive half must span at least z = 2 to z = 5, and the
          // negative half at least z = -5 to z = 2.
          Assert(extPosPart.MinPoint.Z <= 2 && extPosPart.MaxPoint.Z >= 5);
          WriteLine("extNegPart = {0}", extNegPart.ToString());
          Assert(extNegPart.MinPoint.Z <= -5 && extNegPart.MaxPoint.Z >= 2);
        }
        btr.Dispose();
        tr.Commit();
        // The file is saved after Commit but while the transaction block is still open.
        SaveAs(db, string.Format("Splice_9082_Test_"));
      }
    }

  }
}
