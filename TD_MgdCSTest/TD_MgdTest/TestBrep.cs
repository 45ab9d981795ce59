/*
 * Walks boundary representations of solids, surfaces and curves and checks their topology,
 * geometry queries and error reporting against fixed expectations. Some of these objects are built
 * in code and others are read from drawing files. Every test method follows the same path: open or
 * create a Database, start a transaction, and fetch entities from the current space or by handle.
 * Each entity is wrapped in a Brep and handed to a per-entity helper that walks complexes, shells,
 * faces, loops and edges, printing or asserting what it finds. Output goes through
 * TestCore.WriteLine and WriteToLog, and checks go through Assert. Several tests run only when
 * TestAux.isSpaModeler is set, and some write their database back with SaveAs.
 */
namespace TD_MgdTest
{
  using System;
  using System.Windows.Forms;
  using Teigha.DatabaseServices;
  using Teigha.Geometry;
  using Teigha.Runtime;
  using Exception = Teigha.BoundaryRepresentation.Exception;

  /// <summary>
  /// Declares no fields, so the tests share no state beyond the files they read. Each test sets up
  /// its own Database and transaction. Because of the file-level alias, an unqualified Exception
  /// here is Teigha.BoundaryRepresentation.Exception. A catch (Exception e) block therefore catches
  /// only that type and can read its ErrorStatus, while other exception types pass through to the
  /// caller. ExternalCurvesTest names System.Exception explicitly so that its handler catches
  /// everything.
  /// </summary>
  class TestBrep : TestCore
  {
    /// <summary>
    /// Prints the topology of ent as a numbered tree: complexes, their shells, each shell's faces,
    /// each face's loops, and each loop's edges with both vertex points. Counters are
    /// pre-incremented and reset under each parent, so numbering starts at 1 on every level; the
    /// second face of any shell prints "Face number 2". A failure while reading the loops or edges
    /// of one face is caught and reported, and the walk continues with the next face. Failures
    /// while building the Brep or reading a face's surface propagate to the caller.
    /// </summary>
    public static void BrepDump(Entity ent)
    {
      // All traversal happens inside this using block, before the Brep is disposed.
      using (Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(ent))
      {
        int i = 0;
        foreach (Teigha.BoundaryRepresentation.Complex complex in brp.Complexes)
        {
          TestCore.WriteLine("  Complex number {0}", ++i);

          int j = 0;
          foreach (Teigha.BoundaryRepresentation.Shell shell in complex.Shells)
          {
            TestCore.WriteLine("    Shell number {0}", ++j);

            // k is reset for every shell, so face numbers restart at 1 in each shell.
            int k = 0;
            // To utilize this member, whose value represents the Complexes of the Brep in which this component of
            // the Brep is contained, use the expression Complex, where Complex is the name of the 
            // Complex object that represents the container of this component
            Teigha.BoundaryRepresentation.Complex cmpl = shell.Complex;
            foreach (Teigha.BoundaryRepresentation.Face f in shell.Faces)
            {
              TestCore.WriteLine("      Face number {0}", ++k);
              // Surface, IsOrientToSurface and the NURBS conversion are read outside the try
              // below. An exception from any of them therefore leaves BrepDump instead of being
              // reported as a loop problem.
              Teigha.Geometry.Surface srf = f.Surface;
              bool bIsOrientToSurface = f.IsOrientToSurface;
              Teigha.Geometry.NurbSurface nurb = f.GetSurfaceAsNurb();

              Teigha.BoundaryRepresentation.FaceLoopCollection loops = f.Loops;
              Teigha.BoundaryRepresentation.FaceLoopEnumerator fleEnum = loops.GetEnumerator();
              Teigha.BoundaryRepresentation.BoundaryLoop loop = fleEnum.Current;

              // The bare catch covers anything thrown while enumerating this face's loops or
              // edges, including non-Teigha exceptions. The printed message attributes the failure
              // to an unbounded face such as a sphere or a torus.
              try
              {
                int l = 0;
                foreach (Teigha.BoundaryRepresentation.BoundaryLoop bl in f.Loops)
                {
                  TestCore.WriteLine("        Loop number {0}", ++l);

                  int m = 0;
                  foreach (Teigha.BoundaryRepresentation.Edge e in bl.Edges)
                  {
                    // The format string embeds line breaks, so each edge prints its number and
                    // both vertex points on three indented lines.
                    TestCore.WriteLine("          Edge number {0}: \n          Vertex 1: {1}\n          Vertex 2: {2}", ++m, e.Vertex1.Point, e.Vertex2.Point);
                    Teigha.Geometry.Curve3d crv = e.Curve;
                  }
                }
              }
              catch
              {
                TestCore.WriteLine("\n   Problem getting loops/edges: object is probably unbounded e.g. a sphere or a torus).");
              }

            }
          }
        }

      }
    }

    // Testing the method Brep.Entity Test
    void BrepTest()
    {
      // This database is saved at the end under the BrepTest_ prefix. The wedge and line below are
      // dumped without ever being appended to it.
      using (Database db = CreateDatabase(true, true))
      {
        Teigha.DatabaseServices.TransactionManager tm = db.TransactionManager;
        using (Transaction tr = tm.StartTransaction())
        {
          // The current-space record is opened for write through ObjectId.GetObject rather than
          // tr.GetObject. It is disposed in the finally block whether or not a dump throws. The
          // Commit after that block runs only if neither dump lets an exception escape.
          Teigha.DatabaseServices.BlockTableRecord spaceRec = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite);
          try
          {
            {
              // The 5 x 6 x 7 wedge is dumped with no handler of its own, so any failure here ends
              // the test.
              Solid3d soldWedge = new Solid3d();
              soldWedge.CreateWedge(5, 6, 7);
              BrepDump(soldWedge);
            }
            {

              // The line, which has no solid body, goes through the same dump inside its own
              // handler. Only Teigha.BoundaryRepresentation.Exception is caught, and the inner
              // message is logged before the outer one.
              try
              {
                Line l3d = new Line(new Point3d(1, 1, 1), new Point3d(5, 5, 5));
                BrepDump(l3d);
              }
              catch (Exception e)
              {
                if (e.InnerException != null)
                  WriteToLog(e.InnerException.Message);
                WriteToLog(e.Message);
              }
            }
          }
          finally
          {
            spaceRec.Dispose();
          }
          tr.Commit();
        }

        // A second database receives cone.dwg, and each entity in its current space is dumped in
        // turn. A Brep exception on one entity is logged, and the loop moves on to the next
        // entity.
        using (Database database = CreateDatabase(false, true))
        {
          string sFileName = GetFileForRead("cone.dwg", "*.dwg");
          database.ReadDwgFile(sFileName, System.IO.FileShare.Read, false, "");

          Teigha.DatabaseServices.TransactionManager tmDb = database.TransactionManager;
          using (Transaction tr = tmDb.StartTransaction())
          {
            // The space is opened for read with openErased false. Enumerating btr yields the ids
            // of the entities in that space, and each entity is opened for write and disposed
            // after its dump.
            using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)tr.GetObject(database.CurrentSpaceId, OpenMode.ForRead, false))
            {
              foreach (ObjectId blkId in btr)
              {
                using (Entity entity = (Entity)tr.GetObject(blkId, OpenMode.ForWrite))
                {
                  try
                  {
                    BrepDump(entity);
                  }
                  catch (Exception e)
                  {
                    if (e.InnerException != null)
                      WriteToLog(e.InnerException.Message);
                    WriteToLog(e.Message);
                  }
                }

              }
            }
          }
        }
        // Saves the first database, not the one read from cone.dwg. string.Format with no
        // arguments returns the prefix unchanged.
        SaveAs(db, string.Format("BrepTest_"));
      }
    }

    /// <summary>
    /// Selects which topology constructor testBrepCreation calls. The values run from 0 for Brep to
    /// 6 for Loop, and Loop maps to BoundaryLoop.
    /// </summary>
    private enum BrepTypes
    {
      Brep = 0,
      Face,
      Edge,
      Vertex,
      Shell,
      Complex,
      Loop
    }

    /// <summary>
    /// For each face, checks the 3D edge curves and the 2D contour curves of the face's
    /// trimmed-NURBS form, expecting every examined curve to be an ACIS-backed external curve. The
    /// 2D part runs only when the modeler flag is set. Per face, only the first edge of the first
    /// loop is examined: a non-external edge ends the edge scan at once, and after one external
    /// edge both the edge scan and the loop scan break. The 2D part likewise examines at most the
    /// first curve of each contour. Exceptions from the 3D part are printed per face; those from
    /// the 2D part go to the caller.
    /// </summary>
    void ExternalCurvesTest(Entity ent)
    {
      using (Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(ent))
      {
        foreach (Teigha.BoundaryRepresentation.Complex complex in brp.Complexes)
        {
          foreach (Teigha.BoundaryRepresentation.Shell shell in complex.Shells)
          {
            foreach (Teigha.BoundaryRepresentation.Face f in shell.Faces)
            {
              Teigha.BoundaryRepresentation.FaceLoopCollection loops = f.Loops;
              Teigha.BoundaryRepresentation.FaceLoopEnumerator fleEnum = loops.GetEnumerator();
              Teigha.BoundaryRepresentation.BoundaryLoop loop = fleEnum.Current;
              try
              {
                foreach (Teigha.BoundaryRepresentation.BoundaryLoop bl in f.Loops)
                {
                  foreach (Teigha.BoundaryRepresentation.Edge e in bl.Edges)
                  {
                    Teigha.Geometry.Curve3d crv3d = e.Curve;
                    // The first edge whose curve is not an ExternalCurve3d stops the scan of this
                    // loop's edges. The break after the edge loop then stops the scan of loops as
                    // well.
                    if (!(crv3d is Teigha.Geometry.ExternalCurve3d))
                      break;
                    Teigha.Geometry.ExternalCurve3d extCur = crv3d as Teigha.Geometry.ExternalCurve3d;
                    // check ExternalCurve3d
                    TestCore.WriteLine("extCur.IsLine = " + extCur.IsLine);
                    TestCore.WriteLine("extCur.IsRay = " + extCur.IsRay);
                    TestCore.WriteLine("extCur.IsLineSegment = " + extCur.IsLineSegment);
                    TestCore.WriteLine("extCur.IsEllipticalArc = " + extCur.IsEllipticalArc);
                    TestCore.WriteLine("extCur.IsCircularArc = " + extCur.IsCircularArc);
                    TestCore.WriteLine("extCur.IsNurbCurve = " + extCur.IsNurbCurve);
                    TestCore.WriteLine("extCur.IsDefined = " + extCur.IsDefined);
                    TestCore.WriteLine("extCur.IsNativeCurve = " + extCur.IsNativeCurve);
                    Teigha.Geometry.ExternalEntityKind externalCurveKind = extCur.ExternalCurveKind;
                    TestCore.WriteLine("extSurf.ExternalSurfaceKind = " + externalCurveKind);
                    // Every examined edge curve must report AcisEntity as its external kind.
                    Assert(Teigha.Geometry.ExternalEntityKind.AcisEntity == externalCurveKind);
                    Teigha.Geometry.Curve3d nativeCurve = extCur.NativeCurve;
                    TestCore.WriteLine("extSurf.IsOwnerOfCurve = " + extCur.IsOwnerOfCurve);
                    // ExternalCurve is the raw IntPtr of the underlying curve. It is handed to Set
                    // on a new ExternalCurve3d, first with the reported kind and then with OdTg,
                    // and SetToOwnCurve follows the second Set.
                    IntPtr externalCurve = extCur.ExternalCurve;
                    // set
                    Teigha.Geometry.ExternalCurve3d extC = new Teigha.Geometry.ExternalCurve3d();
                    extC.Set(externalCurve, externalCurveKind);
                    extC.Set(externalCurve, Teigha.Geometry.ExternalEntityKind.OdTg);
                    extC.SetToOwnCurve();
                    Teigha.Geometry.ExternalCurve3d extC2 = new Teigha.Geometry.ExternalCurve3d();
                    // interval
                    Teigha.Geometry.Interval intervGet = extCur.GetInterval();
                    extCur.SetInterval(intervGet);
                    // entity3d
                    TestCore.WriteLine("extCur.StartPoint = " + extCur.StartPoint);
                    TestCore.WriteLine("extCur.EndPoint = " + extCur.EndPoint);
                    Assert(extCur.HasEndPoint);
                    Assert(extCur.HasStartPoint);
                    // curve3d
                    double paramForPoint = 1.1;
                    Teigha.Geometry.Point3d ptForParamExt = extCur.EvaluatePoint(paramForPoint);
                    TestCore.WriteLine("ptForParamExt = " + ptForParamExt);
                    double paramForPointFromCurve = extCur.GetParameterOf(ptForParamExt);
                    Assert(extCur.IsOn(paramForPointFromCurve));
                    TestCore.WriteLine("GetParameterOf = " + paramForPointFromCurve);
                    double ecuruEndParam = extCur.GetParameterOf(extCur.EndPoint);
                    // With r as the parameter of the reversed curve's start point, the two asserts
                    // require the original end parameter to be -r and the original start parameter
                    // to be r. For example, r = -2 demands a start parameter of -2 and an end
                    // parameter of 2.
                    Teigha.Geometry.Curve3d revParamCur = extCur.GetReverseParameterCurve();
                    double revParamCurEndParam = revParamCur.GetParameterOf(revParamCur.StartPoint);
                    double ecurStartParam = extCur.GetParameterOf(extCur.StartPoint);
                    Assert(ecuruEndParam == -revParamCurEndParam);
                    Assert(ecurStartParam == revParamCurEndParam);
                    Assert(!extCur.IsClosed());
                    // period starts at 1, so the assert also shows the out argument was written:
                    // for these edges IsPeriodic must report a period of 0.
                    double period = 1;
                    bool bIsPer = extCur.IsPeriodic(out period);

                    Assert(0 == period);
                    Teigha.Geometry.Line3d line3d;
                    // The edge must be linear. The Line3d returned here is reused for the
                    // coplanarity check, which must also succeed, and IsPlanar must succeed as
                    // well.
                    Assert(extCur.IsLinear(out line3d));

                    Teigha.Geometry.Plane plane;
                    Assert(extCur.IsCoplanarWith(line3d, out plane));

                    Teigha.Geometry.Plane plane2;
                    Assert(extCur.IsPlanar(out plane2));

                    // Distance, closest point and normal point are all measured from (1, 1, 0).
                    // The closest point found must lie on the curve.
                    Teigha.Geometry.Point3d point3d = new Teigha.Geometry.Point3d(1, 1, 0);
                    double dist = extCur.GetDistanceTo(point3d);
                    TestCore.WriteLine("DistanceTo {0} = {1}", point3d, dist);
                    Teigha.Geometry.PointOnCurve3d closestPointOnSurface = extCur.GetClosestPointTo(point3d);
                    TestCore.WriteLine("surf.ClosestPointTo({0}) = {1}", point3d, closestPointOnSurface.Point);
                    Teigha.Geometry.PointOnCurve3d normalPointOnSurface = extCur.GetNormalPoint(closestPointOnSurface.Point);
                    TestCore.WriteLine("surf.GetNormalPoint({0}) = {1}", point3d, normalPointOnSurface.Point);
                    // GetArea and GetLength both use the parameter range 1 to 2; the length call
                    // also passes a tolerance of 1e-10.
                    double arean = extCur.GetArea(1, 2);
                    TestCore.WriteLine("extCur.GetArea(1, 2) = {0}", arean);
                    Assert(extCur.IsOn(closestPointOnSurface.Point));
                    Teigha.Geometry.BoundBlock3d block = extCur.BoundBlock;
                    TestCore.WriteLine("extCur.BoundBlock = {0}", block);
                    // Bound block restricted to the interval read at the start, printed next to
                    // that interval.
                    Teigha.Geometry.BoundBlock3d blockOf = extCur.GetBoundBlockOf(intervGet);
                    TestCore.WriteLine("extCur.BoundBlock({0}) = {1}", intervGet, blockOf);
                    Entity3d ent3d;
                    // For IsDegenerate, GetProjectedClosestPointTo, GetTrimmedOffset and
                    // GetProjectedEntity, only completing without a throw is checked here. A throw
                    // from any of them goes to the catch below.
                    extCur.IsDegenerate(out ent3d);
                    Point3d point3d2 = new Point3d(1, 2, 0);
                    Vector3d vector3d1 = new Vector3d(0, 1, 0);
                    extCur.GetProjectedClosestPointTo(point3d2, vector3d1);
                    Plane planeFromCurve = new Plane(new Point3d(1, 1, 0), new Vector3d(0, 0, 1));
                    extCur.GetTrimmedOffset(2, Vector3d.ZAxis, OffsetCurveExtensionType.Fillet);
                    double len = extCur.GetLength(1, 2, 1e-10);
                    TestCore.WriteLine("extCur.GetLength(1, 2, 1e-10) = {0}", len);
                    Teigha.Geometry.BoundBlock3d boundBlock = extCur.OrthoBoundBlock;
                    TestCore.WriteLine("extCur.OrthoBoundBlock = {0}",boundBlock);
                    extCur.GetProjectedEntity(planeFromCurve, Vector3d.ZAxis, Tolerance.Global);
                    // This break ends the edge scan after one external edge, and the break that
                    // follows ends the loop scan for this face.
                    break;
                  }
                  break;
                }
              }
              catch (System.Exception e)
              {
                TestCore.WriteLine("\n   Problem getting loops/edges: object is probably unbounded e.g. a sphere or a torus).");
                TestCore.WriteLine("Exception = " + e.Message);
              }
              // Runs only with the modeler flag. GetSurfaceAsTrimmedNurbs yields bounded surfaces
              // whose contours each hold a list of 2D curves.
              if (TestAux.isSpaModeler)
              {
                Teigha.Geometry.ExternalBoundedSurface[] trimmedNurbsList = f.GetSurfaceAsTrimmedNurbs();
                foreach (Teigha.Geometry.ExternalBoundedSurface trurbs in trimmedNurbsList)
                {
                  Teigha.Geometry.CurveBoundary[] boundaries = trurbs.GetContours();
                  foreach (Teigha.Geometry.CurveBoundary curvBound in boundaries)
                  {
                    Teigha.Geometry.CurveBoundaryData cntr = curvBound.Contour;
                    Teigha.Geometry.Curve2d[] curv2dArr = cntr.GetCurve2ds();
                    foreach (Teigha.Geometry.Curve2d curv2d in curv2dArr)
                    {
                      // A contour whose first curve is not external is skipped. Otherwise only its
                      // first curve is checked, because the loop ends with a break after one pass.
                      if (!(curv2d is Teigha.Geometry.ExternalCurve2d))
                        break;
                      Teigha.Geometry.ExternalCurve2d extCurv2d = curv2d as Teigha.Geometry.ExternalCurve2d;
                      // ExternalCurve2d
                      TestCore.WriteLine("extCur.IsNurbCurve = " + extCurv2d.IsNurbCurve);
                      TestCore.WriteLine("extCur.IsDefined = " + extCurv2d.IsDefined);
                      TestCore.WriteLine("extSurf.IsOwnerOfCurve = " + extCurv2d.IsOwnerOfCurve);
                      Teigha.Geometry.ExternalEntityKind externalCurveKind = extCurv2d.ExternalCurveKind;
                      TestCore.WriteLine("extSurf.ExternalSurfaceKind = " + externalCurveKind);
                      // As with the edges, every examined contour curve must report AcisEntity.
                      Assert(Teigha.Geometry.ExternalEntityKind.AcisEntity == externalCurveKind);

                      Teigha.Geometry.NurbCurve2d nativeCurve = extCurv2d.NurbCurve;
                      IntPtr externalCurve = extCurv2d.ExternalCurve;
                      // set
                      Teigha.Geometry.ExternalCurve2d extCur = new Teigha.Geometry.ExternalCurve2d();
                      // Same sequence as for the 3D curve: Set on a new ExternalCurve2d with the
                      // reported kind, then with OdTg, then SetToOwnCurve.
                      extCur.Set(externalCurve, externalCurveKind);
                      extCur.Set(externalCurve, Teigha.Geometry.ExternalEntityKind.OdTg);
                      extCur.SetToOwnCurve();
                      Teigha.Geometry.ExternalCurve2d extC2 = new Teigha.Geometry.ExternalCurve2d();
                      // interval
                      Teigha.Geometry.Interval intervGet = extCurv2d.GetInterval();
                      extCurv2d.SetInterval(intervGet);
                      // entity3d
                      TestCore.WriteLine("extCur.StartPoint = " + extCurv2d.StartPoint);
                      TestCore.WriteLine("extCur.EndPoint = " + extCurv2d.EndPoint);
                      Assert(extCurv2d.HasEndPoint);
                      Assert(extCurv2d.HasStartPoint);
                      // curve3d
                      double paramForPoint = 1.1;
                      // Parameter 1.1 is evaluated and mapped back, as in the 3D case.
                      Teigha.Geometry.Point2d ptForParamExt = extCurv2d.EvaluatePoint(paramForPoint);
                      TestCore.WriteLine("ptForParamExt = " + ptForParamExt);
                      double paramForPointFromCurve = extCurv2d.GetParameterOf(ptForParamExt);
                      bool isOn = extCurv2d.IsOn(paramForPointFromCurve);
                      TestCore.WriteLine("GetParameterOf = " + paramForPointFromCurve);
                      double ecuruEndParam = extCurv2d.GetParameterOf(extCurv2d.EndPoint);
                      Teigha.Geometry.Curve2d revParamCur = extCurv2d.GetReverseParameterCurve();
                      double revParamCurEndParam = revParamCur.GetParameterOf(revParamCur.StartPoint);
                      double ecurStartParam = extCurv2d.GetParameterOf(extCurv2d.StartPoint);
                      // Same reverse-parameter relation as for the 3D edge: with reverse start
                      // parameter r, the curve's end parameter must be -r and its start parameter
                      // r.
                      Assert(ecuruEndParam == -revParamCurEndParam);
                      Assert(ecurStartParam == revParamCurEndParam);
                      Assert(!extCurv2d.IsClosed());
                      double per = 1;
                      // The period is only read here, while linearity is asserted.
                      bool bPer = extCurv2d.IsPeriodic(out per);
                      Teigha.Geometry.Line2d line2d;
                      Assert(extCurv2d.IsLinear(out line2d));

                      Teigha.Geometry.Point2d ptFrom = new Teigha.Geometry.Point2d(1, 1);
                      extCurv2d.GetNormalPoint(ptFrom);

                      Teigha.Geometry.Point2d point2d = new Teigha.Geometry.Point2d(1, 1);
                      // Closest point and bound block are computed from (1, 1) in the curve's 2D
                      // space and printed.
                      Teigha.Geometry.PointOnCurve2d closestPointOnSurface = extCurv2d.GetClosestPointTo(point2d);
                      TestCore.WriteLine("surf.ClosestPointTo({0}) = {1}", point2d, closestPointOnSurface.Point);
                      Teigha.Geometry.BoundBlock2d block = extCurv2d.BoundBlock;
                      TestCore.WriteLine("extCur.BoundBlock = {0}", block);
                      Entity2d ent2d;
                      extCurv2d.IsDegenerate(out ent2d);
                      break;
                    }

                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads Surface.dwg into a second database and runs ExternalCurvesTest on every entity in its
    /// current space. Brep exceptions are logged per entity and the loop moves on. The database
    /// saved under the ExternalCurvesTest_ prefix is the separate one created first, not the one
    /// read from the file.
    /// </summary>
    void ExtCurvesTest()
    {
      using (Database database = CreateDatabase(true, true))
      {
        string sFileName = GetFileForRead("Surface.dwg", "*.dwg");
        using (Database db = CreateDatabase(false, true))
        {
          db.ReadDwgFile(sFileName, System.IO.FileShare.Read, false, "");

          Teigha.DatabaseServices.TransactionManager tmDb = db.TransactionManager;
          using (Transaction tr = tmDb.StartTransaction())
          {
            using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead, false))
            {
              foreach (ObjectId blkId in btr)
              {
                // Each entity is opened for write and disposed once its check returns.
                using (Entity entity = (Entity)tr.GetObject(blkId, OpenMode.ForWrite))
                {
                  try
                  {
                    ExternalCurvesTest(entity);
                  }
                  catch (Exception e)
                  {
                    if (e.InnerException != null)
                      WriteToLog(e.InnerException.Message);
                    WriteToLog(e.Message);
                  }
                }

              }
            }
          }

        }
        SaveAs(database, string.Format("ExternalCurvesTest_"));
      }
    }

    /// <summary>
    /// For each face, first checks normal reversal on the face surface. If the surface is an
    /// ExternalBoundedSurface, it then checks its flags, its ACIS kind and the ExternalSurface it
    /// is built on. Finally it runs the generic Surface queries on every face. Evaluating at
    /// parameter (1, 1) and mapping the point back must give (1, 1) again. Distance and
    /// closest-point queries run only when the modeler flag is set.
    /// </summary>
    void ExternalTest(Entity ent)
    {
      using (Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(ent))   
      {
        Teigha.Geometry.Matrix3d wcsToBrep;
        brp.HasTransformation(out wcsToBrep);
        foreach (Teigha.BoundaryRepresentation.Complex complex in brp.Complexes)
        {
          foreach (Teigha.BoundaryRepresentation.Shell shell in complex.Shells)
          {
            foreach (Teigha.BoundaryRepresentation.Face f in shell.Faces)
            {
              Teigha.Geometry.Surface surf = f.Surface;
              {
                // check transformation
                bool save = surf.IsNormalReversed;
                // save holds the flag from before ReverseNormal is read. The two asserts require
                // that reading ReverseNormal flips the flag on surf itself, and that the returned
                // surface reports the same flipped value. surf keeps that flipped state for all
                // the later checks on this face.
                Teigha.Geometry.Surface reverseCopy = surf.ReverseNormal;
                // check copy
                Assert(surf.IsNormalReversed == reverseCopy.IsNormalReversed);
                Assert(!(surf.IsNormalReversed == save));
                Teigha.Geometry.Surface revereRevereseCopy = reverseCopy.ReverseNormal;

                // check ExternalBoundedSurface
                if (surf is Teigha.Geometry.ExternalBoundedSurface)
                {
                  Teigha.Geometry.ExternalBoundedSurface extBSurf = surf as Teigha.Geometry.ExternalBoundedSurface;
                  // check ExternalBoundedSurface
                  TestCore.WriteLine("extBoundedSurf.IsPlane = " + extBSurf.IsPlane);
                  TestCore.WriteLine("extBoundedSurf.IsSphere = " + extBSurf.IsSphere);
                  TestCore.WriteLine("extBoundedSurf.IsCylinder = " + extBSurf.IsCylinder);
                  TestCore.WriteLine("extBoundedSurf.IsCone = " + extBSurf.IsCone);
                  TestCore.WriteLine("extBoundedSurf.IsTorus = " + extBSurf.IsTorus);
                  TestCore.WriteLine("extBoundedSurf.IsNurbs = " + extBSurf.IsNurbs);
                  TestCore.WriteLine("extBoundedSurf.IsDefined = " + extBSurf.IsDefined);
                  TestCore.WriteLine("extBoundedSurf.IsExternalSurface = " + extBSurf.IsExternalSurface);
                  TestCore.WriteLine("extBoundedSurf.IsOwnerOfSurface = " + extBSurf.IsOwnerOfSurface);
                  // NumContours is read only with the modeler flag set.
                  if (TestAux.isSpaModeler)
                  {
                    int numContours = extBSurf.NumContours;
                    TestCore.WriteLine("extBoundedSurf.NumContours = " + numContours);
                  }
                  Teigha.Geometry.ExternalEntityKind externalSurfaceKind = extBSurf.ExternalSurfaceKind;
                  TestCore.WriteLine("extBoundedSurf.ExternalSurfaceKind = " + externalSurfaceKind);
                  // The bounded surface must report AcisEntity as its external kind.
                  Assert(Teigha.Geometry.ExternalEntityKind.AcisEntity == externalSurfaceKind);
                  // The raw definition pointer is kept for the Set call on a new
                  // ExternalBoundedSurface after the inner block.
                  IntPtr externalBSurfaceDef = extBSurf.ExternalSurfaceDefinition;
                  // check defined surface
                  Teigha.Geometry.Surface defSurf = extBSurf.BaseSurface;
                  Teigha.Geometry.Surface definedSurface = extBSurf.ExternalBaseSurface;
                  if (definedSurface is Teigha.Geometry.ExternalSurface)
                  {
                    Teigha.Geometry.ExternalSurface extSurf = definedSurface as Teigha.Geometry.ExternalSurface;
                    // check ExternalSurface
                    TestCore.WriteLine("extSurf.IsPlane = " + extSurf.IsPlane);
                    TestCore.WriteLine("extSurf.IsSphere = " + extSurf.IsSphere);
                    TestCore.WriteLine("extSurf.IsCylinder = " + extSurf.IsCylinder);
                    TestCore.WriteLine("extSurf.IsCone = " + extSurf.IsCone);
                    TestCore.WriteLine("extSurf.IsTorus = " + extSurf.IsTorus);
                    TestCore.WriteLine("extSurf.IsNurbSurface = " + extSurf.IsNurbSurface);
                    TestCore.WriteLine("extSurf.IsDefined = " + extSurf.IsDefined);
                    TestCore.WriteLine("extSurf.IsNativeSurface = " + extSurf.IsNativeSurface);
                    TestCore.WriteLine("extSurf.IsOwnerOfSurface = " + extSurf.IsOwnerOfSurface);
                    Teigha.Geometry.ExternalEntityKind externalSurfaceKindExt = extSurf.ExternalSurfaceKind;
                    TestCore.WriteLine("extSurf.ExternalSurfaceKind = " + externalSurfaceKindExt);
                    Assert(Teigha.Geometry.ExternalEntityKind.AcisEntity == externalSurfaceKindExt);
                    Teigha.Geometry.Surface native = extSurf.nativeSurface;
                    IntPtr externalSurfDef = extSurf.ExternalSurfaceDefiniton;
                    // set
                    Teigha.Geometry.ExternalSurface extSurf2 = new Teigha.Geometry.ExternalSurface();
                    // Set on a fresh ExternalSurface takes the bounded surface's kind first and
                    // then OdTg, and SetToOwnSurface follows.
                    extSurf2.Set(externalSurfDef, externalSurfaceKind);
                    extSurf2.Set(externalSurfDef, Teigha.Geometry.ExternalEntityKind.OdTg);
                    extSurf2.SetToOwnSurface();
                    Teigha.Geometry.ExternalSurface extSurf3 = new Teigha.Geometry.ExternalSurface();

                    // surface
                    TestCore.WriteLine("surf.IsClosedInU() = " + definedSurface.IsClosedInU());
                    TestCore.WriteLine("surf.IsClosedInV() = " + definedSurface.IsClosedInV());
                    Teigha.Geometry.Interval[] envelopeDefExtInterv = definedSurface.GetEnvelope();
                    // Parameter (1, 1) is evaluated to a 3D point and mapped back with
                    // ParameterOf. The assert requires the surface to return a Point2d equal to
                    // (1, 1).
                    Teigha.Geometry.Point2d paramForPoint = new Teigha.Geometry.Point2d(1, 1);
                    Teigha.Geometry.Point3d ptForParamExt = definedSurface.EvaluatePoint(paramForPoint);
                    TestCore.WriteLine("ptForParamExt = " + ptForParamExt);
                    Teigha.Geometry.Point2d paramForPointFromSurface = definedSurface.ParameterOf(ptForParamExt);
                    Assert(paramForPoint == paramForPointFromSurface);

                    // (2, 5, 1) is the probe point for DistanceTo and the closest-point queries,
                    // which run only with the modeler flag.
                    Teigha.Geometry.Point3d point3d = new Teigha.Geometry.Point3d(2, 5, 1);
                    if (TestAux.isSpaModeler)
                    {
                      double dist = definedSurface.DistanceTo(point3d);
                      TestCore.WriteLine("DistanceTo {0} = {1}", point3d, dist);
                      Teigha.Geometry.Point3d closestPointOnSurface = definedSurface.ClosestPointTo(point3d);
                      TestCore.WriteLine("surf.ClosestPointTo({0}) = {1}", point3d, closestPointOnSurface);
                      // GetClosestPointTo returns a PointOnSurface. Its point is read both through
                      // GetPoint(Parameter) and through GetPoint().
                      Teigha.Geometry.PointOnSurface closestPointOnSurfaceNoArg = definedSurface.GetClosestPointTo(point3d);
                      closestPointOnSurfaceNoArg.GetPoint(closestPointOnSurfaceNoArg.Parameter);
                      Teigha.Geometry.Point3d clSurfPointFromPointOnSurface = closestPointOnSurfaceNoArg.GetPoint();
                      TestCore.WriteLine("GetPoint = {0}", clSurfPointFromPointOnSurface);
                    }
                  }
                  // Runs for every ExternalBoundedSurface face, whether or not its base is an
                  // ExternalSurface. A new ExternalBoundedSurface is set from the stored
                  // definition pointer with kind OdTg and then made to own its surface.
                  Teigha.Geometry.ExternalBoundedSurface extSurf4 = new Teigha.Geometry.ExternalBoundedSurface();
                  extSurf4.Set(externalBSurfaceDef, Teigha.Geometry.ExternalEntityKind.OdTg);
                  extSurf4.SetToOwnSurface();
                  Teigha.Geometry.ExternalBoundedSurface extSurf5 = new Teigha.Geometry.ExternalBoundedSurface();
                }
                // surface
                TestCore.WriteLine("surf.IsClosedInU() = " + surf.IsClosedInU());
                TestCore.WriteLine("surf.IsClosedInV() = " + surf.IsClosedInV());

                Teigha.Geometry.Interval[] envelope = surf.GetEnvelope();
                Teigha.Geometry.Point2d point = new Teigha.Geometry.Point2d(1, 1);
                // Same round trip as for the defined surface: (1, 1) is evaluated and must map
                // back to (1, 1).
                Teigha.Geometry.Point3d ptForParam = surf.EvaluatePoint(point);
                TestCore.WriteLine("ptForParam = " + ptForParam);
                Teigha.Geometry.Point2d paramForPointFromSurf = surf.ParameterOf(ptForParam);
                Assert(point == paramForPointFromSurf);

                Teigha.Geometry.Point3d point3dSurf = new Teigha.Geometry.Point3d(2, 5, 1);
                if (TestAux.isSpaModeler)
                {
                  double dist = surf.DistanceTo(point3dSurf);
                  TestCore.WriteLine("DistanceTo {0} = {1}", point3dSurf, dist);
                  Teigha.Geometry.Point3d closestPointOnSurface = surf.ClosestPointTo(point3dSurf);
                  TestCore.WriteLine("surf.ClosestPointTo({0}) = {1}", point3dSurf, closestPointOnSurface);
                  // The closest point computed directly must equal the point rebuilt from the
                  // PointOnSurface parameter.
                  Teigha.Geometry.PointOnSurface closestPointOnSurfaceNoArg = surf.GetClosestPointTo(point3dSurf);
                  Point3d clSurfPoint = closestPointOnSurfaceNoArg.GetPoint(closestPointOnSurfaceNoArg.Parameter);
                  Assert(closestPointOnSurface == clSurfPoint);
                  Teigha.Geometry.Point3d clSurfPointFromPointOnSurface = closestPointOnSurfaceNoArg.GetPoint();
                  TestCore.WriteLine("GetPoint = {0}", clSurfPointFromPointOnSurface);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads Surface.dwg into a second database and runs ExternalTest on every entity in its
    /// current space, logging Brep exceptions per entity. The database saved under the
    /// ExternalTest_ prefix is the one created first.
    /// </summary>
    void ExtTest()
    {
      using (Database database = CreateDatabase(true, true))
      {
        string sFileName = GetFileForRead("Surface.dwg", "*.dwg");
        using (Database db = CreateDatabase(false, true))
        {
          db.ReadDwgFile(sFileName, System.IO.FileShare.Read, false, "");

          Teigha.DatabaseServices.TransactionManager tmDb = db.TransactionManager;
          using (Transaction tr = tmDb.StartTransaction())
          {
            using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead, false))
            {
              foreach (ObjectId blkId in btr)
              {
                using (Entity entity = (Entity)tr.GetObject(blkId, OpenMode.ForWrite))
                {
                  try
                  {
                    ExternalTest(entity);
                  }
                  catch (Exception e)
                  {
                    if (e.InnerException != null)
                      WriteToLog(e.InnerException.Message);
                    WriteToLog(e.Message);
                  }
                }

              }
            }
          }

        }
        SaveAs(database, string.Format("ExternalTest_"));
      }
    }

    /// <summary>
    /// Constructs the topology object chosen by type from pathId, and requires the constructor to
    /// throw a Teigha.BoundaryRepresentation.Exception carrying errSt. flag becomes true only in
    /// the catch, so a constructor that succeeds fails the final assert. A wrong ErrorStatus fails
    /// the assert inside the catch. An exception of any other type is not caught here at all.
    /// </summary>
    void testBrepCreation(BrepTypes type, FullSubentityPath pathId, Teigha.BoundaryRepresentation.ErrorStatus errSt)
    {
      bool flag = false;
      try
      {
        // A value outside the listed cases constructs nothing, which leaves flag false.
        switch (type)
        {
          case BrepTypes.Brep:
            new Teigha.BoundaryRepresentation.Brep(pathId);
            break;
          case BrepTypes.Face:
            new Teigha.BoundaryRepresentation.Face(pathId);
            break;
          case BrepTypes.Edge:
            new Teigha.BoundaryRepresentation.Edge(pathId);
            break;
          case BrepTypes.Vertex:
            new Teigha.BoundaryRepresentation.Vertex(pathId);
            break;
          case BrepTypes.Shell:
            new Teigha.BoundaryRepresentation.Shell(pathId);
            break;
          case BrepTypes.Complex:
            new Teigha.BoundaryRepresentation.Complex(pathId);
            break;
          case BrepTypes.Loop:
            new Teigha.BoundaryRepresentation.BoundaryLoop(pathId);
            break;
        }
      }
      catch (Exception e)
      {
        Assert(e.ErrorStatus == errSt);
        flag = true;
      }
      Assert(flag);
    }

    /// <summary>
    /// Builds seven paths over arrId, one over an empty id list and one over arrIdLn, and records
    /// which topology constructors accept each path. With a non-empty id list, the Brep constructor
    /// accepts only the Null subentity type, whatever its index. Every other type gives
    /// ComplexSubentityIdNeeded, the empty list gives NullSubentityId, and arrIdLn gives
    /// ObjectIdListTooShort. Face, Edge and Vertex each accept just the path whose type matches
    /// them; they reject Null at index 0 with WrongSubentityId and at index 2 with
    /// ComplexSubentityIdNeeded. Shell, Complex and Loop reject every path with NoObjectId.
    /// </summary>
    void testBrepSubentityCreationByPath(ObjectId[] arrId, ObjectId[] arrIdLn)
    {
      ObjectId[] empty = new ObjectId[0];
      // The path names describe roles for the Brep constructor. wrongFaceP1, wrongFaceP0 and
      // wrongFace2P1 are the Face, Edge and Vertex paths that those three constructors accept
      // below.
      FullSubentityPath wrongPath0 = new FullSubentityPath(empty, new SubentityId(SubentityType.Null, IntPtr.Zero));  // ObjectId empty
      FullSubentityPath correctVert0 = new FullSubentityPath(arrId, new SubentityId(SubentityType.Null, IntPtr.Zero));
      FullSubentityPath correctFaceP1 = new FullSubentityPath(arrId, new SubentityId(SubentityType.Null, (IntPtr)2));
      FullSubentityPath wrongFaceP1 = new FullSubentityPath(arrId, new SubentityId(SubentityType.Face, (IntPtr)1));
      FullSubentityPath wrongFaceP0 = new FullSubentityPath(arrId, new SubentityId(SubentityType.Edge, (IntPtr)1));
      FullSubentityPath wrongFace2P1 = new FullSubentityPath(arrId, new SubentityId(SubentityType.Vertex, (IntPtr)2));
      FullSubentityPath wrongFace3P1 = new FullSubentityPath(arrId, new SubentityId(SubentityType.Class, (IntPtr)2));
      
      testBrepCreation(BrepTypes.Brep, wrongPath0, Teigha.BoundaryRepresentation.ErrorStatus.NullSubentityId);
      // Called directly rather than through testBrepCreation, because a successful construction
      // would fail that helper's assert. A throw here ends the whole method.
      new Teigha.BoundaryRepresentation.Brep(correctVert0);
      // does not give exception(g_NoException)
      new Teigha.BoundaryRepresentation.Brep(correctFaceP1);
      testBrepCreation(BrepTypes.Brep, wrongFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Brep, wrongFaceP0, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Brep, wrongFace2P1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Brep, wrongFace3P1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      // Same Null subentity id as correctVert0, but over arrIdLn, the id list passed in as the
      // second argument.
      FullSubentityPath wrongFace4P1 = new FullSubentityPath(arrIdLn, new SubentityId(SubentityType.Null, IntPtr.Zero));
      testBrepCreation(BrepTypes.Brep, wrongFace4P1, Teigha.BoundaryRepresentation.ErrorStatus.ObjectIdListTooShort);

      testBrepCreation(BrepTypes.Face, correctVert0, Teigha.BoundaryRepresentation.ErrorStatus.WrongSubentityId);
      testBrepCreation(BrepTypes.Face, correctFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      // The Face constructor accepts the Face-typed path with index 1; the Edge and Vertex blocks
      // below accept their own matching paths the same way.
      new Teigha.BoundaryRepresentation.Face(wrongFaceP1);
      testBrepCreation(BrepTypes.Face, wrongFaceP0, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Face, wrongFace2P1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Face, wrongFace3P1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);

      testBrepCreation(BrepTypes.Edge, correctVert0, Teigha.BoundaryRepresentation.ErrorStatus.WrongSubentityId);
      testBrepCreation(BrepTypes.Edge, correctFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      new Teigha.BoundaryRepresentation.Edge(wrongFaceP0);
      testBrepCreation(BrepTypes.Edge, wrongFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Edge, wrongFace2P1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Edge, wrongFace3P1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);

      testBrepCreation(BrepTypes.Vertex, correctVert0, Teigha.BoundaryRepresentation.ErrorStatus.WrongSubentityId);
      testBrepCreation(BrepTypes.Vertex, correctFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      new Teigha.BoundaryRepresentation.Vertex(wrongFace2P1);
      testBrepCreation(BrepTypes.Vertex, wrongFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Vertex, wrongFaceP0, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);
      testBrepCreation(BrepTypes.Vertex, wrongFace3P1, Teigha.BoundaryRepresentation.ErrorStatus.ComplexSubentityIdNeeded);

      // Shell, Complex and Loop are each tried against all eight paths, including the empty one,
      // and each attempt must report NoObjectId.
      testBrepCreation(BrepTypes.Shell, wrongPath0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Shell, correctVert0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Shell, correctFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Shell, wrongFace2P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Shell, wrongFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Shell, wrongFaceP0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Shell, wrongFace3P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Shell, wrongFace4P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);

      testBrepCreation(BrepTypes.Complex, wrongPath0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Complex, correctVert0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Complex, correctFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Complex, wrongFace2P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Complex, wrongFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Complex, wrongFaceP0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Complex, wrongFace3P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Complex, wrongFace4P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);

      testBrepCreation(BrepTypes.Loop, wrongPath0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Loop, correctVert0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Loop, correctFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Loop, wrongFace2P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Loop, wrongFaceP1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Loop, wrongFaceP0, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Loop, wrongFace3P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
      testBrepCreation(BrepTypes.Loop, wrongFace4P1, Teigha.BoundaryRepresentation.ErrorStatus.NoObjectId);
    }

    /// <summary>
    /// Appends a 5 x 6 x 7 wedge and a line to the current space, then runs the path checks with
    /// the wedge's id. It then builds a planar surface from a closed rectangle and runs the same
    /// checks with that surface's id. In both runs, the line's id is the list expected to give
    /// ObjectIdListTooShort, so the same expectations must hold for a solid and for a planar
    /// surface.
    /// </summary>
    void BrepByPath_9922_Test()
    {
      using (Database database = CreateDatabase(true, true))
      {
        //Start a transaction
        using (Transaction tr = database.TransactionManager.StartTransaction())
        {
          using (Teigha.DatabaseServices.BlockTableRecord model = (Teigha.DatabaseServices.BlockTableRecord)database.CurrentSpaceId.GetObject(OpenMode.ForWrite))
          {
            Solid3d soldWedge = new Solid3d();
            soldWedge.CreateWedge(5, 6, 7);
            // One-element id arrays form the object part of each FullSubentityPath. AppendEntity
            // returns the id, and AddNewlyCreatedDBObject registers the entity with the
            // transaction.
            ObjectId[] arrId = new ObjectId[1];
            arrId[0] = model.AppendEntity(soldWedge);
            tr.AddNewlyCreatedDBObject(soldWedge, true);

            // Create - add new entity to the database
            Line l3d = new Line(new Point3d(2, 1, 1), new Point3d(10, 7, 1));
            ObjectId[] arrIdLn = new ObjectId[1];
            arrIdLn[0] = model.AppendEntity(l3d);
            tr.AddNewlyCreatedDBObject(l3d, true);

            testBrepSubentityCreationByPath(arrId, arrIdLn);

            // Create a 2DPolyline
            DBObjectCollection localDBObjectCollection1 = new DBObjectCollection();
            Polyline polyline2 = new Polyline();
            {
              // The corners (-10,-10), (-10,20), (30,20) and (30,-10), with zero bulge and widths,
              // make a 40 x 30 rectangle. Closed joins the last vertex back to the first.
              polyline2.AddVertexAt(0, new Point2d(-10, -10), 0, 0, 0);
              polyline2.AddVertexAt(1, new Point2d(-10, 20), 0, 0, 0);
              polyline2.AddVertexAt(2, new Point2d(30, 20), 0, 0, 0);
              polyline2.AddVertexAt(3, new Point2d(30, -10), 0, 0, 0);
              polyline2.Closed = true;

              model.AppendEntity(polyline2);
              tr.AddNewlyCreatedDBObject(polyline2, true);
              localDBObjectCollection1.Add(polyline2);
            }

            // Create an array with our Polyline
            DBObjectCollection curves = Region.CreateFromCurves(localDBObjectCollection1);
            Region region1 = (Region)curves[0];
            model.AppendEntity(region1);
            tr.AddNewlyCreatedDBObject(region1, true);
            PlaneSurface psurf1 = new PlaneSurface();
            psurf1.CreateFromRegion((Region)curves[0]);
            ObjectId[] arrId2 = new ObjectId[1];
            // The plane surface's id becomes the only object in the second id list.
            arrId2[0] = model.AppendEntity(psurf1);

            testBrepSubentityCreationByPath(arrId2, arrIdLn);
          }
          // Commit keeps the appended entities; this test does not save the database.
          tr.Commit();
        }
      }
    }

    /// <summary>
    /// Intersects brp with a line, ray or segment through GetLineContainment, asking for at most
    /// iNumHits hits, and checks each hit. When bCheckHits is set, the hit count must equal
    /// iNumHits exactly; otherwise the count is only printed. Each hit is checked for its flags,
    /// set to NoValidation, and has the entities hit, associated and entered printed. Its point is
    /// then classified again with GetPointContainment.
    /// </summary>
    void TestLineContainment(Teigha.BoundaryRepresentation.BrepEntity brp, Teigha.Geometry.LinearEntity3d ent, int iNumHits, bool bCheckHits)
    {
      TestCore.WriteLine("     LinearEntity3d type - {0}, NumHits - {1}", ent.GetType(), iNumHits);
      if(ent.HasStartPoint) TestCore.WriteLine("StartPoint - {0}", ent.StartPoint);
      if (ent.HasEndPoint) TestCore.WriteLine("EndPoint - {0}", ent.EndPoint);

      Teigha.BoundaryRepresentation.Hit[] arrayHits = brp.GetLineContainment(ent, iNumHits);
      Assert(arrayHits != null);
      if (bCheckHits)
        Assert(arrayHits.Length == iNumHits);
      TestCore.WriteLine("Number of hits - {0}", arrayHits.Length);
      for (int i = 0; i < arrayHits.Length; ++i)
      {
        Teigha.BoundaryRepresentation.Hit hit = arrayHits[i];
        Assert(!hit.IsBrepChanged);
        // Setting ValidationLevel and reading it back checks that the property round-trips on a
        // Hit.
        hit.ValidationLevel = Teigha.BoundaryRepresentation.ValidationLevel.NoValidation;
        Assert(Teigha.BoundaryRepresentation.ValidationLevel.NoValidation == hit.ValidationLevel);
        Assert(!hit.IsNull);
        TestCore.WriteLine("Hit[{0}] = {1}", i, hit.Point);
        TestCore.WriteLine("Hit[{0}] GetHashCode = {1}", i, hit.GetHashCode());
        // Each BrepEntity read from the hit is disposed right after its type is printed. Only
        // EntityEntered is null-checked; EntityHit and EntityAssociated are used directly.
        using (Teigha.BoundaryRepresentation.BrepEntity brp1 = hit.EntityHit)
          TestCore.WriteLine("BrepEntityHit type - {0}", brp1.GetType());
        using (Teigha.BoundaryRepresentation.BrepEntity brp2 = hit.EntityAssociated)
          TestCore.WriteLine("BrepEntityAssociated type - {0}", brp2.GetType());
        using (Teigha.BoundaryRepresentation.BrepEntity brp3 = hit.EntityEntered)
        {
          if (brp3 != null)
            TestCore.WriteLine("BrepEntityEntered type - {0}", brp3.GetType());
          else
            TestCore.WriteLine("BrepEntityEntered type - null");
        }

        Teigha.BoundaryRepresentation.PointContainment pointContainment;
        // The hit point is fed back into GetPointContainment on the same brp that produced it.
        using (Teigha.BoundaryRepresentation.BrepEntity brpEnt = brp.GetPointContainment(hit.Point, out pointContainment))
          TestCore.WriteLine("BrepEntity - {0} PointContainment - {1}", brpEnt.GetType(), pointContainment.ToString());
      }
      TestCore.WriteLine(" ");
    }
    /// <summary>
    /// Runs only with the modeler flag. Reads tube.dwg, then classifies points and intersects rays
    /// against two solids fetched by fixed handles. It then does the same against a wedge, a box
    /// and a torus built here, and finally commits and saves the database.
    /// </summary>
    void BrHit_10126_Test()
    {
      if (TestAux.isSpaModeler)
      {
        string sFileName = GetFileForRead("tube.dwg", "*.dwg");
        using (Database database = CreateDatabase(false, true))
        {
          database.ReadDwgFile(sFileName, System.IO.FileShare.Read, false, "");

          //Start a transaction
          using (Transaction tr = database.TransactionManager.StartTransaction())
          {
            using (Teigha.DatabaseServices.BlockTableRecord model = (Teigha.DatabaseServices.BlockTableRecord)tr.GetObject(database.CurrentSpaceId, OpenMode.ForWrite))
            {
              ObjectId id;
              // Each handle block runs only if TryGetObjectId finds the handle in the file; a
              // missing handle skips its checks without a message.
              if (database.TryGetObjectId(new Handle(406), out id))
              {
                Solid3d entSol1 = (Solid3d)tr.GetObject(id, OpenMode.ForRead);
                using (Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(entSol1))
                {
                  Teigha.BoundaryRepresentation.PointContainment pointContainment;
                  // Two points on the line y = 9, z = 3, at x = 10 and x = 15, are classified. The
                  // containing BrepEntity can be null and is checked before use.
                  using (Teigha.BoundaryRepresentation.BrepEntity brpEnt = brp.GetPointContainment(new Point3d(10.0, 9.0, 3.0), out pointContainment))
                  {
                    TestCore.WriteLine("PointContainment - {0}", pointContainment.ToString());
                    if (brpEnt != null)
                      TestCore.WriteLine("BrepEntity - {0} ", brpEnt.GetType());
                  }
                  using (Teigha.BoundaryRepresentation.BrepEntity brpEnt = brp.GetPointContainment(new Point3d(15.0, 9.0, 3.0), out pointContainment))
                  {
                    TestCore.WriteLine("PointContainment - {0}", pointContainment.ToString());
                    if (brpEnt != null)
                      TestCore.WriteLine("BrepEntity - {0} ", brpEnt.GetType());
                  }
                  // The ray starts at (10, 9, 3), passes through (30, 9, 3) and must give exactly
                  // 4 hits. A Line with the same two points is appended to model space, so the
                  // saved drawing shows where the ray was cast.
                  Ray3d ray = new Ray3d(new Point3d(10, 9, 3), new Point3d(30, 9, 3));
                  {
                    Line l3d = new Line(new Point3d(10, 9, 3), new Point3d(30, 9, 3));
                    model.AppendEntity(l3d);
                    tr.AddNewlyCreatedDBObject(l3d, true);
                    TestLineContainment(brp, ray, 4, true);
                  }
                }
              }
              if (database.TryGetObjectId(new Handle(457), out id))
              {
                Solid3d entSol1 = (Solid3d)tr.GetObject(id, OpenMode.ForRead);
                // This Brep, and the face built below, are disposed explicitly rather than with
                // using. The ray along y = 26, z = 3 must cross the whole solid 4 times. It must
                // cross the face with Face index 1 on the same solid only 2 times.
                Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(entSol1);
                {
                  Ray3d ray = new Ray3d(new Point3d(0, 26, 3), new Point3d(50, 26, 3));
                  Line l3d = new Line(new Point3d(0, 26, 3), new Point3d(50, 26, 3));
                  model.AppendEntity(l3d);
                  tr.AddNewlyCreatedDBObject(l3d, true);
                  TestLineContainment(brp, ray, 4, true);
                  // face()
                  FullSubentityPath pathFace = new FullSubentityPath(new ObjectId[] {id}, new SubentityId(SubentityType.Face, (IntPtr)1));
                  Teigha.BoundaryRepresentation.Face face = new Teigha.BoundaryRepresentation.Face(pathFace);
                  TestLineContainment(face, ray, 2, true);
                  face.Dispose();
                }
                brp.Dispose();
              }
              {
                Solid3d entSol2 = new Solid3d();
                // The wedge is appended and then probed with an unbounded Line3d, rays and
                // segments. All of them lie on the diagonal x = y in the z = 0 plane, except the
                // ray along the x axis.
                entSol2.CreateWedge(5, 6, 7);
                model.AppendEntity(entSol2);
                tr.AddNewlyCreatedDBObject(entSol2, true);
                Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(entSol2);
                {
                  Line3d ent = new Line3d(new Point3d(-1, -1, 0), new Point3d(1, 1, 0));
                  Point3dCollection pts = new Point3dCollection();
                  pts.Add(new Point3d(0, 0, 0));
                  pts.Add(new Point3d(-1, -1, 0));
                  // Asking for 2 hits on the infinite line must give exactly 2; the call with 5
                  // only prints the count.
                  TestLineContainment(brp, ent, 2, true);
                  TestLineContainment(brp, ent, 5, false);   
                  ent.Dispose();
                  Ray3d ray = new Ray3d(new Point3d(-4, 0, 0), new Point3d(5, 0, 0));
                  TestLineContainment(brp, ray, 2, true);
                  ray.Dispose();
                  // On the ray from (-1,-1,0) through (1,1,0), asking for 2 gives 2 and asking for
                  // 1 gives 1, so iNumHits caps the hits returned.
                  Ray3d ray1_1 = new Ray3d(new Point3d(-1, -1, 0), new Point3d(1, 1, 0));
                  TestLineContainment(brp, ray1_1, 2, true);
                  TestLineContainment(brp, ray1_1, 1, true);
                  TestLineContainment(brp, ray1_1, 5, false);
                  ray1_1.Dispose();
                  // The segments (-1,-1,0)-(1,1,0) and (-2,-2,0)-(-1,-1,0) must each give exactly
                  // 1 hit. The longer segment starting at (-4,-4,0) has its hits only printed.
                  LineSegment3d linesegm1 = new LineSegment3d(new Point3d(-1, -1, 0), new Point3d(1, 1, 0));
                  TestLineContainment(brp, linesegm1, 1, true);
                  TestLineContainment(brp, linesegm1, 5, false);
                  linesegm1.Dispose();
                  LineSegment3d linesegm2 = new LineSegment3d(new Point3d(-2, -2, 0), new Point3d(-1, -1, 0));
                  TestLineContainment(brp, linesegm2, 1, true);
                  TestLineContainment(brp, linesegm2, 5, false);
                  linesegm2.Dispose();
                  LineSegment3d linesegm3 = new LineSegment3d(new Point3d(-4, -4, 0), new Point3d(1, 1, 0));
                  TestLineContainment(brp, linesegm3, 5, false);
                  linesegm3.Dispose();
                }
                brp.Dispose();
                Solid3d entSol3 = new Solid3d();
                // A 2 x 2 x 2 box moved 10 along x is probed with four segments whose hit counts
                // are only printed. The last one reuses the linesegm4 variable for a new segment
                // along y = 1, z = 0.
                entSol3.CreateBox(2, 2, 2);
                model.AppendEntity(entSol3);
                tr.AddNewlyCreatedDBObject(entSol3, true);
                entSol3.TransformBy(Matrix3d.Displacement(new Vector3d(10.0, 0.0, 0.0)));
                Teigha.BoundaryRepresentation.Brep brp1 = new Teigha.BoundaryRepresentation.Brep(entSol3);
                {
                  LineSegment3d linesegm4 = new LineSegment3d(new Point3d(9, -1, -1), new Point3d(11, 1, 1));
                  TestLineContainment(brp1, linesegm4, 5, false);
                  LineSegment3d linesegm5 = new LineSegment3d(new Point3d(8, -1, -1), new Point3d(12, 1, 1));
                  TestLineContainment(brp1, linesegm5, 5, false);
                  LineSegment3d linesegm6 = new LineSegment3d(new Point3d(8, 1, 1), new Point3d(12, 1, 1));
                  TestLineContainment(brp1, linesegm6, 5, false);
                  linesegm4 = new LineSegment3d(new Point3d(8, 1, 0), new Point3d(12, 1, 0));
                  TestLineContainment(brp1, linesegm4, 5, false);
                }
                brp1.Dispose();
              }
              {
                Teigha.DatabaseServices.Solid3d entSol1 = new Teigha.DatabaseServices.Solid3d();
                // The torus from CreateTorus(3, 2) is moved 10 along y. The segment from
                // (-10,10,0) to (10,10,0) passes through (0,10,0), the point the displacement
                // moves the origin to; its hits are only printed.
                entSol1.CreateTorus(3, 2);
                model.AppendEntity(entSol1);
                tr.AddNewlyCreatedDBObject(entSol1, true);
                entSol1.TransformBy(Matrix3d.Displacement(new Vector3d(0.0, 10.0, 0.0)));
                Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(entSol1);
                {
                  LineSegment3d linesegm = new LineSegment3d(new Point3d(-10, 10, 0), new Point3d(10, 10, 0));
                  TestLineContainment(brp, linesegm, 5, false);
                }
                brp.Dispose();
              }
            }
            tr.Commit();
          }
          // SaveAs runs after the commit, inside the database's using block.
          SaveAs(database, string.Format("BrHit_10126_"));
        }
      }
    }

    /// <summary>
    /// Inspects only the face at position faceIndx within each shell. It prints the shape flags and
    /// envelope of the face's ExternalBoundedSurface and requires the surfaces under it to have the
    /// runtime type named by strTypeName. The matching shape flags on both the bounded surface and
    /// its ExternalSurface must be set for that type. For example, "Cone" requires the type names
    /// to be Cone and both IsCone flags to be true. Faces whose surface is not an
    /// ExternalBoundedSurface are passed over without any assert.
    /// </summary>
    public void BrepDump_10340(Entity ent, int faceIndx, string strTypeName)
    {
      using (Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(ent))
      {
        int i = 0;
        foreach (Teigha.BoundaryRepresentation.Complex complex in brp.Complexes)
        {
          TestCore.WriteLine("  Complex number {0}", ++i);

          int j = 0;
          foreach (Teigha.BoundaryRepresentation.Shell shell in complex.Shells)
          {
            TestCore.WriteLine("    Shell number {0}", ++j);

            int k = 0;
            // To utilize this member, whose value represents the Complexes of the Brep in which this component of
            // the Brep is contained, use the expression Complex, where Complex is the name of the 
            // Complex object that represents the container of this component
            Teigha.BoundaryRepresentation.Complex cmpl = shell.Complex;
            foreach (Teigha.BoundaryRepresentation.Face f in shell.Faces)
            {
              TestCore.WriteLine("      Face number {0}", ++k);
              // k restarts in each shell, so faceIndx is 1-based within a shell and selects at
              // most one face per shell.
              if (k == faceIndx)
              {
                Teigha.Geometry.Surface srf = f.Surface;
                if (srf is Teigha.Geometry.ExternalBoundedSurface)
                {
                  Teigha.Geometry.ExternalBoundedSurface extBSrf = srf as Teigha.Geometry.ExternalBoundedSurface;
                  bool bIsExternal = extBSrf.IsExternalSurface;
                  TestCore.WriteLine("        extBSurf.IsExternalSurface {0}", extBSrf.IsExternalSurface);
                  TestCore.WriteLine("        extBSurf.IsNurbs {0}", extBSrf.IsNurbs);
                  TestCore.WriteLine("        extBSurf.IsPlane {0}", extBSrf.IsPlane);
                  TestCore.WriteLine("        extBSurf.IsSphere {0}", extBSrf.IsSphere);
                  TestCore.WriteLine("        extBSurf.IsTorus {0}", extBSrf.IsTorus);
                  TestCore.WriteLine("        extBSurf.IsCylinder {0}", extBSrf.IsCylinder);
                  TestCore.WriteLine("        extBSurf.IsCone {0}", extBSrf.IsCone);
                  TestCore.WriteLine("        extBSurf.IsEllipCone {0}", extBSrf.IsEllipCone);
                  TestCore.WriteLine("        extBSurf.IsEllipCylinder {0}", extBSrf.IsEllipCylinder);
                  // Only the first two intervals of the envelope are printed.
                  Teigha.Geometry.Interval[] intv1 = srf.GetEnvelope();
                  TestCore.WriteLine("        intervBound LowerBound {0} UpperBound {1}", intv1[0].LowerBound, intv1[0].UpperBound);
                  TestCore.WriteLine("        intervBound LowerBound {0} UpperBound {1}", intv1[1].LowerBound, intv1[1].UpperBound);
                  // BaseSurface is checked only when the surface is not external. Its runtime type
                  // name must match strTypeName; for example, "Plane" requires a
                  // Teigha.Geometry.Plane.
                  if (!extBSrf.IsExternalSurface)
                  {
                    Teigha.Geometry.Surface srf1 = extBSrf.BaseSurface;
                    Assert(strTypeName == srf1.GetType().Name);
                    Teigha.Geometry.Interval[] intv2 = srf1.GetEnvelope();
                    TestCore.WriteLine("        intervBaseBound LowerBound {0} UpperBound {1}", intv2[0].LowerBound, intv2[0].UpperBound);
                    TestCore.WriteLine("        intervBaseBound LowerBound {0} UpperBound {1}", intv2[1].LowerBound, intv2[1].UpperBound);
                  }
                  Teigha.Geometry.Surface srf2 = extBSrf.ExternalBaseSurface;
                  if (srf2 is Teigha.Geometry.ExternalSurface)
                  {
                    Teigha.Geometry.ExternalSurface extSurf = srf2 as Teigha.Geometry.ExternalSurface;
                    TestCore.WriteLine("          ExternalSurface.IsNativeSurface {0}", extSurf.IsNativeSurface);
                    // The native flag of the underlying ExternalSurface must be the opposite of
                    // the bounded surface's external flag.
                    Assert(extSurf.IsNativeSurface != extBSrf.IsExternalSurface);
                    TestCore.WriteLine("          ExternalSurface.IsNurbSurface {0}", extSurf.IsNurbSurface);
                    TestCore.WriteLine("          ExternalSurface.IsPlane {0}", extSurf.IsPlane);
                    TestCore.WriteLine("          ExternalSurface.IsSphere {0}", extSurf.IsSphere);
                    TestCore.WriteLine("          ExternalSurface.IsTorus {0}", extSurf.IsTorus);
                    TestCore.WriteLine("          ExternalSurface.IsCylinder {0}", extSurf.IsCylinder);
                    TestCore.WriteLine("          ExternalSurface.IsCone {0}", extSurf.IsCone);
                    Teigha.Geometry.Interval[] intv3 = extSurf.GetEnvelope();
                    TestCore.WriteLine("        intervBound LowerBound {0} UpperBound {1}", intv3[0].LowerBound, intv3[0].UpperBound);
                    TestCore.WriteLine("        intervBound LowerBound {0} UpperBound {1}", intv3[1].LowerBound, intv3[1].UpperBound);
                    // When the surface is native, its runtime type name must also equal
                    // strTypeName.
                    if (extSurf.IsNativeSurface)
                    {
                      Teigha.Geometry.Surface srf3 = extSurf.nativeSurface;
                      Assert(strTypeName == srf3.GetType().Name);
                      Teigha.Geometry.Interval[] intv4 = srf3.GetEnvelope();
                      TestCore.WriteLine("        intervBase LowerBound {0} UpperBound {1}", intv4[0].LowerBound, intv4[0].UpperBound);
                      TestCore.WriteLine("        intervBase LowerBound {0} UpperBound {1}", intv4[1].LowerBound, intv4[1].UpperBound);
                    }
                    TestCore.WriteLine("          ExternalSurface.IsEllipCone {0}", extSurf.IsEllipCone);
                    TestCore.WriteLine("          ExternalSurface.IsEllipCylinder {0}", extSurf.IsEllipCylinder);
                    // The elliptic names and the other four names are checked in two separate
                    // chains. A name found in neither chain gets no shape-flag assert.
                    if ("EllipticalCylinder" == strTypeName)
                    {
                      Assert(extBSrf.IsEllipCylinder);
                      Assert(extSurf.IsEllipCylinder);
                    }
                    else if ("EllipticalCone" == strTypeName)
                    {
                      Assert(extBSrf.IsEllipCone);
                      Assert(extSurf.IsEllipCone);
                    }
                    if ("Plane" == strTypeName)
                    {
                      Assert(extBSrf.IsPlane);
                      Assert(extSurf.IsPlane);
                    }
                    else if ("NurbSurface" == strTypeName)
                    {
                      Assert(extBSrf.IsNurbs);
                      Assert(extSurf.IsNurbSurface);
                    }
                    else if ("Cone" == strTypeName)
                    {
                      Assert(extBSrf.IsCone);
                      Assert(extSurf.IsCone);
                    }
                    else if ("Cylinder" == strTypeName)
                    {
                      Assert(extBSrf.IsCylinder);
                      Assert(extSurf.IsCylinder);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Runs only with the modeler flag. Reads primitives.dwg and, for three solids found by handle,
    /// names the expected base surface type of faces by their 1-based index within each shell. For
    /// example, face 3 of the first solid must be an EllipticalCylinder, and face 2 of the third
    /// must be a Plane. A handle missing from the file skips its checks.
    /// </summary>
    void ElipConeCylinder_10340_Test()
    {
      if (TestAux.isSpaModeler)
      {
        string sFileName = GetFileForRead("primitives.dwg", "*.dwg");
        using (Database database = CreateDatabase(false, true)) // use Db without "cmds"
        {
          // Read
          database.ReadDwgFile(sFileName, System.IO.FileShare.Read, false, "");
          using (Transaction tr = database.TransactionManager.StartTransaction())
          {
            using (Teigha.DatabaseServices.BlockTableRecord model = (Teigha.DatabaseServices.BlockTableRecord)tr.GetObject(database.CurrentSpaceId, OpenMode.ForWrite))
            {
              ObjectId id;
              if (database.TryGetObjectId(new Handle(459), out id))
              {
                // Each solid is opened for read and disposed after its faces are checked;
                // BrepDump_10340 builds a fresh Brep on every call.
                using (Teigha.DatabaseServices.Solid3d entSol = (Teigha.DatabaseServices.Solid3d)tr.GetObject(id, OpenMode.ForRead))
                {
                  BrepDump_10340(entSol, 1, "NurbSurface");
                  BrepDump_10340(entSol, 2, "NurbSurface");
                  BrepDump_10340(entSol, 3, "EllipticalCylinder");
                  BrepDump_10340(entSol, 4, "EllipticalCylinder");
                }
              }

              if (database.TryGetObjectId(new Handle(391), out id))
              {
                using (Teigha.DatabaseServices.Solid3d entSol = (Teigha.DatabaseServices.Solid3d)tr.GetObject(id, OpenMode.ForRead))
                {
                  BrepDump_10340(entSol, 1, "Cylinder");
                  BrepDump_10340(entSol, 2, "Plane");
                  BrepDump_10340(entSol, 3, "Plane");
                }
              }

              if (database.TryGetObjectId(new Handle(387), out id))
              {
                using (Teigha.DatabaseServices.Solid3d entSol = (Teigha.DatabaseServices.Solid3d)tr.GetObject(id, OpenMode.ForRead))
                {
                  BrepDump_10340(entSol, 1, "Cone");
                  BrepDump_10340(entSol, 2, "Plane");
                }
              }

            }
          }
        }
      }
    }

    /// <summary>
    /// Tests ptTest against the first face of each shell. IsOn is called with and without the
    /// parameter out argument, and both results must equal bTestResult. Only faces whose surface is
    /// an ExternalBoundedSurface are tested; other surfaces get no assert.
    /// </summary>
    public void ExternalBoundedSurface_isOn(Entity ent, Point3d ptTest, bool bTestResult)
    {
      using (Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(ent))
      {
        foreach (Teigha.BoundaryRepresentation.Complex complex in brp.Complexes)
        {
          foreach (Teigha.BoundaryRepresentation.Shell shell in complex.Shells)
          {
            // i counts faces per shell, so with several shells the first face of each shell is
            // tested.
            int i = 0;
            Teigha.BoundaryRepresentation.Complex cmpl = shell.Complex;
            foreach (Teigha.BoundaryRepresentation.Face f in shell.Faces)
            {
              i++;
              if (1 == i)
              {
                Teigha.Geometry.Surface surf = f.Surface;
                if (surf is Teigha.Geometry.ExternalBoundedSurface)
                {
                  Teigha.Geometry.ExternalBoundedSurface extBSurf = surf as Teigha.Geometry.ExternalBoundedSurface;
                  Point2d pt2dTest;
                  // pt2dTest receives the 2D point returned by the IsOn overload and is only
                  // printed.
                  bool st = extBSurf.IsOn(ptTest, out pt2dTest);
                  Assert(extBSurf.IsOn(ptTest) == st);
                  Assert(bTestResult == st);
                  TestCore.WriteLine("IsOn({0}) = {1},  {2}", ptTest, st, pt2dTest);
                }
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Runs only with the modeler flag. For several objects read by handle from sat_obj.dwg, it
    /// probes points on and just off a position on the first face. An offset of about 1e-11 must
    /// still count as on, while an offset of about 1e-9 must count as off. For example, 1300 and
    /// 1300.00000000001 are on, while 1300.000000001 and 1301 are not.
    /// </summary>
    void ExternalBoundedSurface_isOn_10733_Test()
    {
      if (TestAux.isSpaModeler)
      {
        string sFileName = GetFileForRead("sat_obj.dwg", "*.dwg");
        using (Database database = CreateDatabase(false, true))
        {
          // Read(sFileName)
          database.ReadDwgFile(sFileName, System.IO.FileShare.Read, false, "");
          using (Transaction tr = database.TransactionManager.StartTransaction())
          {
            using (Teigha.DatabaseServices.BlockTableRecord model = (Teigha.DatabaseServices.BlockTableRecord)tr.GetObject(database.CurrentSpaceId, OpenMode.ForWrite))
            { 
              ObjectId id;
              if (database.TryGetObjectId(new Handle(638), out id)) 
              {
                using (Teigha.DatabaseServices.Solid3d entSol = (Teigha.DatabaseServices.Solid3d)tr.GetObject(id, OpenMode.ForRead))
                {
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1300, 2200, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1301, 2200, 0), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1299, 2200, 0), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1300.00000000001, 2200, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1300.000000001, 2200, 0), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1299.99999999999, 2200, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1299.999999999, 2200, 0), false);
                }
              }
              if (database.TryGetObjectId(new Handle(707), out id))
              {
                using (Teigha.DatabaseServices.Solid3d entSol = (Teigha.DatabaseServices.Solid3d)tr.GetObject(id, OpenMode.ForRead))
                {
                  // For this object both x = 1850 and x = 1950 at y = 2500 are on, and the same
                  // 1e-11 versus 1e-9 rule is checked on either side of each.
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1850, 2500, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1950, 2500, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1950.00000000001, 2500, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1950.000000001, 2500, 0), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1949.99999999999, 2500, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1949.999999999, 2500, 0), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1850.00000000001, 2500, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1850.000000001, 2500, 0), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1849.99999999999, 2500, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1849.999999999, 2500, 0), false);
                }
              }
              if (database.TryGetObjectId(new Handle(806), out id))
              {
                using (Teigha.DatabaseServices.Solid3d entSol = (Teigha.DatabaseServices.Solid3d)tr.GetObject(id, OpenMode.ForRead))
                {
                  // The offsets are applied to x only. 1696.7536134843 plus 1e-9 gives ...853,
                  // which is off, and minus 1e-9 gives ...833, also off. Shifts of 1e-11 to
                  // ...8431 and ...8429 stay on.
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1696.7536134843, 2099.30890698, 46.749128772), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1696.7536134853, 2099.30890698, 46.749128772), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1696.75361348431, 2099.30890698, 46.749128772), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1696.7536134833001, 2099.30890698, 46.749128772), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1696.75361348429, 2099.30890698, 46.749128772), true);
                }
              }
              if (database.TryGetObjectId(new Handle(796), out id))
              {
                // This object is a NurbSurface entity rather than a solid; a Brep is built from it
                // the same way.
                using (Teigha.DatabaseServices.NurbSurface entSol = (Teigha.DatabaseServices.NurbSurface)tr.GetObject(id, OpenMode.ForRead))
                {
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1461.8330175002, 2485.8151185735, 64.827584432), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1461.8330175012, 2485.8151185735, 64.827584432), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1461.83301750021, 2485.8151185735, 64.827584432), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1461.8330174992, 2485.8151185735, 64.827584432), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1461.83301750019, 2485.8151185735, 64.827584432), true);
                }
              }
              if (database.TryGetObjectId(new Handle(576), out id))
              {
                using (Teigha.DatabaseServices.Surface entSol = (Teigha.DatabaseServices.Surface)tr.GetObject(id, OpenMode.ForRead))
                {
                  // Here the probe moves along z: offsets of plus or minus 1e-9 from z = 0 are
                  // off, and plus or minus 1e-11 are on.
                  ExternalBoundedSurface_isOn(entSol, new Point3d(2051.8221754601, 2073.7889065197, 0), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(2051.8221754601, 2073.7889065197, 0.000000001), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(2051.8221754601, 2073.7889065197, 0.00000000001), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(2051.8221754601, 2073.7889065197, -0.000000001), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(2051.8221754601, 2073.7889065197, -0.00000000001), true);
                }
              }
              if (database.TryGetObjectId(new Handle(959), out id))
              {
                using (Teigha.DatabaseServices.Solid3d entSol = (Teigha.DatabaseServices.Solid3d)tr.GetObject(id, OpenMode.ForRead))
                {
                  // Same pattern on x for this solid: shifts of 1e-9 either way are off, and
                  // shifts of about 1e-11 are on.
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1487.8593052256, 1752.2428802662, 46.749128772), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1487.8593052266, 1752.2428802662, 46.749128772), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1487.8593052256101, 1752.2428802662, 46.749128772), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1487.8593052246001, 1752.2428802662, 46.749128772), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1487.85930522559, 1752.2428802662, 46.749128772), true);
                }
              }
              if (database.TryGetObjectId(new Handle(967), out id))
              {
                using (Teigha.DatabaseServices.Surface entSol = (Teigha.DatabaseServices.Surface)tr.GetObject(id, OpenMode.ForRead))
                {
                  // Same 1e-9 versus 1e-11 pattern on x, for a surface entity.
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1794.2854003302, 1809.8202974799, 64.827584432), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1794.2854003312, 1809.8202974799, 64.827584432), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1794.28540033021, 1809.8202974799, 64.827584432), true);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1794.2854003292, 1809.8202974799, 64.827584432), false);
                  ExternalBoundedSurface_isOn(entSol, new Point3d(1794.28540033019, 1809.8202974799, 64.827584432), true);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Walks every face of the Brep directly, without going through complexes or shells, and prints
    /// both vertex points of each edge. When HasTransformation reports a matrix, each point is
    /// transformed by it before printing; otherwise points are printed as returned. Edge numbers
    /// start at 0 and restart for every loop.
    /// </summary>
    private void Brep_HasTransformation(Entity ent)
    {
      using (Teigha.BoundaryRepresentation.Brep brp = new Teigha.BoundaryRepresentation.Brep(ent))
      {
        // The value is assigned only because C# requires it before the call; HasTransformation
        // overwrites it through the out argument.
        Matrix3d wcsToBrepKeeped = new Matrix3d();
        bool bHasTr = brp.HasTransformation(out wcsToBrepKeeped);
        foreach (Teigha.BoundaryRepresentation.Face face in brp.Faces)
        {
          foreach (Teigha.BoundaryRepresentation.BoundaryLoop bl in face.Loops)
          {
            int i = 0;
            foreach (Teigha.BoundaryRepresentation.Edge e in bl.Edges)
            {
              TestCore.WriteLine("Edge{0}", i++);
              if (bHasTr)
              {
                TestCore.WriteLine("Vertex1{0}", e.Vertex1.Point.TransformBy(wcsToBrepKeeped));
                TestCore.WriteLine("Vertex2{0}", e.Vertex2.Point.TransformBy(wcsToBrepKeeped));
              }
              else
              {
                TestCore.WriteLine("Vertex1{0}", e.Vertex1.Point);
                TestCore.WriteLine("Vertex2{0}", e.Vertex2.Point);
              }
            } // Edge
          } // Loop
        } // Face
      }
    }
  /// <summary>
  /// Reads the named drawing into a second database and runs Brep_HasTransformation on every entity
  /// in its current space. Brep exceptions are logged per entity, and the loop continues with the
  /// next one.
  /// </summary>
  void Brep_HasTransformation_11634_Test()
    {
      using (Database database = CreateDatabase(true, true))
      {
        string sFileName = GetFileForRead("S2000HD_3PH_10x20.dwg", "*.dwg");
        using (Database db = CreateDatabase(false, true))
        {
          db.ReadDwgFile(sFileName, System.IO.FileShare.Read, false, "");

          Teigha.DatabaseServices.TransactionManager tmDb = db.TransactionManager;
          using (Transaction tr = tmDb.StartTransaction())
          {
            using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead, false))
            {
              foreach (ObjectId blkId in btr)
              {
                using (Entity entit = (Entity)tr.GetObject(blkId, OpenMode.ForWrite))
                {
                  try
                  {
                    Brep_HasTransformation(entit);
                  }
                  catch (Exception ex)
                  {
                    if (ex.InnerException != null)
                      WriteToLog(ex.InnerException.Message);
                    WriteToLog(ex.Message);
                  }
                }
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Opens the solid with handle hdl for write in its own transaction, builds a Brep from it, and
    /// requires CheckEntity to return bAssert. If the handle is not in the database, nothing is
    /// checked and the empty transaction is still committed. The object must be a Solid3d, because
    /// any other type fails the cast.
    /// </summary>
    void CheckEntity(Database database, Handle hdl, bool bAssert)
    {
      using (Transaction tr = database.TransactionManager.StartTransaction())
      {
        ObjectId id;
        if (database.TryGetObjectId(hdl, out id))
        {
          using (Teigha.DatabaseServices.Solid3d entSol = (Teigha.DatabaseServices.Solid3d)tr.GetObject(id, OpenMode.ForWrite))
          {
            using (Teigha.BoundaryRepresentation.Brep brep = new Teigha.BoundaryRepresentation.Brep(entSol))
            {
              bool bChk = brep.CheckEntity();
              TestCore.WriteLine("CheckEntity - {0}", bChk);
              Assert(bAssert == bChk);
            }
          }
        }
        tr.Commit();
      }
    }
    /// <summary>
    /// Reads the named drawing and, only with the modeler flag, checks four solids by handle. The
    /// first is expected to fail CheckEntity and the other three to pass. Each check runs in its
    /// own transaction.
    /// </summary>
    void CheckEntity_Test()
    {
      using (Database database = CreateDatabase(false, false))
      {
        // Read
        string sFileName = GetFileForRead("regionsTest_one_24OC.dwg", "*.dwg");
        database.ReadDwgFile(sFileName, System.IO.FileShare.Read, false, "");

        if (TestAux.isSpaModeler)
        {
          CheckEntity(database, new Handle(594), false);
          CheckEntity(database, new Handle(595), true);
          CheckEntity(database, new Handle(596), true);
          CheckEntity(database, new Handle(703), true);
        }
      }
    }
  } // class TestBrep
}
