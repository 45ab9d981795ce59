/*
 * Tests that load drawing files into fresh databases and exercise 2D and 3D polylines found by
 * fixed handles, checking their vertices, first derivatives and how Straighten changes their
 * length. Each test builds a database with CreateDatabase, reads a file found by GetFileForRead,
 * then opens entities inside transactions. Errors from the library are accepted only when their
 * message matches an expected code, mostly "eInvalidInput". The PolylineStraighten and
 * Polyline3D_GetFirstDerivative helpers each open and close their own transaction per handle.
 * Because of that, the changes committed by one call are already in the database when the next
 * call runs.
 */
using System;

using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace TD_MgdTest
{
  partial class TestRegression : TestCore
  {
    void DbPolyLineTemplates_10787_Test(string fileForRead)
    {
      using (Database db = CreateDatabase(false, true))
      {
        string fileName = this.GetFileForRead("DbPolyLineTemplates.dwg", "*.dwg");
        db.ReadDwgFile(fileName, FileOpenMode.OpenForReadAndAllShare, false, "");

        this.CheckPolyline2d(db, new Handle(98), new Point3d(2, 32, 0), new Point3d(3, 38, 0), new Point3d(3.5, 39, 0), new Point3d(6, 44, 0), new Point3d(2, 32, 0), true);
        this.CheckPolyline2d(db, new Handle(103), new Point3d(12, 32, 0), new Point3d(13, 38, 0), new Point3d(13.5, 39, 0), new Point3d(16, 44, 0), new Point3d(12, 32, 0), true);
        this.CheckPolyline2d(db, new Handle(108), new Point3d(22, 32, 0), new Point3d(23, 38, 0), new Point3d(23.5, 39, 0), new Point3d(26, 44, 0), new Point3d(22, 32, 0), true);
        this.CheckPolyline2d(db, new Handle(113), new Point3d(32, 32, 0), new Point3d(33, 38, 0), new Point3d(33.5, 39, 0), new Point3d(36, 44, 0), new Point3d(32, 32, 0), true);
        this.CheckPolyline2d(db, new Handle(118), new Point3d(1, 12, 0), new Point3d(2, 12, 0), new Point3d(2.5, 13.5, 0), new Point3d(5, 12, 0), new Point3d(1, 12, 0), false);

        // The coordinates are exact binary fractions, for example 0.2421875 = 31/128. A double
        // therefore holds them without rounding.
        this.CheckPolyline2d(db, new Handle(123), new Point3d(11, 12, 0), new Point3d(11.2421875, 12.0234375, 0), new Point3d(11.35546875, 12.05859375, 0), new Point3d(11.6796875, 12.2109375, 0), new Point3d(11.875, 12.375, 0), false);
        this.CheckPolyline2d(db, new Handle(145), new Point3d(21, 12, 0), new Point3d(21.376953125, 12.123046875, 0), new Point3d(21.5712890625, 12.2724609375, 0), new Point3d(22.177734375, 12.791015625, 0), new Point3d(22.625, 13.125, 0), false);

        // Reads the derivative of the entity at handle 206 at whole-number and fractional
        // parameters. The first call that throws skips the rest, and its message must be
        // "eInvalidInput". If the handle is missing, nothing here runs.
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
          ObjectId objId;
          if(db.TryGetObjectId(new Handle(206), out objId))
          {
            // The as cast yields null when the object is not a Polyline2d. A call on null then
            // throws NullReferenceException, whose message fails the Assert in the catch.
            using (Polyline2d p2d = tr.GetObject(objId, OpenMode.ForRead) as Polyline2d)
            {
              WriteLine("  Start {0}", p2d);
              try
              {
                WriteLine("GetFirstDerivative(1) {0}", p2d.GetFirstDerivative(1));
                WriteLine("GetFirstDerivative(1.1) {0}", p2d.GetFirstDerivative(1.1));
                WriteLine("GetFirstDerivative(2) {0}", p2d.GetFirstDerivative(2));
                WriteLine("GetFirstDerivative(2.1) {0}", p2d.GetFirstDerivative(2.1));
                WriteLine("GetFirstDerivative(3) {0}", p2d.GetFirstDerivative(3));
              }
              catch (Exception ex)
              {
                Assert(ex.Message == "eInvalidInput");
              }
            }
          }
        }
      }
      
      WriteLine("    /////////////////////////////////////////");

      // Runs the same five 2D checks against the second file, then checks two 3D polylines, each
      // with a single expected point.
      using (Database db = CreateDatabase(false, true))
      {
        string fileName = this.GetFileForRead("Pl_PointAtParam.dwg", "*.dwg");
        db.ReadDwgFile(fileName, FileOpenMode.OpenForReadAndAllShare, false, "");

        this.CheckPolyline2d(db, new Handle(98), new Point3d(2, 32, 0), new Point3d(3, 38, 0), new Point3d(3.5, 39, 0), new Point3d(6, 44, 0), new Point3d(2, 32, 0), true);
        this.CheckPolyline2d(db, new Handle(103), new Point3d(12, 32, 0), new Point3d(13, 38, 0), new Point3d(13.5, 39, 0), new Point3d(16, 44, 0), new Point3d(12, 32, 0), true);
        this.CheckPolyline2d(db, new Handle(108), new Point3d(22, 32, 0), new Point3d(23, 38, 0), new Point3d(23.5, 39, 0), new Point3d(26, 44, 0), new Point3d(22, 32, 0), true);
        this.CheckPolyline2d(db, new Handle(113), new Point3d(32, 32, 0), new Point3d(33, 38, 0), new Point3d(33.5, 39, 0), new Point3d(36, 44, 0), new Point3d(32, 32, 0), true);
        this.CheckPolyline2d(db, new Handle(118), new Point3d(1, 12, 0), new Point3d(2, 12, 0), new Point3d(2.5, 13.5, 0), new Point3d(5, 12, 0), new Point3d(1, 12, 0), false);

        this.CheckPolyline3d(db, new Handle(123), new Point3d(11.5, 12, 0));
        this.CheckPolyline3d(db, new Handle(160), new Point3d(22, 12.5, 0));
      }
    }

    /// <summary>
    /// Straightens one polyline in its own transaction, opening it for write as a Polyline2d or
    /// Polyline3d depending on bIsPolyline2d. Any exception, including one from Commit, is caught
    /// and must carry "eInvalidInput". When that happens, Commit has not run, so the change is not
    /// saved.
    /// </summary>
    void PolylineStraighten(Database database, Handle hdl, bool bIsPolyline2d)
    {
      try
      {
        using (Transaction tr = database.TransactionManager.StartTransaction())
        {
          ObjectId objId;
          if (database.TryGetObjectId(hdl, out objId))
          {
            if (bIsPolyline2d)
              using (Polyline2d p2d = tr.GetObject(objId, OpenMode.ForWrite) as Polyline2d)
                p2d.Straighten();
            else
              using (Polyline3d p3d = tr.GetObject(objId, OpenMode.ForWrite) as Polyline3d)
                p3d.Straighten();
          }

          // Commit sits outside the if, so a transaction that changed nothing is still committed
          // when the handle is not found.
          tr.Commit();
        }
      }
      catch (Exception ex)
      {
        Assert(ex.Message == "eInvalidInput");
      }
    }
    
    /// <summary>
    /// Builds new polylines from the vertices of stored ones, straightens them and checks their
    /// lengths, then straightens the stored entities in place and saves the result. The same steps
    /// then run on a second file with a different 3D source handle and a different length window.
    /// </summary>
    void PolylineStraighten_10820_Test(string fileForRead)
    {
      using (Database db = CreateDatabase(false, true))
      {
        String fileName = this.GetFileForRead("DbPolyLineTemplates.dwg", "*.dwg");
        db.ReadDwgFile(fileName, FileOpenMode.OpenForReadAndAllShare, false, "");

        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
          ObjectId objId;

          if(db.TryGetObjectId(new Handle(103), out objId))
          {
            using (Polyline2d p2d = tr.GetObject(objId, OpenMode.ForRead) as Polyline2d)
            {
              using (BlockTableRecord curSpaceBlkTblRec = tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord)
              {
                Point3dCollection ptColl = new Point3dCollection();
                DoubleCollection bulges = new DoubleCollection();

                // Enumerating a Polyline2d yields the ObjectIds of its vertex sub-entities, which
                // must be opened one at a time to read Position.
                foreach (ObjectId vertexId in p2d)
                {
                  using (Vertex2d v = tr.GetObject(vertexId, OpenMode.ForRead) as Vertex2d)
                  {
                    ptColl.Add(v.Position);
                    // A bulge of 1.0 on every vertex makes each segment a semicircular arc. The
                    // straightened length should therefore differ from the curved one.
                    bulges.Add(1.0);
                  }
                }

                // Creates an open cubic-spline-fit polyline with elevation 2.0, start width 1.3
                // and end width 2.2, using the copied points and bulges. It is not yet in the
                // database.
                using (Polyline2d p2dNew = new Polyline2d(Poly2dType.CubicSplinePoly, ptColl, 2.0, false, 1.3, 2.2, bulges))
                {
                  // The length is read before Straighten so it can be compared afterwards. It must
                  // change, and the new value must land in the narrow window 12.79096 to 12.79097.
                  double dLength = p2dNew.Length;

                  p2dNew.Straighten();

                  WriteLine(" Counter before Length {0}", dLength);
                  WriteLine(" Counter after Length {0}", p2dNew.Length);
                  Assert(dLength != p2dNew.Length);
                  Assert(p2dNew.Length > 12.790960 && p2dNew.Length < 12.790970);

                  // AppendEntity puts the new polyline into current space before the transaction
                  // is told about it. Both steps must happen before Commit for the entity to be
                  // saved.
                  curSpaceBlkTblRec.AppendEntity(p2dNew);
                  tr.AddNewlyCreatedDBObject(p2dNew, true);

                  tr.Commit();
                }
              }
            }
          }
        }
        // Each of these calls uses its own transaction, which starts only after the one above has
        // been committed and disposed.
        PolylineStraighten(db, new Handle(98), true);
        PolylineStraighten(db, new Handle(103), true);
        PolylineStraighten(db, new Handle(108), true);
        PolylineStraighten(db, new Handle(113), true);

        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
          ObjectId objId;

          if (db.TryGetObjectId(new Handle(145), out objId))
          {
            using (Polyline3d p3d = tr.GetObject(objId, OpenMode.ForRead) as Polyline3d)
            {
              using (BlockTableRecord curSpaceBlkTblRec = tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord)
              {
                Point3dCollection ptColl = new Point3dCollection();

                foreach (ObjectId vertexId in p3d)
                {
                  using (PolylineVertex3d v = tr.GetObject(vertexId, OpenMode.ForRead) as PolylineVertex3d)
                  {
                    ptColl.Add(v.Position);
                  }
                }

                // Creates an open quadratic-spline 3D polyline from the copied vertex positions
                // alone. Polyline3d takes no bulges or widths.
                using (Polyline3d p3dNew = new Polyline3d(Poly3dType.QuadSplinePoly, ptColl, false))
                {
                  double dLength = p3dNew.Length;

                  p3dNew.Straighten();

                  WriteLine(" Counter before Length {0}", dLength);
                  WriteLine(" Counter after Length {0}", p3dNew.Length);
                  Assert(dLength != p3dNew.Length);
                  // The straightened 3D length must fall between 14.7078 and 14.7079.
                  Assert(p3dNew.Length > 14.707800 && p3dNew.Length < 14.707900);

                  // A second Straighten on an already straightened polyline has no assertion of
                  // its own. It has no catch here, so any exception ends the whole test.
                  p3dNew.Straighten();

                  curSpaceBlkTblRec.AppendEntity(p3dNew);
                  tr.AddNewlyCreatedDBObject(p3dNew, true);

                  tr.Commit();
                }
              }
            }
          }
        }
        // The false flag makes the helper cast each of these handles to Polyline3d.
        PolylineStraighten(db, new Handle(118), false);
        PolylineStraighten(db, new Handle(123), false);
        PolylineStraighten(db, new Handle(145), false);

        SaveAs(db, string.Format("PolylineStraighten_10820_Test_"));
      }

      // Repeats the sequence on the second file. Here the 3D source is handle 160, its window is
      // 15.47348 to 15.47349, and the repeated Straighten is applied to the 2D copy instead.
      using (Database db = CreateDatabase(false, true))
      {
        String fileName = this.GetFileForRead("Pl_PointAtParam.dwg", "*.dwg");
        db.ReadDwgFile(fileName, FileOpenMode.OpenForReadAndAllShare, false, "");

        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
          ObjectId objId;

          if (db.TryGetObjectId(new Handle(103), out objId))
          {
            using (Polyline2d p2d = tr.GetObject(objId, OpenMode.ForRead) as Polyline2d)
            {
              using (BlockTableRecord curSpaceBlkTblRec = tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord)
              {
                Point3dCollection ptColl = new Point3dCollection();
                DoubleCollection bulges = new DoubleCollection();

                foreach (ObjectId vertexId in p2d)
                {
                  using (Vertex2d v = tr.GetObject(vertexId, OpenMode.ForRead) as Vertex2d)
                  {
                    ptColl.Add(v.Position);
                    bulges.Add(1.0);
                  }
                }

                using (Polyline2d p2dNew = new Polyline2d(Poly2dType.CubicSplinePoly, ptColl, 2.0, false, 1.3, 2.2, bulges))
                {
                  double dLength = p2dNew.Length;

                  p2dNew.Straighten();

                  WriteLine(" Counter before Length {0}", dLength);
                  WriteLine(" Counter after Length {0}", p2dNew.Length);
                  Assert(dLength != p2dNew.Length);
                  Assert(p2dNew.Length > 12.790960 && p2dNew.Length < 12.790970);

                  p2dNew.Straighten();

                  curSpaceBlkTblRec.AppendEntity(p2dNew);
                  tr.AddNewlyCreatedDBObject(p2dNew, true);

                  tr.Commit();
                }
              }
            }
          }
        }
        PolylineStraighten(db, new Handle(98), true);
        PolylineStraighten(db, new Handle(103), true);
        PolylineStraighten(db, new Handle(108), true);
        PolylineStraighten(db, new Handle(113), true);

        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
          ObjectId objId;

          if (db.TryGetObjectId(new Handle(160), out objId))
          {
            using (Polyline3d p3d = tr.GetObject(objId, OpenMode.ForRead) as Polyline3d)
            {
              using (BlockTableRecord curSpaceBlkTblRec = tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite) as BlockTableRecord)
              {
                Point3dCollection ptColl = new Point3dCollection();

                foreach (ObjectId vertexId in p3d)
                {
                  using (PolylineVertex3d v = tr.GetObject(vertexId, OpenMode.ForRead) as PolylineVertex3d)
                  {
                    ptColl.Add(v.Position);
                  }
                }

                using (Polyline3d p3dNew = new Polyline3d(Poly3dType.QuadSplinePoly, ptColl, false))
                {
                  double dLength = p3dNew.Length;

                  p3dNew.Straighten();

                  WriteLine(" Counter before Length {0}", dLength);
                  WriteLine(" Counter after Length {0}", p3dNew.Length);
                  Assert(dLength != p3dNew.Length);
                  Assert(p3dNew.Length > 15.473480 && p3dNew.Length < 15.473490);

                  curSpaceBlkTblRec.AppendEntity(p3dNew);
                  tr.AddNewlyCreatedDBObject(p3dNew, true);

                  tr.Commit();
                }
              }
            }
          }
        }
        PolylineStraighten(db, new Handle(118), false);
        PolylineStraighten(db, new Handle(123), false);
        PolylineStraighten(db, new Handle(160), false);

        SaveAs(db, string.Format("PolylineStraighten_10820_Test2_"));
      }
    }

    /// <summary>
    /// Probes GetFirstDerivative on one 3D polyline. Negative parameters may succeed or throw
    /// "eInvalidInput". Then, from iStart upward, each integer parameter and the same value plus
    /// 0.1 are tried. A call that succeeds at an integer above iLastIndex fails the Assert.
    /// </summary>
    void Polyline3D_GetFirstDerivative(Database database, Handle hdl, int iStart, int iLastIndex)
    {
      try
      {
        using (Transaction tr = database.TransactionManager.StartTransaction())
        {
          ObjectId objId;
          if (database.TryGetObjectId(hdl, out objId))
          {
            using (Polyline3d p3d = tr.GetObject(objId, OpenMode.ForRead) as Polyline3d)
            {
              WriteLine("  Start {0}", p3d);
              try
              {
                // The first throwing call skips the remaining negative parameters, but the loop
                // below still runs.
                WriteLine("GetFirstDerivative(-0.1) {0}", p3d.GetFirstDerivative(-0.1));
                WriteLine("GetFirstDerivative(-0.9) {0}", p3d.GetFirstDerivative(-0.9));
                WriteLine("GetFirstDerivative(-1) {0}", p3d.GetFirstDerivative(-1));
              }
              catch (Exception ex)
              {
                Assert(ex.Message == "eInvalidInput");
              }
              try
              {
                WriteLine(" GetFirstDerivative(0) {0}", p3d.GetFirstDerivative(0));
                // Take handle 98 with iStart 3 and iLastIndex 4. The calls at 3, 3.1, 4 and 4.1
                // may succeed. GetFirstDerivative(5) must throw "eInvalidInput", or else Assert(5
                // <= 4) fails. The bound of 50 caps the loop if nothing throws.
                for (int counter = iStart; counter < 50; counter++)
                {
                  WriteLine(" GetFirstDerivative({0}) {1}", counter, p3d.GetFirstDerivative(counter));
                  Assert(counter <= iLastIndex);
                  WriteLine("   GetFirstDerivative({0}) {1}", counter + 0.1, p3d.GetFirstDerivative(counter + 0.1));
                }
              }
              catch (Exception ex)
              {
                Assert(ex.Message == "eInvalidInput");
              }
              WriteLine("  Finish");
            }
          }
        }
      }
      catch (Exception ex)
      {
        Assert(ex.Message == "eInvalidInput");
      }
    }
    
    /// <summary>
    /// Calls GetFirstDerivative on empty polylines that are not in any database. A 3D one may only
    /// fail with "eNullExtents" and a 2D one with "eInvalidInput". If neither call throws, nothing
    /// is asserted.
    /// </summary>
    void Polyline3D_GetFirstDerivative_10833_Test(string fileForRead)
    {
      Polyline3d p3d;
      try
      {
        p3d = new Polyline3d();
        WriteLine("GetFirstDerivative(0) {0}", p3d.GetFirstDerivative(0));
      }
      catch (Exception ex)
      {
        Assert(ex.Message == "eNullExtents");
      }
      Polyline2d p2d;
      try
      {
        p2d = new Polyline2d();
        WriteLine("GetFirstDerivative(0) {0}", p2d.GetFirstDerivative(0));
      }
      catch (Exception ex)
      {
        Assert(ex.Message == "eInvalidInput");
      }

      using (Database db = CreateDatabase(false, true))
      {
        string fileName = this.GetFileForRead("Polylines3d.dwg", "*.dwg");
        db.ReadDwgFile(fileName, FileOpenMode.OpenForReadAndAllShare, false, "");

        // Each pair is the first integer parameter to probe and the last one at which a derivative
        // may still succeed for that handle.
        Polyline3D_GetFirstDerivative(db, new Handle(98), 3, 4);
        Polyline3D_GetFirstDerivative(db, new Handle(103), 30, 32);
        Polyline3D_GetFirstDerivative(db, new Handle(140), 30, 32);
        Polyline3D_GetFirstDerivative(db, new Handle(177), 1, 3);
        Polyline3D_GetFirstDerivative(db, new Handle(182), 14, 16);
        Polyline3D_GetFirstDerivative(db, new Handle(204), 6, 8);
      }
    }
  }
}
