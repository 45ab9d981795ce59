/*
 * Exercises the NURBS surface entity through the Teigha .NET API: each method builds or loads a
 * surface, then asserts on its queries, edits and derived curves. The first method builds surfaces
 * from explicit control points, weights and knots in a new database, commits them and saves the
 * result. The part-two and removal checks read NURBSurface.dwg, NURBSurface2.dwg or
 * NURBSurface3.dwg, open one surface by handle for write and abort their transaction. The explode
 * check commits its curves and saves a copy. RemoveControlPoints reloads the drawing on every
 * call, so each removal starts from the stored surface. Most edits and assertions run only when
 * TestAux.isSpaModeler is set.
 */
using System;
using Teigha.Geometry;
using Teigha.BoundaryRepresentation;
using Teigha.DatabaseServices;
using NurbSurface = Teigha.DatabaseServices.NurbSurface;

#pragma warning disable 618

namespace TD_MgdTest
{
    partial class TestModelers : TestCore
    {
        /// <summary>
        /// Builds a flat degree-1 patch and a cubic-by-linear surface from arrays and checks the
        /// counts, parameters and geometry that follow from those arrays. It then edits and
        /// evaluates the surfaces and saves the database. The transaction and save always run, but
        /// the surfaces are created only under TestAux.isSpaModeler.
        /// </summary>
        private void NurbSurface_class_9779_Test()
        {
            // 9779: NurbSurface class (Spline and Nurbsurface classes semantic part)
            var strStartDwgFilename = GetFileForRead("NURBSurface.dwg", "*.dwg");
            var dbMain = CreateDatabase(true, true);  // new database
            var tm = dbMain.TransactionManager;

            // The transaction is committed at the end so that the appended surfaces are present
            // when the database is saved.
            using (var ts = tm.StartTransaction())
            {
                using (var mSpace = (BlockTableRecord)ts.GetObject(dbMain.CurrentSpaceId, OpenMode.ForWrite))
                {
                    if (TestAux.isSpaModeler)
                    {
                        // spa.testcode(9779) tests 22-25
                        var ctrlPntArray = new Point3dCollection();
                        // The assertions below expect control points in U-major order, so with 2
                        // points per V line the flat index is u*2 + v. That puts testPoint1 at
                        // (0,1) and testPoint2 at (1,0).
                        var testPoint1 = new Point3d(5.0, 10.0, 7.0);
                        var testPoint2 = new Point3d(10.0, 5.0, 7.0);
                        ctrlPntArray.Add(new Point3d(5.0, 5.0, 7.0));
                        ctrlPntArray.Add(testPoint1);
                        ctrlPntArray.Add(testPoint2);
                        ctrlPntArray.Add(new Point3d(10.0, 10.0, 7.0));

                        // Clamped degree-1 knots: count = control points + degree + 1 = 2 + 1 + 1
                        // = 4, and the single interval from -1 to 1 is the parameter range. The
                        // same collection serves for both U and V.
                        var kV = new KnotCollection();
                        kV.Add(-1.0);
                        kV.Add(-1.0);
                        kV.Add(1.0);
                        kV.Add(1.0);

                        // All four weights are zero; the later IsRational and GetWeight assertions
                        // expect the surface to come out non-rational with these inputs.
                        var weightsArray = new DoubleCollection(new [] {0.0, 0.0, 0.0, 0.0});

                        // Degree 1 by 1 with 2 x 2 points, all at z = 7, so the surface is a flat
                        // patch over the square 5..10 in X and Y.
                        var nSurf1 = new NurbSurface(1, 1, false, 2, 2, ctrlPntArray,
                            weightsArray, kV, kV);

                        mSpace.AppendEntity(nSurf1);
                        ts.AddNewlyCreatedDBObject(nSurf1, true);

                        TestBrep.BrepDump(nSurf1);

                        // Second surface from the same arrays; it is dumped and appended, but only
                        // nSurf1 is queried below.
                        var nSurf = new NurbSurface(1, 1, false, 2, 2, ctrlPntArray,
                            weightsArray, kV, kV);

                        mSpace.AppendEntity(nSurf);
                        ts.AddNewlyCreatedDBObject(nSurf, true);

                        TestBrep.BrepDump(nSurf);
                        // Queries
                        var numUpoints = nSurf1.NumberOfControlPointsInU;
                        // Expected counts follow from the inputs: 2 points and degree 1 per
                        // direction give 4 knots, and one nonzero knot interval gives 1 span.
                        Assert(2 == numUpoints);
                        var numVpoints = nSurf1.NumberOfControlPointsInV;
                        Assert(2 == numVpoints);
                        var numUKnots = nSurf1.NumberOfKnotsInU;
                        Assert(4 == numUKnots);
                        var numVKnots = nSurf1.NumberOfKnotsInV;
                        Assert(4 == numVKnots);
                        var numUSpans = nSurf1.NumberOfSpansInU;
                        Assert(1 == numUSpans);
                        var numVSpans = nSurf1.NumberOfSpansInV;
                        Assert(1 == numVSpans);
                        var Udegree = nSurf1.DegreeInU;
                        Assert(1 == Udegree);
                        var Vdegree = nSurf1.DegreeInV;
                        Assert(1 == Vdegree);
                        var flag = nSurf1.IsClosedInU;
                        Assert(false == flag);
                        flag = nSurf1.IsClosedInV;
                        Assert(false == flag);
                        flag = nSurf1.IsPeriodicInU;
                        Assert(false == flag);
                        flag = nSurf1.IsPeriodicInV;
                        Assert(false == flag);
                        // An open, non-periodic surface reports a period of zero; the 1e-10 band
                        // avoids exact floating comparison.
                        double dPeriod = nSurf1.PeriodInU;
                        Assert(dPeriod > -1E-10 && dPeriod < 1E-10);
                        dPeriod = nSurf1.PeriodInV;
                        Assert(dPeriod > -1E-10 && dPeriod < 1E-10);
                        // (0,1) is flat index 0*2 + 1 = 1, the second point added; (1,0) is index
                        // 2.
                        var pntTest = nSurf1.GetControlPointAt(0, 1);
                        Assert(testPoint1 == pntTest);
                        pntTest = nSurf1.GetControlPointAt(1, 0);
                        Assert(testPoint2 == pntTest);
                        dPeriod = nSurf1.GetWeight(0, 1);
                        Assert(dPeriod > -1E-10 && dPeriod < 1E-10);
                        flag = nSurf1.IsRational;
                        Assert(false == flag);
                        var arrTest = nSurf1.ControlPoints;
                        var uKnotsTest = nSurf1.UKnots;
                        var vKnotsTest = nSurf1.VKnots;
                        // Indices 1 and 2 are the inner entries of {-1, -1, 1, 1}, one from each
                        // clamped end.
                        double val2 = uKnotsTest[1];
                        Assert(-1.0 == val2);
                        val2 = uKnotsTest[2];
                        Assert(1.0 == val2);
                        val2 = vKnotsTest[1];
                        Assert(-1.0 == val2);
                        val2 = vKnotsTest[2];
                        Assert(1.0 == val2);
                        double dU, dV;
                        // Control point (0,1) of a clamped degree-1 surface is the corner at
                        // minimum u and maximum v, so the parameters must be (-1, 1) within 1e-10.
                        nSurf1.GetParameterOfPoint(testPoint1, out dU, out dV);
                        Assert(dU > -1.0000000001 && dU < -0.9999999999);
                        Assert(dV > 0.9999999999 && dV < 1.0000000001);
                        // Every control point has z = 7, so the normal at that corner is expected
                        // to be exactly the +Z unit vector.
                        var vecNormal = nSurf1.GetNormal(0.0, 1.0);
                        var vec = new Vector3d(0.0, 0.0, 1.0);
                        Assert(vec == vecNormal);

                        // The assertion requires the weight to stay within 1e-10 of zero after
                        // SetWeight(0.3), and it prints the value read back if it does not.
                        nSurf1.SetWeight(0, 1, 0.3);
                        var dWeight = nSurf1.GetWeight(0, 1);
                        Assert((dWeight > -1E-10 && dWeight < 1E-10), String.Format("dWeight {0}", dWeight));

                        var bol = nSurf1.IsPlanar(out var pntInPlane, out var vecNormal2);
                        Assert(bol);
                        // The origin lies off the z = 7 plane, while (7,7,7) lies inside the 5..10
                        // square on that plane.
                        var pntTest1 = new Point3d(0.0, 0.0, 0.0);
                        var pnt1 = new Point3d(7.0, 7.0, 7.0);
                        Assert(!nSurf1.IsPointOnSurface(pntTest1));
                        Assert(nSurf1.IsPointOnSurface(pnt1));
                        // Cubic U knots: 8 = 4 points + 3 + 1, with -1 and 0 each repeated four
                        // times, so U covers [-1, 0] as one segment. V is linear over [0,
                        // 0.474760700938323] with 4 = 2 + 1 + 1 knots.
                        var kU = new KnotCollection();
                        kU.Add(-1.0);
                        kU.Add(-1.0);
                        kU.Add(-1.0);
                        kU.Add(-1.0);
                        kU.Add(0.0);
                        kU.Add(0.0);
                        kU.Add(0.0);
                        kU.Add(0.0);
                        kV = new KnotCollection();
                        kV.Add(0.0);
                        kV.Add(0.0);
                        kV.Add(0.474760700938323);
                        kV.Add(0.474760700938323);
                        // Each pair of points below differs only in Z, by the same amount that
                        // ends the V range, so each constant-U line runs straight along Z.
                        ctrlPntArray.Clear();
                        ctrlPntArray.Add(new Point3d(0.530520686765369, 0.476011330093085, 0.0));
                        ctrlPntArray.Add(new Point3d(0.530520686765369, 0.476011330093085, 0.474760700938323));
                        ctrlPntArray.Add(new Point3d(0.0214572553982002, 0.52112640053139, 0.0));
                        ctrlPntArray.Add(new Point3d(0.0214572553982002, 0.52112640053139, 0.474760700938323));
                        ctrlPntArray.Add(new Point3d(-0.360396844748203, 0.643483988771106, 0.0));
                        ctrlPntArray.Add(new Point3d(-0.360396844748203, 0.643483988771106, 0.474760700938323));
                        ctrlPntArray.Add(new Point3d(-0.838926172547822, 0.264888462032882, 0.0));
                        ctrlPntArray.Add(new Point3d(-0.838926172547822, 0.264888462032882, 0.474760700938323));
                        // One weight per control point, 4 x 2 = 8, all zero as before.
                        weightsArray.Clear();
                        for (var i = 0; i < 8; i++)
                        {
                            weightsArray.Add(0.0);
                        }
                        var nSurf2 = new NurbSurface(3, 1, false, 4, 2, ctrlPntArray, weightsArray, kU, kV);
                        try
                        {
                            mSpace.AppendEntity(nSurf2);
                            ts.AddNewlyCreatedDBObject(nSurf2, true);
                            var pntTest2 = new Point3d(-0.7, 0.7, 0.6);
                            // (1,1) is flat index 1*2 + 1 = 3; it must read back as the point just
                            // set before the surface is moved 20 units along X.
                            nSurf2.SetControlPointAt(1, 1, pntTest2);
                            Assert(pntTest2 == nSurf2.GetControlPointAt(1, 1));
                            nSurf2.TransformBy(Matrix3d.Displacement(new Vector3d(20.0, 0.0, 0.0)));
                        }
                        finally
                        {
                            // Runs whether or not a step above throws, so the surface object is
                            // disposed on every path.
                            if (nSurf2 != null)
                            {
                                nSurf2.Dispose();
                            }
                        }

                        // Created empty and appended first, then given the same degree, counts,
                        // points, weights and knots as nSurf2 through Set rather than through the
                        // constructor.
                        var nSurf4 = new NurbSurface();
                        try
                        {
                            mSpace.AppendEntity(nSurf4);
                            ts.AddNewlyCreatedDBObject(nSurf4, true);
                            nSurf4.Set(3, 1, false, 4, 2, ctrlPntArray, weightsArray, kU, kV);

                            // u = 0 is the upper end of the U range [-1, 0], and v = 0.4 lies
                            // inside the V range, so this point is on a boundary edge. The results
                            // of these Evaluate overloads are only printed, never asserted.
                            var ptEval1 = nSurf4.Evaluate(0, 0.4);
                            WriteLine("Evaluate(0, 0.4) - {0}", ptEval1.ToString());
                            var ptEval2 = new Point3d();
                            var vecUDeriv1 = new Vector3d();
                            var vecVDeriv1 = new Vector3d();
                            // This overload also returns the first partial derivatives in U and V.
                            nSurf4.Evaluate(0, 0.4, ref ptEval2, ref vecUDeriv1, ref vecVDeriv1);
                            WriteLine("Evaluate(0, 0.4, ref ptEval2, ref vecUDeriv1, ref vecVDeriv1) - {0}", ptEval2.ToString());
                            WriteLine("vecUDeriv1 = {0}", vecUDeriv1.ToString());
                            WriteLine("vecVDeriv1 = {0}", vecVDeriv1.ToString());
                            var ptEval3 = new Point3d();
                            var vecUDeriv2 = new Vector3d();
                            var vecVDeriv2 = new Vector3d();
                            var vecUUDeriv2 = new Vector3d();
                            var vecUVDeriv2 = new Vector3d();
                            var vecVVDeriv2 = new Vector3d();
                            // This overload adds the second partials UU, UV and VV.
                            nSurf4.Evaluate(0, 0.4, ref ptEval3, ref vecUDeriv2, ref vecVDeriv2, ref vecUUDeriv2, ref vecUVDeriv2, ref vecVVDeriv2);
                            WriteLine("Evaluate(0, 0.4, ref ptEval3, ref vecUDeriv2, ref vecVDeriv2, ref vecUUDeriv2, ref vecUVDeriv2, ref vecVVDeriv2) - {0}", ptEval3.ToString());
                            WriteLine("vecUDeriv2 = {0}", vecUDeriv2.ToString());
                            WriteLine("vecVDeriv2 = {0}", vecVDeriv2.ToString());
                            WriteLine("vecUUDeriv2 = {0}", vecUUDeriv2.ToString());
                            WriteLine("vecUVDeriv2 = {0}", vecUVDeriv2.ToString());
                            WriteLine("vecVVDeriv2 = {0}", vecVVDeriv2.ToString());
                            var ptEval4 = new Point3d();
                            // Capacity 5 is only an initial size; the loop prints however many
                            // vectors the call leaves in the collection.
                            var derivatives = new Vector3dCollection(5);
                            nSurf4.Evaluate(0, 0.4, 1, ref ptEval4, ref derivatives);
                            WriteLine("Evaluate(0, 0.4, 1, ref ptEval4, ref derivatives) - {0}", ptEval4.ToString());
                            foreach (Vector3d deriv in derivatives)
                            {   
                                WriteLine("Vector3d derivative = {0}", deriv.ToString());
                            }
                        }
                        finally
                        {
                            if (nSurf4 != null)
                            {
                                nSurf4.Dispose();
                            }
                        }
                    }
                }
                ts.Commit();
            }
            // Saved after the transaction has closed, so the file holds what was committed.
            SaveAs(dbMain, "NurbSurface_class_9779_");
        }

        /// <summary>
        /// Loads the drawing and checks the stored 4 x 4 bicubic surface with handle 706. It then
        /// inserts control-point lines, extracts isolines and inserts knots. All of this happens in
        /// one transaction that is aborted, so no edit is saved.
        /// </summary>
        private void NurbSurface_class_part2_9779_Test()
        {

            // 9779: NurbSurface class (Spline and Nurbsurface classes semantic part)
            var fileForRead = GetFileForRead("NURBSurface.dwg", "*.dwg");
            using (var dbMain = CreateDatabase())
            {
                dbMain.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");

                using (var ts = dbMain.TransactionManager.StartTransaction())
                {
                    // If handle 706 is missing or is not a NurbSurface, both blocks below are
                    // skipped and nothing is asserted.
                    if (dbMain.TryGetObjectId(new Handle(706), out var id))
                    {
                        using (var dbObj = ts.GetObject(id, OpenMode.ForWrite))
                        {
                            if (dbObj is NurbSurface surf)
                            {
                                var cntU = surf.NumberOfControlPointsInU;
                                var cntV = surf.NumberOfControlPointsInV;
                                Assert(4 == cntU);
                                Assert(4 == cntV);
                                // Degree 3 with 4 points per direction gives 4 + 3 + 1 = 8 knots
                                // each.
                                Assert(3 == surf.DegreeInU);
                                Assert(3 == surf.DegreeInV);
                                Assert(8 == surf.NumberOfKnotsInU);
                                Assert(8 == surf.NumberOfKnotsInV);
                                Assert(!surf.IsClosedInU);
                                Assert(!surf.IsClosedInV);
                                Assert(!surf.IsPeriodicInU);
                                Assert(!surf.IsPeriodicInV);
                                Assert(!surf.IsRational);
                                Assert(0.0 == surf.PeriodInU);
                                Assert(0.0 == surf.PeriodInV);
                                // (1,1) is flat index 1*4 + 1 = 5 in ControlPoints, as checked
                                // below. The int casts truncate toward zero, so only the integer
                                // parts of Y and Z are compared.
                                var pointTst = surf.GetControlPointAt(1, 1);
                                Assert(29 == (int)pointTst.Y);
                                Assert(4 == (int)pointTst.Z);
                                surf.GetWeight(1, 1);
                                var ctrlPts = surf.ControlPoints; // Point3dCollection
                                var pointTst1 = ctrlPts[5];
                                Assert(pointTst1 == pointTst);
                                var UKnots = surf.UKnots; // KnotCollection
                                double knot = UKnots[5];
                                Assert(1.0 == knot);
                                var VKnots = surf.VKnots; // KnotCollection
                                knot = VKnots[5];
                                Assert(1.0 == knot);
                                // Takes the weight at v = 1 for each of the cntU U indices, one
                                // per point, so each later V insertion of cntU points has matching
                                // weights.
                                var weightData = new DoubleCollection();
                                for (var i = 0; i < cntU; i++)
                                {
                                    weightData.Add(surf.GetWeight(i, 1));
                                }
                                PrintNurbSurface(surf, true);
                                if (TestAux.isSpaModeler)
                                {
                                    // C# evaluates arguments left to right, so new Point3d(k, k++,
                                    // 0) reads k twice before the increment. The points are
                                    // (0,0,0), (1,1,0), (2,2,0) and (3,3,0), and k ends at 4.
                                    var k = 0;
                                    var ptArr = new Point3dCollection();
                                    var i = 0;
                                    while (i < cntU)
                                    {
                                        ptArr.Add(new Point3d(k, k++, 0.0));
                                        i++;
                                    }
                                    // Adds one point to each U index at V parameter 0.5, so V
                                    // grows from 4 to 5. The new points are expected at flat
                                    // indices u*5 + 2 (2, 7, 12), which is V index 2.
                                    surf.InsertControlPointsAtV(0.5, ptArr, weightData);
                                    WriteLine("    after InsertControlPointsAtV");
                                    PrintNurbSurface(surf, false);
                                    Assert(4 == surf.NumberOfControlPointsInU);
                                    Assert(5 == surf.NumberOfControlPointsInV);
                                    var ctrlPts1 = surf.ControlPoints;
                                    Assert(ctrlPts1[2] == ptArr[0]);
                                    Assert(ctrlPts1[7] == ptArr[1]);
                                    Assert(ctrlPts1[12] == ptArr[2]);
                                    var point3D = ptArr[0];
                                    point3D = new Point3d(1.0, 1.0, 1.0);
                                    ptArr[0] = point3D;
                                    ptArr.Clear();
                                    // The second V insertion uses (4,0,0) through (7,0,0), leaves
                                    // k at 8 and grows V to 6.
                                    cntU = surf.NumberOfControlPointsInU;
                                    var i2 = 0;
                                    while (i2 < cntU)
                                    {
                                        ptArr.Add(new Point3d(k++, 0.0, 0.0));
                                        i2++;
                                    }
                                    surf.InsertControlPointsAtV(0.5, ptArr, weightData);
                                    cntV = surf.NumberOfControlPointsInV;
                                    var weightData1 = new DoubleCollection();
                                    var ptArr1 = new Point3dCollection();
                                    // Builds 6 weights taken along u = 1 and the points (8,8,0)
                                    // through (13,13,0), leaving k at 14.
                                    var i3 = 0;
                                    while (i3 < cntV)
                                    {
                                        weightData1.Add(surf.GetWeight(1, i3));
                                        ptArr1.Add(new Point3d(k, k++, 0.0));
                                        i3++;
                                    }
                                    // Adds one point per V index at U parameter 0.5, so U grows
                                    // from 4 to 5. With 6 points per U index, flat indices 12 to
                                    // 15 are u = 2 with v = 0..3, where the new points must
                                    // appear.
                                    surf.InsertControlPointsAtU(0.5, ptArr1, weightData1);
                                    var ctrlPts2 = surf.ControlPoints;
                                    Assert(ptArr1[0] == ctrlPts2[12]);
                                    Assert(ptArr1[1] == ctrlPts2[13]);
                                    Assert(ptArr1[2] == ctrlPts2[14]);
                                    Assert(ptArr1[3] == ctrlPts2[15]);
                                    Assert(5 == surf.NumberOfControlPointsInU);
                                    Assert(6 == surf.NumberOfControlPointsInV);
                                    // Repeated insertions at the same parameter. The last one may
                                    // succeed, or it may throw; if it throws, only the message
                                    // eGeneralModelingFailure passes the assertion.
                                    surf.InsertControlPointsAtU(0.5, ptArr1, weightData1);
                                    surf.InsertControlPointsAtU(0.5, ptArr1, weightData1);
                                    try
                                    {
                                        surf.InsertControlPointsAtU(0.5, ptArr1, weightData1);
                                    }
                                    catch (System.Exception e)
                                    {
#pragma warning disable CA1806 // CA1806: Do not ignore method results
                                        Assert(e.Message == "eGeneralModelingFailure");
#pragma warning restore CA1806 // CA1806: Do not ignore method results
                                    }
                                }
                            }
                        }

                        // Runs after the insertions above, in the same transaction and before it
                        // is aborted.
                        if (TestAux.isSpaModeler)
                        {
                            if (dbMain.TryGetObjectId(new Handle(706), out id))
                            {
                                using (var dbObj = ts.GetObject(id, OpenMode.ForWrite))
                                {
                                    if (dbObj is NurbSurface surf)
                                    {
                                        // Isolines at parameter 1.0 are kept for the planarity
                                        // checks. The results at 2.0 are computed and dropped.
                                        var curvesU = surf.GetIsolineAtU(1.0);
                                        surf.GetIsolineAtU(2.0);
                                        var curvesV = surf.GetIsolineAtV(1.0);
                                        surf.GetIsolineAtV(2.0);
                                        // bool (planarity condition)
                                        var spl1 = (Spline)curvesU[0];
                                        var cntrlPts = spl1.NumControlPoints;
                                        Assert(! spl1.IsPlanar);
                                        spl1 = (Spline)curvesV[0];
                                        Assert(spl1.IsPlanar);
                                        var knotsCountU = surf.NumberOfKnotsInU;
                                        var knotsCountV = surf.NumberOfKnotsInV;
                                        // The first knot at 0.3 must raise the count by one, and
                                        // the three repeats at 0.3 are expected to leave it there.
                                        // The insertion at 0.0 is made without a check.
                                        surf.InsertKnotAtU(0.3);
                                        Assert(surf.NumberOfKnotsInU == knotsCountU + 1);
                                        surf.InsertKnotAtU(0.3);
                                        surf.InsertKnotAtU(0.3);
                                        surf.InsertKnotAtU(0.3);
                                        Assert(surf.NumberOfKnotsInU == knotsCountU + 1);
                                        surf.InsertKnotAtU(0.0);
                                        // Same sequence in V: one new knot at 0.3, repeats that
                                        // add none, and an unchecked insertion at 0.0.
                                        surf.InsertKnotAtV(0.3);
                                        Assert(surf.NumberOfKnotsInV == knotsCountV + 1);
                                        surf.InsertKnotAtV(0.3);
                                        surf.InsertKnotAtV(0.3);
                                        surf.InsertKnotAtV(0.3);
                                        Assert(surf.NumberOfKnotsInV == knotsCountV + 1);
                                        surf.InsertKnotAtV(0.0);
                                    }
                                }
                            }
                        }
                    }
                    // Abort rolls back every insertion made in this transaction.
                    ts.Abort();
                }
            }
        }

        /// <summary>
        /// Loads fileForRead afresh and removes the control points at index iNumberCtrlPoint, in V
        /// when bIsV is set and in U otherwise, from the NurbSurface at hdl. It then checks that
        /// knots[indArr[k]] lies within 1e-8 of indTestArr[k] for each k. Each call reloads the
        /// drawing and aborts its transaction, so every removal starts from the stored surface. A
        /// missing handle or a non-NurbSurface returns without asserting.
        /// </summary>
        private void RemoveControlPoints(String fileForRead, Handle hdl, int iNumberCtrlPoint, bool bIsV, IntegerCollection indArr, DoubleCollection indTestArr)
        {
            using (var dbMain = CreateDatabase())
            {
                dbMain.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");

                if (dbMain.TryGetObjectId(hdl, out var id))
                {
                    using (var ts = dbMain.TransactionManager.StartTransaction())
                    {
                        using (var dbObj = ts.GetObject(id, OpenMode.ForWrite))
                        {
                            if (dbObj is NurbSurface surf)
                            {
                                KnotCollection knots;
                                if (bIsV)
                                {
                                    WriteLine("    before RemoveControlPointsAtV");
                                    PrintNurbSurface(surf, false);
                                    surf.RemoveControlPointsAtV(iNumberCtrlPoint);
                                    WriteLine("    after RemoveControlPointsAtV");
                                    PrintNurbSurface(surf, false);
                                    knots = surf.VKnots;
                                }
                                else
                                {
                                    WriteLine("    before RemoveControlPointsAtU");
                                    PrintNurbSurface(surf, false);
                                    surf.RemoveControlPointsAtU(iNumberCtrlPoint);
                                    WriteLine("    after RemoveControlPointsAtU");
                                    PrintNurbSurface(surf, false);
                                    knots = surf.UKnots;
                                }
                                // indArr and indTestArr are parallel lists; a length mismatch
                                // fails here before any knot is compared.
                                Assert(indArr.Count == indTestArr.Count);
                                var k = 0;
                                foreach (var m in indArr)
                                {
                                    // The 1e-8 band suits expected values written to eight
                                    // decimals: a stored 2/7 = 0.2857142857 is within 1e-8 of
                                    // 0.28571428.
                                    Assert(knots[m] - 1e-8 < indTestArr[k] && indTestArr[k] < knots[m] + 1e-8);
                                    k++;
                                }
                            }
                        }
                        ts.Abort();
                    }
                }
            }
        }

        /// <summary>
        /// Explodes surface 706 into curves, appends every Spline result to the current space after
        /// checking that it is planar, then commits and saves a copy.
        /// </summary>
        private void NurbSurface_Explode_9779_Test()   // Explode
        {
            var fileForRead = GetFileForRead("NURBSurface.dwg", "*.dwg");
            using (var dbMain = CreateDatabase())
            {
                dbMain.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");
                using (var ts = dbMain.TransactionManager.StartTransaction())
                {
                    using (var mSpace = (BlockTableRecord)ts.GetObject(dbMain.CurrentSpaceId, OpenMode.ForWrite))
                    {
                        if (dbMain.TryGetObjectId(new Handle(706), out var id))
                        {
                            using (var dbObj1 = ts.GetObject(id, OpenMode.ForWrite))
                            {
                                if (dbObj1 is NurbSurface surf)
                                {
                                    DBObjectCollection curves = new DBObjectCollection();
                                    // Only Spline results are asserted and added; any other
                                    // exploded object is never added to the database.
                                    surf.Explode(curves);
                                    foreach (DBObject dbObj2 in curves)
                                    {
                                        if (dbObj2 is Spline spl)
                                        {
                                            Assert(spl.IsPlanar);
                                            mSpace.AppendEntity(spl);
                                            ts.AddNewlyCreatedDBObject(spl, true);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Commit makes the appended splines part of the database saved below.
                    ts.Commit();
                }
                SaveAs(dbMain, "NurbSurface_explode_9779_");
            }
        }

        /// <summary>
        /// Drives RemoveControlPoints over successive U and V indices of three surfaces, giving the
        /// knot values expected after each removal. It does nothing unless TestAux.isSpaModeler is
        /// set.
        /// </summary>
        private void NurbSurface_RemoveControlPoints_9779_Test()
        {
            string fileForRead = GetFileForRead("NURBSurface2.dwg", "*.dwg");
            Handle hdl = new Handle(737);

            // U knot indices 2 to 10 of handle 737. The interior values are sevenths truncated to
            // eight decimals, e.g. 0.28571428 for 2/7.
            IntegerCollection indArr = new IntegerCollection(new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10 });
            DoubleCollection indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.28571428, 0.42857142, 0.57142857, 0.71428571, 0.85714285, 1.0, 1.0 });
            if (TestAux.isSpaModeler)
            {
                // Removing U index 0, 1 or 2 is expected to drop 1/7, leaving 2/7 through 6/7
                // between the clamped ends.
                RemoveControlPoints(fileForRead, hdl, 0, false, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 1, false, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 2, false, indArr, indTestArr);

                // Index 3 drops 3/7, and the sets that follow drop 4/7 and 5/7 for indices 4 and
                // 5, then 6/7 for index 6.
                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.14285714, 0.28571428, 0.57142857, 0.71428571, 0.85714285, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 3, false, indArr, indTestArr);

                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.14285714, 0.28571428, 0.42857142, 0.71428571, 0.85714285, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 4, false, indArr, indTestArr);

                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.14285714, 0.28571428, 0.42857142, 0.57142857, 0.85714285, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 5, false, indArr, indTestArr);

                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.14285714, 0.28571428, 0.42857142, 0.57142857, 0.71428571, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 6, false, indArr, indTestArr);

                // Indices 7 to 9 reuse the index-6 expectation, so each also drops 6/7.
                RemoveControlPoints(fileForRead, hdl, 7, false, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 8, false, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 9, false, indArr, indTestArr);

                // V direction of the same surface, knot indices 2 to 9 in sixths: removing index
                // 0, 1 or 2 drops 1/6 (0.16666666).
                indArr = new IntegerCollection(new int[] { 2, 3, 4, 5, 6, 7, 8, 9 });
                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.33333333, 0.5, 0.66666666, 0.83333333, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 0, true, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 1, true, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 2, true, indArr, indTestArr);

                // Index 3 drops 1/2 (3/6), index 4 drops 2/3 (4/6), and index 5 drops 5/6.
                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.16666666, 0.33333333, 0.66666666, 0.83333333, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 3, true, indArr, indTestArr);

                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.16666666, 0.33333333, 0.5, 0.83333333, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 4, true, indArr, indTestArr);

                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 0.16666666, 0.33333333, 0.5, 0.66666666, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 5, true, indArr, indTestArr);
                // Indices 6 to 8 reuse the index-5 expectation.
                RemoveControlPoints(fileForRead, hdl, 6, true, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 7, true, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 8, true, indArr, indTestArr);
                // For handle 706 in the same file, removing U or V index 0, 1 or 2 must leave
                // knots 3 to 6 at 0, 0, 1, 1.
                hdl = new Handle(706);
                indArr = new IntegerCollection(new int[] { 3, 4, 5, 6 });
                indTestArr = new DoubleCollection(new double[] { 0.0, 0.0, 1.0, 1.0 });
                RemoveControlPoints(fileForRead, hdl, 0, false, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 1, false, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 2, false, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 0, true, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 1, true, indArr, indTestArr);
                RemoveControlPoints(fileForRead, hdl, 2, true, indArr, indTestArr);
                WriteLine("      NURBSurface3.dwg");
                // NURBSurface3.dwg is read with the same handle 706 and knot indices 3 to 6.
                // Indices 0 to 2 expect 0, 2/3, 1, 1 in both directions.
                var fileForReadSpl = GetFileForRead("NURBSurface3.dwg", "*.dwg");
                indTestArr = new DoubleCollection(new double[] { 0.0, 0.66666666, 1.0, 1.0 });
                RemoveControlPoints(fileForReadSpl, hdl, 0, false, indArr, indTestArr);
                RemoveControlPoints(fileForReadSpl, hdl, 1, false, indArr, indTestArr);
                RemoveControlPoints(fileForReadSpl, hdl, 2, false, indArr, indTestArr);
                RemoveControlPoints(fileForReadSpl, hdl, 0, true, indArr, indTestArr);
                RemoveControlPoints(fileForReadSpl, hdl, 1, true, indArr, indTestArr);
                RemoveControlPoints(fileForReadSpl, hdl, 2, true, indArr, indTestArr);

                // Indices 3 and 4 expect 0, 1/3, 1, 1 in both U and V.
                indTestArr = new DoubleCollection(new double[] { 0.0, 0.33333333, 1.0, 1.0 });
                RemoveControlPoints(fileForReadSpl, hdl, 3, false, indArr, indTestArr);
                RemoveControlPoints(fileForReadSpl, hdl, 4, false, indArr, indTestArr);
                RemoveControlPoints(fileForReadSpl, hdl, 3, true, indArr, indTestArr);
                RemoveControlPoints(fileForReadSpl, hdl, 4, true, indArr, indTestArr);
            }
        }
    }
}
