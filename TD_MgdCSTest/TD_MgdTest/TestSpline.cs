/*
 * Exercises Spline construction and editing in a new database. A default spline is only inspected,
 * and another spline is built from three fit points. A third starts empty and is edited point by
 * point, and a rational spline is built from explicit control points, knots and weights. NurbsData
 * and FitData values are read twice and compared with ==, !=, Equals and IsEqualTo, which must all
 * agree. The splines added to the current space are registered with the transaction, which is
 * committed before the save with the SplineTest_ prefix.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace TD_MgdTest
{
  internal partial class Test : TestCore
  {

    /// <summary>
    /// Basic spline test method
    /// </summary>
    private void SplineTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction ts = tm.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
          {
            // This spline is never added to the database and is disposed once its default state is
            // printed.
            using (Spline defaultSpline = new Spline())
            {
              WriteLine("Spline.Degree = {0}", defaultSpline.Degree);
              WriteLine("Spline.Vector3d = {0}", defaultSpline.StartFitTangent);
              WriteLine("Spline.Vector3d = {0}", defaultSpline.EndFitTangent);

              WriteLine("Spline.HasFitData = {0}", defaultSpline.HasFitData);
              WriteLine("Spline.IsPlanar = {0}", defaultSpline.IsPlanar);
              WriteLine("Spline.NumControlPoints = {0}", defaultSpline.NumControlPoints);
              WriteLine("Spline.NumFitPoints = {0}", defaultSpline.NumFitPoints);
            }
            
            Point3dCollection pnts = new Point3dCollection();
            pnts.Add(new Point3d(0.0, 0.0, 0.0));
            pnts.Add(new Point3d(10.0, 10.0, 0.0));
            pnts.Add(new Point3d(15.0, 5.0, 0.0));
            
            // The spline is built from the three fit points with 3 and a fit tolerance of 0.0.
            Spline spline1 = new Spline(pnts, 3, 0.0);
            btr.AppendEntity(spline1);
            ts.AddNewlyCreatedDBObject(spline1, true);

            WriteLine("Spline.IsNull = {0}", spline1.IsNull);
            // nd is printed before and after the collections taken from it are extended, and it is
            // never assigned back to spline1.
            NurbsData nd = spline1.NurbsData;

            TestRegression.printNurbData(nd);
            Point3dCollection cp = nd.GetControlPoints();
            cp.Add(new Point3d(15, 10, 0));
            cp.Add(new Point3d(25, 10, 0));
            DoubleCollection knots = nd.GetKnots();
            knots.Add(25.0);
            knots.Add(25.0);
            WriteLine("Spline.Degree = {0}", spline1.Degree);
            WriteLine("Spline.HasFitData = {0}", spline1.HasFitData);
            WriteLine("Spline.IsPlanar = {0}", spline1.IsPlanar);
            WriteLine("Spline.NumControlPoints = {0}", spline1.NumControlPoints);
            WriteLine("Spline.NumFitPoints = {0}", spline1.NumFitPoints);
            spline1.FitTolerance = 1E-9;
            WriteLine("Spline.FitTolerance = {0}", spline1.FitTolerance);
            TestRegression.printNurbData(nd);
            FitData fd1 = spline1.FitData;
            FitData fd2 = spline1.FitData;
            Assert(fd1 == fd2);
            Assert(!(fd1 != fd2));
            Assert(fd1.Equals(fd2));
            Assert(fd1.IsEqualTo(fd2));
            fd1.GetHashCode();
            TestRegression.printFitData(spline1.FitData);
            // Writing back the FitData just read exercises the setter with unchanged data.
            spline1.FitData = fd1;

            Spline defaultSpline1 = new Spline();
            btr.AppendEntity(defaultSpline1);
            ts.AddNewlyCreatedDBObject(defaultSpline1, true);
            
            WriteLine("Spline");
            TestRegression.printNurbData(defaultSpline1.NurbsData);
            TestRegression.printFitData(defaultSpline1.FitData);

            WriteLine(" Spline upd");
            // Fit point 1 and weights 1 and 2 are set on a spline that started empty, and the
            // weights are then printed.
            defaultSpline1.SetFitPointAt(1, new Point3d(2.0, 1.0, 2.0));
            defaultSpline1.SetWeightAt(1, 0.1);
            defaultSpline1.SetWeightAt(2, 0.2);

            WriteLine("Spline.WeightAt(1) = {0}", defaultSpline1.WeightAt(1));
            WriteLine("Spline.WeightAt(2) = {0}", defaultSpline1.WeightAt(2));

            WriteLine("Spline.WeightAt(1) = {0}", spline1.WeightAt(1));
            // The test requires WeightAt to return -1.0 for spline1, which was built from fit
            // points without weights.
            Assert(spline1.WeightAt(2) == -1.0);
            defaultSpline1.InsertKnot(0.7);
            // Fit data is purged after the knot insertion, then the degree is elevated to 3 before
            // a control point is replaced.
            defaultSpline1.PurgeFitData();

            defaultSpline1.ElevateDegree(3);
            WriteLine("Spline.GetControlPointAt(2) = {0}", spline1.GetControlPointAt(2));
            WriteLine("Spline.GetFitPointAt(1) = {0}", spline1.GetFitPointAt(1));
            defaultSpline1.SetControlPointAt(2, new Point3d(2.0, 3.0, 2.0));
            TestRegression.printNurbData(defaultSpline1.NurbsData);
            
            bool x = defaultSpline1.HasFitData;

            // Eight points (n, n+n², n²) for n = 0 to 7 serve as control points, for example (2,
            // 6, 4) for n = 2, and each gets weight 1.0.
            Point3dCollection fitCoordPVs = new Point3dCollection();
            for (Int32 n = 0; n < 8; ++n)
            {
                fitCoordPVs.Add(new Point3d((Double) n, (Double) (n + (n * n)), 
                  (Double) (n * n)));
            }
            DoubleCollection provideNurbKnots = 
                new DoubleCollection();
            DoubleCollection provideNurbWeights = 
                new DoubleCollection();
            for (Int32 n1 = 0; n1 < 8; ++n1)
            {
                provideNurbWeights.Add(1.0);
            }

            // The knot vector has 4 zeros, then 0.2, 0.4, 0.6 and 0.8, then 4 ones. That is 12
            // knots, which equals 8 control points plus degree 3 plus 1 for a clamped cubic.
            provideNurbKnots.Add((Double) 0);
            provideNurbKnots.Add((Double) 0);
            provideNurbKnots.Add((Double) 0);
            provideNurbKnots.Add((Double) 0);
            {
                Int32 n2;
                for (n2 = 1; n2 <= 4; ++n2)
                {
                    provideNurbKnots.Add((Double) (n2) / (Double) (5));
                }
            }

            provideNurbKnots.Add((Double) 1);
            provideNurbKnots.Add((Double) 1);
            provideNurbKnots.Add((Double) 1);
            provideNurbKnots.Add((Double) 1);

            // The arguments are degree 3, rational, not closed, not periodic, then control points,
            // knots, weights, and the control point and knot tolerances.
            using (Spline spline2 = 
                new Spline(3, true, false, false, fitCoordPVs, 
                provideNurbKnots, provideNurbWeights, 0.000000001, 
                0.000000001))
            {
              btr.AppendEntity(spline2);
              ts.AddNewlyCreatedDBObject(spline2, true);

              NurbsData testNd = spline2.NurbsData;
              NurbsData testNd1 = spline2.NurbsData;
              Assert(testNd == testNd1);
              Assert(!(testNd != testNd1));
              Assert(testNd.Equals(testNd1));
              Assert(testNd.IsEqualTo(testNd1));

              // The rational flag passed to the constructor must make IsRational true, even though
              // each weight is 1.0.
              Assert(spline2.IsRational);
              DoubleCollection defaultWeights = testNd.GetWeights();
              // The weights are replaced by eight values of 0.1, one per control point, and testNd
              // is assigned back. Index 7, read below, is therefore the last weight.
              defaultWeights.Clear();
              {
                  Int32 n;
                  for (n = 0; n < 8; ++n)
                  {
                      defaultWeights.Add(0.1);
                  }
              }

              spline2.NurbsData = testNd;
              WriteLine("Spline.WeightAt(1) = {0}", spline2.WeightAt(1));
              WriteLine("Spline.WeightAt(7) = {0}", spline2.WeightAt(7));
            }
          }
          
          ts.Commit();
        }

        SaveAs(db, String.Format("SplineTest_"));
      }
    }
  }
}
