/*
 * Regression checks for how 3D and 2D polylines convert between points and curve parameters, plus
 * a check of empty and growing Extents3d and a helper that logs a DBObjectCollection. The
 * public-style entry methods build polylines in memory or read Polylines3d.dwg or Polylines2d.dwg.
 * They then hand the database, a handle and expected points to the per-entity helpers. Each helper
 * finds the entity by handle, opens it for read inside its own transaction and probes it. It
 * probes the start point, points shifted along X by 1e-11, 1e-10 and 1e-09, caller-supplied test
 * points, integer and fractional parameters, and EndParam on closed polylines. Results go through
 * WriteLine, and checks through Assert from TestCore, where any exception usually must carry the
 * message "eInvalidInput".
 */
using System;
using System.Collections.Generic;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.BoundaryRepresentation;
using OdDb = Teigha.DatabaseServices;

namespace TD_MgdTest
{
    partial class TestRegression : TestCore
    {
        /// <summary>
        /// Probes one Polyline3d found by handle. Its start point must map to parameter 0. Points
        /// nudged off the start along X must either give a nonzero parameter or fail with
        /// eInvalidInput. testPoint must give a nonzero parameter without throwing, and testPoint2
        /// must either succeed or fail with exactly testError. If the handle does not resolve,
        /// nothing is tested and the empty transaction is still committed.
        /// </summary>
        private void Polyline3D_GetParameterAtPoint(Database database, Handle hdl, 
            Point3d testPoint, Point3d testPoint2, string testError)
        {
            using (Transaction t = database.TransactionManager.StartTransaction())
            {
                ObjectId lwpoId;
                // TryGetObjectId returns false for a handle that is not in the database, so a
                // wrong handle makes the whole call a silent no-op rather than a failure.
                if (database.TryGetObjectId(hdl, out lwpoId))
                {
                    using (Polyline3d lwpo = (Polyline3d)t.GetObject(lwpoId, OpenMode.ForRead))
                    {
                        WriteLine("  Start {0}", lwpo);
                        // The start point is cached once so that every nudged point below is built
                        // from the same base coordinates.
                        Point3d ptLwpo0 = lwpo.StartPoint;

                        double dParam;

                        try
                        {
                            // The start of the curve is expected to map to exactly 0.0, with no
                            // tolerance allowed in the comparison.
                            dParam = lwpo.GetParameterAtPoint(ptLwpo0);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptLwpo0, dParam);
                            Assert(0.0 == dParam);

                            // The three offsets grow by powers of ten, from 1e-11 to 1e-09, and
                            // all lie along +X only. The first offset that makes
                            // GetParameterAtPoint throw ends this block and jumps to the catch.
                            Point3d ptTestLw1 = new Point3d(ptLwpo0.X + 1e-11, ptLwpo0.Y, ptLwpo0.Z);
                            dParam = lwpo.GetParameterAtPoint(ptTestLw1);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptTestLw1, dParam);
                            Assert(0.0 != dParam);

                            ptTestLw1 = new Point3d(ptLwpo0.X + 1e-10, ptLwpo0.Y, ptLwpo0.Z);
                            dParam = lwpo.GetParameterAtPoint(ptTestLw1);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptTestLw1, dParam);
                            Assert(0.0 != dParam);

                            ptTestLw1 = new Point3d(ptLwpo0.X + 1e-09, ptLwpo0.Y, ptLwpo0.Z);
                            dParam = lwpo.GetParameterAtPoint(ptTestLw1);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptTestLw1, dParam);
                            Assert(0.0 != dParam);

                            // Reaching this line means none of the three nudged points was
                            // rejected. The block is written to expect that at least one of them
                            // throws.
                            Assert(false);
                        }
                        catch (System.Exception ex)
                        {
                            // Only an "eInvalidInput" message passes, so an exception of any other
                            // kind from the probes above also fails the test.
                            Assert(ex.Message == "eInvalidInput");
                        }

                        try
                        {
                            // This mirrors the previous block with offsets along -X. For an open
                            // polyline these points lie before the start of the curve.
                            Point3d ptTestLw1 = new Point3d(ptLwpo0.X - 1e-11, ptLwpo0.Y, ptLwpo0.Z);
                            dParam = lwpo.GetParameterAtPoint(ptTestLw1);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptTestLw1, dParam);
                            Assert(0.0 != dParam);

                            ptTestLw1 = new Point3d(ptLwpo0.X - 1e-10, ptLwpo0.Y, ptLwpo0.Z);
                            dParam = lwpo.GetParameterAtPoint(ptTestLw1);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptTestLw1, dParam);
                            Assert(0.0 != dParam);

                            ptTestLw1 = new Point3d(ptLwpo0.X - 1e-09, ptLwpo0.Y, ptLwpo0.Z);
                            dParam = lwpo.GetParameterAtPoint(ptTestLw1);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptTestLw1, dParam);
                            Assert(0.0 != dParam);

                            Assert(false);
                        }
                        catch (System.Exception ex)
                        {
                            Assert(ex.Message == "eInvalidInput");
                        }

                        WriteLine("  Second part");
                        // Parameters 1 and 2 are only logged, which shows where the second and
                        // third vertices lie. A polyline with fewer vertices may throw here, and
                        // this call has no catch.
                        WriteLine("GetPointAtParameter(1) {0}", lwpo.GetPointAtParameter(1));
                        WriteLine("GetPointAtParameter(2) {0}", lwpo.GetPointAtParameter(2));

                        // testPoint lies outside any try block, so it must lie on the curve. Both
                        // a thrown exception and a result of 0.0 fail.
                        dParam = lwpo.GetParameterAtPoint(testPoint);
                        WriteLine("GetParameterAtPoint({0}) {1}", testPoint, dParam);
                        Assert(0.0 != dParam);

                        try
                        {
                            // An empty testError means this point is expected to resolve, because
                            // any real exception message would not equal "". Handle 204 passes
                            // "eInvalidInput" instead.
                            dParam = lwpo.GetParameterAtPoint(testPoint2);
                            WriteLine("GetParameterAtPoint({0}) {1}", testPoint2, dParam);
                            Assert(0.0 != dParam);
                        }
                        catch (System.Exception ex)
                        {
                            Assert(ex.Message == testError);
                        }

                        // Only closed polylines wrap back to the start, so EndParam and a value
                        // just below it are round-tripped through point and parameter. The results
                        // are logged without assertions.
                        if (lwpo.Closed)
                        {
                            WriteLine("  EndParam");
                            Point3d ptEndParam = lwpo.GetPointAtParameter(lwpo.EndParam);
                            WriteLine("GetPointAtParameter({0}) {1}", lwpo.EndParam, ptEndParam);
                            dParam = lwpo.GetParameterAtPoint(ptEndParam);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptEndParam, dParam);
                            
                            Point3d ptEndParam2 = lwpo.GetPointAtParameter(lwpo.EndParam - 0.1);
                            WriteLine("GetPointAtParameter({0}) {1}", lwpo.EndParam - 0.1, ptEndParam2);
                            dParam = lwpo.GetParameterAtPoint(ptEndParam2);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptEndParam2, dParam);
                        }

                        WriteLine("  Finish");
                    }
                }
                // The commit runs even though the entity was only read, which ends the transaction
                // normally instead of aborting it on dispose.
                t.Commit();
            }
        }

        /// <summary>
        /// Runs edge cases first and then real drawings. An empty Polyline3d outside any database
        /// must fail with "eNullExtents". A one-vertex Polyline3d in model space must fail with
        /// "eInvalidInput". The helper above then runs on six polylines read from Polylines3d.dwg.
        /// </summary>
        private void Polyline3D_GetParameterAtPoint_10842()
        {
            using (Polyline3d pline = new Polyline3d())
            {
                try
                {
                    // With no vertices there is no geometry, so the expected error here differs
                    // from the eInvalidInput that the 2D variant expects.
                    WriteLine("GetParameterAtPoint(0) {0}", pline.GetParameterAtPoint(Point3d.Origin));
                }
                catch (System.Exception ex)
                {
                    Assert(ex.Message == "eNullExtents");
                }
            }

            using (Database db = CreateDatabase(true, true))
            {
                using (Transaction t = db.TransactionManager.StartTransaction())
                {
                    using (BlockTableRecord ms = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
                    {
                        using (Polyline3d pline = new Polyline3d())
                        {
                            // The polyline is added to the space and registered with the
                            // transaction before AppendVertex. AppendVertex is then given a
                            // polyline that already belongs to the database.
                            ms.AppendEntity(pline);
                            t.AddNewlyCreatedDBObject(pline, true);

                            Point3d pt = new Point3d(0, 0, 0);
                            PolylineVertex3d vert = new PolylineVertex3d(pt);
                            
                            // Only one vertex is appended, at the origin, so the polyline has no
                            // segment even though Point3d.Origin coincides with its only point.
                            pline.AppendVertex(vert);
                            
                            try
                            {
                                WriteLine("GetParameterAtPoint(0) {0}", pline.GetParameterAtPoint(Point3d.Origin));
                            }
                            catch (System.Exception ex)
                            {
                                Assert(ex.Message == "eInvalidInput");
                            }
                            // The vertex wrapper is disposed explicitly because it was created
                            // with new and is not covered by a using block.
                            vert.Dispose();
                        }
                    }

                    t.Commit();
                }
            }

            using (Database db2 = CreateDatabase(false, true))
            {
                string fileForRead = GetFileForRead("Polylines3d.dwg", "*.dwg");
                // The drawing opens for read and write without sharing, with code-page conversion
                // off and an empty password.
                db2.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndWriteNoShare, false, "");

                // These points are fed to the helper as testPoint and testPoint2. For example,
                // handle 98 must resolve (3, 15, 7) to a nonzero parameter, and (4, 20, 1) must
                // resolve too because testError is empty.
                Polyline3D_GetParameterAtPoint(db2, new Handle(98), new Point3d(3, 15, 7), new Point3d(4, 20, 1), "");
                Polyline3D_GetParameterAtPoint(db2, new Handle(103), new Point3d(12.2497398543184, 13.9037460978148,
                                               4.29500520291363), new Point3d(12.4828303850156, 14.340790842872,
                                               4.8735691987513), "");
                Polyline3D_GetParameterAtPoint(db2, new Handle(140), new Point3d(23.0189151085898, 15.8607409396574,
                                               4.79678985823459), new Point3d(23.1899958600472, 16.3892226958925,
                                               4.58677117250176), "");

                Polyline3D_GetParameterAtPoint(db2, new Handle(177), new Point3d(3, -5, 7), new Point3d(4, 0, 1), "");
                Polyline3D_GetParameterAtPoint(db2, new Handle(182), new Point3d(11.4765625, -7.2578125, 1.59375),
                                               new Point3d(11.90625, -6.53125, 2.875), "");
                //eInvalidInput now
                Polyline3D_GetParameterAtPoint(db2, new Handle(204), new Point3d(21.705078125, -6.810546875, 2.0546875),
                                               new Point3d(22.328125, -5.609375, 3.1251), "eInvalidInput");
            }
        }

        /// <summary>
        /// Tolerance probe for a Polyline2d around any point. With bCheck true, testPoint must map
        /// to exactly 0.0, and one of the +X and one of the -X nudges must throw eInvalidInput.
        /// With bCheck false, the results are only logged, but any exception must still be
        /// eInvalidInput.
        /// </summary>
        private void Polyline2D_GetParameterAtPoint_Tol(Polyline2d pline,
                                                       Point3d testPoint, bool bCheck)
        {
            double dParam;

            try
            {
                dParam = pline.GetParameterAtPoint(testPoint);
                WriteLine("GetParameterAtPoint({0}) {1}", testPoint, dParam);

                // Only the start-point call passes bCheck=true, because only there is 0.0 the
                // known answer. The caller's test points may sit at any parameter.
                if (bCheck)
                    Assert(0.0 == dParam);

                // The nudged points are not asserted here. Success or failure shows only in the
                // log and through the message check in the catch.
                Point3d pt = new Point3d(testPoint.X + 1e-11, testPoint.Y, testPoint.Z);
                dParam = pline.GetParameterAtPoint(pt);
                WriteLine("GetParameterAtPoint({0}) {1}", pt, dParam);

                pt = new Point3d(testPoint.X + 1e-10, testPoint.Y, testPoint.Z);
                dParam = pline.GetParameterAtPoint(pt);
                WriteLine("GetParameterAtPoint({0}) {1}", pt, dParam);

                pt = new Point3d(testPoint.X + 1e-09, testPoint.Y, testPoint.Z);
                dParam = pline.GetParameterAtPoint(pt);
                WriteLine("GetParameterAtPoint({0}) {1}", pt, dParam);

                // With bCheck the block expects a throw before this line, so reaching it means
                // every +X nudge was accepted.
                if (bCheck)
                    Assert(false);
            }
            catch (System.Exception ex)
            {
                Assert(ex.Message == "eInvalidInput");
            }

            try
            {
                // There are separate try blocks for +X and -X, so an exception on the + side does
                // not skip the - side probes.
                Point3d pt = new Point3d(testPoint.X - 1e-11, testPoint.Y, testPoint.Z);
                dParam = pline.GetParameterAtPoint(pt);
                WriteLine("GetParameterAtPoint({0}) {1}", pt, dParam);

                pt = new Point3d(testPoint.X - 1e-10, testPoint.Y, testPoint.Z);
                dParam = pline.GetParameterAtPoint(pt);
                WriteLine("GetParameterAtPoint({0}) {1}", pt, dParam);

                pt = new Point3d(testPoint.X - 1e-09, testPoint.Y, testPoint.Z);
                dParam = pline.GetParameterAtPoint(pt);
                WriteLine("GetParameterAtPoint({0}) {1}", pt, dParam);

                if (bCheck)
                    Assert(false);
            }
            catch (System.Exception ex)
            {
                Assert(ex.Message == "eInvalidInput");
            }
        }

        /// <summary>
        /// Runs the tolerance probe on the start point with checks, then on two caller points
        /// without checks. It then round-trips parameters 1 to 49 and i+0.2 through
        /// GetPointAtParameter and GetParameterAtPoint. For a closed polyline it also probes
        /// EndParam and values 0.1 above and below it.
        /// </summary>
        private void Polyline2D_GetParameterAtPoint(Database database, Handle hdl,
                                                    Point3d testPoint, Point3d testPoint2)
        {
            using (Transaction t = database.TransactionManager.StartTransaction())
            {
                ObjectId lwpoId;
                if (database.TryGetObjectId(hdl, out lwpoId))
                {
                    using (Polyline2d lwpo = (Polyline2d)t.GetObject(lwpoId, OpenMode.ForRead))
                    {
                        WriteLine("  Start {0}", lwpo);

                        // The start point is the only call with bCheck=true, so only it must map
                        // to exactly 0.0 and reject the nudged points.
                        Polyline2D_GetParameterAtPoint_Tol(
                            lwpo, lwpo.StartPoint, true);

                        WriteLine("-------------- Test point --------------");
                        Polyline2D_GetParameterAtPoint_Tol(
                            lwpo, testPoint, false);

                        WriteLine("-------------- Test point 2 --------------");
                        Polyline2D_GetParameterAtPoint_Tol(
                            lwpo, testPoint2, false);
                       
                        WriteLine("  Second part /////////////////////////////////");

                        try
                        {
                            // The bound of 49 does not come from EndParam, so for short polylines
                            // the loop runs past the last valid parameter. The shared catch
                            // accepts only eInvalidInput as the way the loop ends early.
                            for (int i = 1; i < 50; i++)
                            {
                                double dParam = (double)i;
                                Point3d pt = lwpo.GetPointAtParameter(dParam);
                                WriteLine("GetPointAtParameter({0}) {1}", dParam, pt);
                                double dParam2 = lwpo.GetParameterAtPoint(pt);
                                WriteLine("GetParameterAtPoint({0}) {1}", pt, dParam2);

                                // Each step also samples a fractional parameter. For i=2 that is
                                // 2.2, the parameter that Polyline2D_GetPointAtParameter checks
                                // for handle 98 at X above 5.36655351.
                                dParam+= 0.2;
                                pt = lwpo.GetPointAtParameter(dParam);
                                WriteLine("GetPointAtParameter({0}) {1}", dParam, pt);
                                dParam2 = lwpo.GetParameterAtPoint(pt);
                                WriteLine("GetParameterAtPoint({0}) {1}", pt, dParam2);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            Assert(ex.Message == "eInvalidInput");
                        }

                        if (lwpo.Closed)
                        {
                            WriteLine("---Closed---");
                            WriteLine("  EndParam");
                            // These calls have no try, so on a closed polyline EndParam and
                            // EndParam±0.1 must all be accepted. The +0.1 case relies on the
                            // closed polyline accepting a parameter past EndParam.
                            Point3d ptEndParam = lwpo.GetPointAtParameter(lwpo.EndParam);
                            WriteLine("GetPointAtParameter({0}) {1}", lwpo.EndParam, ptEndParam);
                            double dParam = lwpo.GetParameterAtPoint(ptEndParam);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptEndParam, dParam);

                            Point3d ptEndParam2 = lwpo.GetPointAtParameter(lwpo.EndParam + 0.1);
                            WriteLine("GetPointAtParameter({0}) {1}", lwpo.EndParam + 0.1, ptEndParam2);
                            dParam = lwpo.GetParameterAtPoint(ptEndParam2);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptEndParam2, dParam);

                            Point3d ptEndParam3 = lwpo.GetPointAtParameter(lwpo.EndParam - 0.1);
                            WriteLine("GetPointAtParameter({0}) {1}", lwpo.EndParam - 0.1, ptEndParam3);
                            dParam = lwpo.GetParameterAtPoint(ptEndParam3);
                            WriteLine("GetParameterAtPoint({0}) {1}", ptEndParam3, dParam);
                        }

                        WriteLine("  Finish");
                    }
                }
                t.Commit();
            }
        }

        /// <summary>
        /// This is the 2D counterpart of the 3D edge-case test. Here both the empty polyline and
        /// the one-vertex polyline must fail with "eInvalidInput". Eight polylines from
        /// Polylines2d.dwg are then probed.
        /// </summary>
        private void Polyline2D_GetParameterAtPoint_10842()
        {
            using (Polyline2d pline = new Polyline2d())
            {
                try
                {
                    WriteLine("GetParameterAtPoint(0) {0}", pline.GetParameterAtPoint(Point3d.Origin));
                }
                catch (System.Exception ex)
                {
                    Assert(ex.Message == "eInvalidInput");
                }
            }

            using (Database db = CreateDatabase(true, true))
            {
                using (Transaction t = db.TransactionManager.StartTransaction())
                {
                    using (BlockTableRecord ms = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
                    {
                        using (Polyline2d pline = new Polyline2d())
                        {
                            ms.AppendEntity(pline);
                            t.AddNewlyCreatedDBObject(pline, true);

                            // The vertex is placed at (1, 1, 1) with bulge 1, zero start and end
                            // widths, and tangent 0. The queried origin is therefore not even at
                            // the only vertex.
                            Vertex2d vert = new Vertex2d(new Point3d(1, 1, 1), 1, 0, 0, 0);
                            pline.AppendVertex(vert);

                            try
                            {
                                WriteLine("GetParameterAtPoint(0) {0}", pline.GetParameterAtPoint(Point3d.Origin));
                            }
                            catch (System.Exception ex)
                            {
                                Assert(ex.Message == "eInvalidInput");
                            }
                            // The wrapper created with new is released by hand once the probe is
                            // done.
                            vert.Dispose();
                        }
                    }

                    t.Commit();
                }
            }

            using (Database db2 = CreateDatabase(false, true))
            {
                string fileForRead = GetFileForRead("Polylines2d.dwg", "*.dwg");
                db2.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndWriteNoShare, false, "");

                // Handle 98 is probed twice. The second pass uses (5.36655351021,
                // 9.79418075895763, 0), the point that parameter 2.2 yields for this polyline in
                // the GetPointAtParameter test below.
                Polyline2D_GetParameterAtPoint(db2, new Handle(98), new Point3d(4, 10, 1), new Point3d(14, 10, 2));
                WriteLine("-----------------------------------------------------------------------------------------------------");
                Polyline2D_GetParameterAtPoint(db2, new Handle(98), new Point3d(5.36655351021, 9.79418075895763, 0.0), 
                                                                    new Point3d(4.0, 10.0, 0.0));

                Polyline2D_GetParameterAtPoint(db2, new Handle(105), new Point3d(4.07266088406376, 33.6986892561451, 0.0), 
                                                                     new Point3d(3.0, 34.0, 0.0));
                Polyline2D_GetParameterAtPoint(db2, new Handle(111), new Point3d(15.36655351021, 9.79418075895763, 0.0), 
                                                                     new Point3d(20.0, 12.0, 0.0));
                Polyline2D_GetParameterAtPoint(db2, new Handle(118), new Point3d(13.0, 34.0, 0.0), 
                                                                     new Point3d(21.0104145323633, 39.9402419397332, 0.0));

                Polyline2D_GetParameterAtPoint(db2, new Handle(124), new Point3d(25.36655351021, 9.79418075895763, 0.0),
                                                                     new Point3d(24, 10, 0.0));
                Polyline2D_GetParameterAtPoint(db2, new Handle(131), new Point3d(27.9851637645827, 40.0456612374975, 0.0), 
                                                                     new Point3d(28, 42, 0.0));

                Polyline2D_GetParameterAtPoint(db2, new Handle(137), new Point3d(39.7941807589576, 10.63344648979, 0.0),
                                                                     new Point3d(40, 12, 0.0));
                Polyline2D_GetParameterAtPoint(db2, new Handle(144), new Point3d(41.0104145323633, 39.9402419397332, 0.0),
                                                                     new Point3d(38, 42, 0.0));
            }
        }
        /// <summary>
        /// Runs the 3D and then the 2D GetParameterAtPoint checks. Both read their own drawings, so
        /// fileForRead is not passed on.
        /// </summary>
        private void Polylines_GetParameterAtPoint_10842_Test(string fileForRead)
        {
            Polyline3D_GetParameterAtPoint_10842();
            Polyline2D_GetParameterAtPoint_10842();
        }
        
        /// <summary>
        /// Logs each vertex's position and bulge, then EndParam. It samples points at each integer
        /// parameter i below EndParam, at i+0.2, and at two further tiny steps. It then requires
        /// the point at dParam to have an X strictly greater than dX. Closed polylines also get
        /// EndParam and EndParam±0.1 sampled.
        /// </summary>
        private void Polyline2D_GetPointAtParameter(Database database, Handle hdl, double dParam, double dX)
        {
            using (Transaction t = database.TransactionManager.StartTransaction())
            {
                ObjectId lwpoId;
                if (database.TryGetObjectId(hdl, out lwpoId))
                {
                    WriteLine("  Polyline2d points");

                    using (Polyline2d lwpo = (Polyline2d)t.GetObject(lwpoId, OpenMode.ForRead))
                    {
                        // Enumerating a Polyline2d yields the ObjectIds of its vertices, and each
                        // one is opened for read in the same transaction.
                        foreach (ObjectId id in lwpo)
                        {
                            using (Vertex2d vert = (Vertex2d)t.GetObject(id, OpenMode.ForRead))
                            {
                                WriteLine("Position {0}  Bulge {1}",
                                    vert.Position, vert.Bulge);
                            }
                        }

                        WriteLine("  Start {0}", lwpo);
                        double endParam = lwpo.EndParam;
                        WriteLine("  EndParam {0}", endParam);

                        // The loop runs only while i is less than EndParam. For an EndParam of 4
                        // it samples i = 1, 2 and 3, and so never reaches the end parameter
                        // itself.
                        for (int i = 1; i < endParam; i++)
                        {
                            double dParam1 = (double)i;
                            Point3d pt1 = lwpo.GetPointAtParameter(dParam1);
                            WriteLine("GetPointAtParameter({0}) {1}", dParam1, pt1);

                            // Starting at i+0.2, each further parameter adds 1e-11 and then 1e-9
                            // to the previous one. For i=1 the sequence is 1.2, 1.20000000001 and
                            // 1.20000000101.
                            dParam1+=0.2;
                            Point3d pt2 = lwpo.GetPointAtParameter(dParam1);
                            WriteLine("GetPointAtParameter({0}) {1}", dParam1, pt2);

                            dParam1 = dParam1 + 0.00000000001;
                            Point3d pt22 = lwpo.GetPointAtParameter(dParam1);
                            WriteLine("GetPointAtParameter({0}) {1}", dParam1, pt22);

                            dParam1 = dParam1 + 0.000000001;
                            Point3d pt222 = lwpo.GetPointAtParameter(dParam1);
                            WriteLine("GetPointAtParameter({0}) {1}", dParam1, pt222);
                        }

                        Point3d pt = lwpo.GetPointAtParameter(dParam);
                        // For example, handle 98 with dParam 2.2 passes when X exceeds 5.36655351,
                        // while its point logged elsewhere is X 5.36655351021. An X at or below dX
                        // fails.
                        Assert(pt.X > dX && dX < (pt.X + 1e-8));

                        if (lwpo.Closed)
                        {
                            WriteLine("---Closed---");
                            WriteLine("  EndParam");
                            Point3d ptEndParam = lwpo.GetPointAtParameter(lwpo.EndParam);
                            WriteLine("GetPointAtParameter({0}) {1}",
                                lwpo.EndParam, ptEndParam);
                            Point3d ptEndParam2 = lwpo.GetPointAtParameter(lwpo.EndParam + 0.1);
                            WriteLine("GetPointAtParameter({0}) {1}",
                                lwpo.EndParam + 0.1, ptEndParam2);
                            Point3d ptEndParam3 = lwpo.GetPointAtParameter(lwpo.EndParam - 0.1);
                            WriteLine("GetPointAtParameter({0}) {1}",
                                lwpo.EndParam - 0.1, ptEndParam3);
                        }

                        WriteLine("  Finish");
                    }
                }
                t.Commit();
            }
        }

        /// <summary>
        /// Reads Polylines2d.dwg directly instead of the passed file. It checks eight polylines by
        /// handle, with expected X values that pair parameter 2.2 or 1.2 with the lower bound for X
        /// at that parameter.
        /// </summary>
        private void Polyline2d_GetPointAtParameter_Test(string fileForRead)
        {
            using (Database db2 = CreateDatabase(false, true))
            {
                string file = GetFileForRead("Polylines2d.dwg", "*.dwg");
            
                db2.ReadDwgFile(file, FileOpenMode.OpenForReadAndWriteNoShare, false, "");

                // The handles alternate between parameter 2.2 and 1.2. Expected X grows by about
                // 10 from one pair to the next, from 5.37 to 35.37 and from 4.07 to 34.07. Handle
                // 118 is the only one given one more decimal.
                Polyline2D_GetPointAtParameter(db2, new Handle(98), 2.2, 5.36655351);
                Polyline2D_GetPointAtParameter(db2, new Handle(105), 1.2, 4.07266088);
                Polyline2D_GetPointAtParameter(db2, new Handle(111), 2.2, 15.36655351);
                Polyline2D_GetPointAtParameter(db2, new Handle(118), 1.2, 14.072660884);
                Polyline2D_GetPointAtParameter(db2, new Handle(124), 2.2, 25.36655351);
                Polyline2D_GetPointAtParameter(db2, new Handle(131), 1.2, 24.07266088);
                Polyline2D_GetPointAtParameter(db2, new Handle(137), 2.2, 35.36655351);
                Polyline2D_GetPointAtParameter(db2, new Handle(144), 1.2, 34.07266088);
            }
        }

        /// <summary>
        /// Checks that a default Extents3d starts inverted, with min above max on every axis and
        /// nonzero X and Y. It then checks that adding six points one by one never leaves min X or
        /// min Y at zero. That shows the bounds start from the first added point rather than from
        /// the origin.
        /// </summary>
        private void Extents3d_10405_Test(string fileForRead)
        {
            List<Point3d> listPoint = new List<Point3d>();
            listPoint.Add(new Point3d(100, 161, 10));
            listPoint.Add(new Point3d(110, 151, 12));
            listPoint.Add(new Point3d(120, 141, 11));
            listPoint.Add(new Point3d(130, 131, 12));
            listPoint.Add(new Point3d(140, 121, 12));
            listPoint.Add(new Point3d(150, 111, 12));

            // A default Extents3d holds the empty, inverted bounds checked below, not a zero box
            // at the origin.
            Extents3d ext = new Extents3d();
            WriteLine("{0}-{1}", ext.MinPoint, ext.MaxPoint);

            Assert(ext.MinPoint.X > ext.MaxPoint.X);
            Assert(ext.MinPoint.Y > ext.MaxPoint.Y);
            Assert(ext.MinPoint.Z > ext.MaxPoint.Z);
            // Nonzero X and Y bounds show the empty extents are not a zero-sized box at the
            // origin. That matters because all the points added later have positive coordinates.
            Assert(0.0 != ext.MinPoint.X);
            Assert(0.0 != ext.MaxPoint.X);
            Assert(0.0 != ext.MinPoint.Y);
            Assert(0.0 != ext.MaxPoint.Y);

            // After the first point both min and max equal (100, 161, 10). After all six, min is
            // (100, 111, 10) and max is (150, 161, 12). A zero min here would mean the origin had
            // been included.
            foreach (Point3d pt in listPoint)
            {
                ext.AddPoint(pt);
                WriteLine("{0}-{1}", ext.MinPoint, ext.MaxPoint);

                Assert(0.0 != ext.MinPoint.X);
                Assert(0.0 != ext.MinPoint.Y);
            }
        }
        /// <summary>
        /// Logs the collection's Count and then each object's Handle, ObjectId and IsDisposed,
        /// without opening, changing or disposing any of them.
        /// </summary>
        private void PrintDBObjectCollection(DBObjectCollection objColl)
        {
            WriteLine("DBObjectCollection.Count {0}", objColl.Count);
            foreach (DBObject dbObj in objColl)
            {
                WriteLine("Handle {0}  ObjectId {1}", dbObj.Handle, dbObj.ObjectId);
                WriteLine(" IsDisposed {0}", dbObj.IsDisposed);
            }
        }

    }
}
