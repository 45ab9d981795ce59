/*
 * Regression checks for Teigha line, helix and polyline entities, written as part of the
 * TestRegression test class; every method logs values with WriteLine and checks them with Assert.
 * The line tests build Line objects in memory without a database: one compares Angle against
 * radian bounds before and after the Normal changes, the other checks GetParameterAtPoint and then
 * calls testLine_GetParameterAtPoint to probe points just past the line's end. The helix test
 * appends helices to the current space of a new database inside one transaction and checks how
 * StartPoint responds to the axis, constraint and radius settings, committing at the end.
 * CheckPolyline2d and CheckPolyline3d look up an existing polyline by handle, open it read-only
 * and compare GetPointAtParameter results with expected points, accepting an "eInvalidInput"
 * failure.
 */
using Teigha.DatabaseServices;
using Teigha.BoundaryRepresentation;
using Teigha.Geometry;
using Teigha.Runtime;

namespace TD_MgdTest
{
  partial class TestRegression : TestCore
  {
    /// <summary>
    /// Each block builds a line, checks Angle within about 1e-6 radians, then sets a new Normal and
    /// expects the same Angle. The expected values match the direction's angle in the XY plane:
    /// (100,0) gives 0, (0,100) gives π/2 ≈ 1.570796, (-100,0) gives π ≈ 3.141592, (0,-100) gives
    /// 3π/2 ≈ 4.712388 and (100,-100) gives 7π/4 ≈ 5.497787.
    /// </summary>
    private void Line_Angle_10649_Test()
    {
      double nAngle = 0;

      using (Line line = new Line(new Point3d(0, 0, 0), new  Point3d(100, 0, 0)))
      {
        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((-0.0000001 < nAngle) &&
               (nAngle < 0.0000001));

        // Assigning the Y axis as Normal must leave Angle unchanged; the same bounds are asserted
        // again below.
        line.Normal = Vector3d.YAxis;

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((-0.0000001 < nAngle) &&
               (nAngle < 0.0000001));
      }
      using (Line line = new Line(new Point3d(0, 0, 0), new Point3d(0, 100, 0)))
      {
        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((1.570796 < nAngle) &&
               (nAngle < 1.570797));

        line.Normal = Vector3d.YAxis;

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((1.570796 < nAngle) &&
               (nAngle < 1.570797));
      }
      using (Line line = new Line(new Point3d(100, 0, 0), new Point3d(0, 0, 0)))
      {
        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((3.141592 < nAngle) &&
               (nAngle < 3.141593));

        line.Normal = Vector3d.YAxis;

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((3.141592 < nAngle) &&
               (nAngle < 3.141593));
      }
      using (Line line = new Line(new Point3d(0, 100, 0), new Point3d(0, 0, 0)))
      {
        Vector3d vecTest = new Vector3d(0, -100, 0);
        double dAngle = vecTest.GetAngleTo(Vector3d.XAxis);

        Plane planeTest = new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis);
        Vector2d vecTest2D = vecTest.Convert2d(planeTest);
        dAngle = vecTest2D.Angle;

        dAngle = vecTest.AngleOnPlane(planeTest);

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((4.712388 < nAngle) &&
               (nAngle < 4.712389));

        line.Normal = Vector3d.YAxis;

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((4.712388 < nAngle) &&
               (nAngle < 4.712389));
      }
      // Direction (100,-100,0) points down and to the right, so the expected angle is 315 degrees,
      // 7π/4 ≈ 5.4977871 radians.
      using (Line line = new Line(new Point3d(0, 100, 0), new Point3d(100, 0, 0)))
      {
        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((5.497787 < nAngle) &&
               (nAngle < 5.497788));

        line.Normal = Vector3d.YAxis;

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((5.497787 < nAngle) &&
               (nAngle < 5.497788));
      }
      using (Line line = new Line(new Point3d(1, 2, 3), new Point3d(4, 5, 6)))  // Should be angle 45 decree
      {
        // The direction (3,3,3) has an XY part of (3,3), so the expected angle is π/4 ≈ 0.7853982
        // even though the line also rises in Z.
        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((0.785398 < nAngle) &&
               (nAngle < 0.785399));

        // Reversing the normal to -Z is checked twice: the property must read back exactly as -Z,
        // and Angle must stay at π/4.
        line.Normal = -Vector3d.ZAxis;
        WriteLine("Line.Normal = {0}", line.Normal);
        Assert(-Vector3d.ZAxis == line.Normal);

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((0.785398 < nAngle) &&
               (nAngle < 0.785399));
      }
      using (Line line = new Line(new Point3d(1, 2, 3), new Point3d(4, 2, 6)))  // Should be angle 0 decree
      {
        // Direction (3,0,3) has no Y part, so its XY projection (3,0) gives an angle of 0 despite
        // the 45-degree rise in Z.
        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((-0.0000001 < nAngle) &&
               (nAngle < 0.0000001));

        line.Normal = -Vector3d.ZAxis;
        WriteLine("Line.Normal = {0}", line.Normal);
        Assert(-Vector3d.ZAxis == line.Normal);

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((-0.0000001 < nAngle) &&
               (nAngle < 0.0000001));
      }
      using (Line line = new Line(new Point3d(1, 2, 3), new Point3d(1, 5, 6)))  // Should be angle 90 decree
      {
        // Direction (0,3,3) projects to (0,3) in XY, giving π/2 ≈ 1.5707963.
        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((1.570796 < nAngle) &&
               (nAngle < 1.570797));

        line.Normal = -Vector3d.ZAxis;
        WriteLine("Line.Normal = {0}", line.Normal);
        Assert(-Vector3d.ZAxis == line.Normal);

        nAngle = line.Angle;
        WriteLine("Line.Angle = {0}", nAngle);
        Assert((1.570796 < nAngle) &&
               (nAngle < 1.570797));
      }
    }

    /// <summary>
    /// Builds eight 45-degree lines of length 10√2 whose start X grows by one digit each time, and
    /// for each line asks GetParameterAtPoint about points just past the end point in X. It logs
    /// the first offset the library rejects, so the output shows how the tolerance behaves as
    /// coordinates get larger; nothing is asserted when no call throws.
    /// </summary>
    private void testLine_GetParameterAtPoint(double dX, double dY)
    {
      double dD = 10.0;
      double dCoeff = dX;
      double dPrecision = 0.00000000001;
      for (int j = 1; j < 9; j++)
      {
        // Reset for each line so the inner loop always starts from the same smallest offset.
        dPrecision = 0.000000000001;
        // Appends a digit 9 each pass: with dX = 55679 the start X goes 556799, 5567999, and so
        // on, reaching 5567999999999 on the eighth pass.
        dCoeff = dCoeff * 10 + 9;
        Point3d ptLine1 = new Point3d(dCoeff, dY, 0);
        Point3d ptLine2 = new Point3d(dCoeff + dD, dY + dD, 0);

        using (Teigha.DatabaseServices.Line testLine = new Teigha.DatabaseServices.Line(ptLine1, ptLine2))
        {
          // The multiply comes before use, so the offsets tried are 1e-11, 1e-10 and so on up to
          // 1e-1, eleven in all, with i = 11 matching 1e-11 and i = 1 matching 1e-1.
          for (int i = 11; i > 0; i--)
          {
            dPrecision *= 10;
            // Only X is shifted, so the point sits slightly off the line just beyond its end
            // point.
            Point3d ptCurve = new Point3d(ptLine2.X + dPrecision, ptLine2.Y, 0);
            try
            {
              // The returned parameter is discarded; only whether the call throws matters here.
              testLine.GetParameterAtPoint(ptCurve);
            }
            catch (System.Exception ex)
            {
              // Any exception other than one with the message "eInvalidInput" fails this check; on
              // a match the line and the i of the rejected offset are logged.
              Assert(ex.Message == "eInvalidInput");
              WriteLine("Line {0}, {1}", ptLine1, ptLine2);
              WriteLine("precision - {0}", i);
              // Setting i to 0 makes the loop's decrement leave it at -1, so the inner loop ends
              // after the first rejected offset.
              i = 0;
            }
          }
        }
      }
    }

    /// <summary>
    /// Uses a line from (55679, 4555707) to ten units further in both X and Y, and checks that the
    /// parameter equals the distance from the start point.
    /// </summary>
    private void Line_getParamAtPoint_10692_Test()
    {
      {
        double dX = 55679;
        double dY = 4555707;
        double dD = 10;
        Point3d ptLine1 = new Point3d(dX, dY, 0);
        Point3d ptLine2 = new Point3d(dX + dD, dY + dD, 0);

        using (Teigha.DatabaseServices.Line testLine = new Teigha.DatabaseServices.Line(ptLine1, ptLine2))
        {
          // A zero-length line from the end point to itself; the test accepts either a returned
          // parameter of -1.0 or an "eDegenerateGeometry" exception, and any other outcome fails.
          using (Teigha.DatabaseServices.Line testLnTmp = new Teigha.DatabaseServices.Line(ptLine2, ptLine2))
          {
            try
            {
              double paramTst = testLnTmp.GetParameterAtPoint(ptLine2);
              Assert(-1.0 == paramTst);
            }
            catch (System.Exception ex)
            {
              Assert(ex.Message == "eDegenerateGeometry");
            }
          }
          {
            // At the start point the parameter must be exactly 0.
            double paramTst = testLine.GetParameterAtPoint(ptLine1);
            Assert(0.0 == paramTst);
            double dLen = testLine.Length;
            {
              // The end point is 10√2 ≈ 14.1421356 from the start, which is what the bounds
              // bracket.
              double param1 = testLine.GetParameterAtPoint(ptLine2);
              Assert((14.14213562 < param1) && (param1 < 14.14213563));
              {
                // The midpoint lies 5√2 ≈ 7.0710678 along the line, so the parameter again equals
                // the distance.
                Point3d ptCur = new Point3d(dX + (dD / 2), dY + (dD / 2), 0);
                {
                  double paramTst2 = testLine.GetParameterAtPoint(ptCur);
                  Assert((7.07106780 < paramTst2) && (paramTst2 < 7.07106782));
                }
                // Reuses the same base coordinates for the precision probe, whose lines start at
                // 556799 and larger X values.
                testLine_GetParameterAtPoint(dX, dY);
              }
            }
          }
        }
      }
    }

    private void HelixTest_BaseRadius_10769_Test()
    {
      {
        // The database, the transaction and the opened block table record are each disposed by
        // their using blocks; the commit has to come before the transaction is disposed, or the
        // new helices are not kept.
        using (Teigha.DatabaseServices.Database db = CreateDatabase(true, true))
        {
          Teigha.DatabaseServices.TransactionManager tm = db.TransactionManager;
          using (Teigha.DatabaseServices.Transaction myT = tm.StartTransaction())
          {
            using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
            {
              // Create our first Helix (scalar based)
              Teigha.DatabaseServices.Helix hx = new Teigha.DatabaseServices.Helix();
              // Each helix is appended to the current space and registered with the transaction
              // before any property is set.
              btr.AppendEntity(hx);
              myT.AddNewlyCreatedDBObject(hx, true);

              // Use axis vector, axis point and start point to set the base point,
              // also use base radius
              hx.AxisVector = Teigha.Geometry.Vector3d.YAxis;
              hx.Constrain = Teigha.DatabaseServices.ConstrainType.Height;
              hx.Height = 4.0;
              hx.SetAxisPoint(new Teigha.Geometry.Point3d(-20.0, 10.0, 0.0), true);
              // The requested start point differs from the axis point (-20,10,0) only along the Y
              // axis vector, and the asserts below expect it to end up exactly on the axis point.
              hx.StartPoint = new Teigha.Geometry.Point3d(-20.0, 20.0, 0.0);

              // Get start point, which should be (-20, 10, 0)
              Teigha.Geometry.Point3d startPt1 = hx.StartPoint;
              Assert(startPt1.X == -20.0);
              Assert(startPt1.Y == 10.0);
              Assert(hx.StartPoint == hx.GetAxisPoint()); // If in the same plane as the axis vector tip they should be equal

              // Radii, turns and twist are set only after the start point checks, right before
              // CreateHelix builds the geometry.
              hx.TopRadius = 4.0;
              hx.BaseRadius = 4.0;
              hx.Turns = 3.0;
              hx.Twist = false;

              // Create the geometry
              hx.CreateHelix();

              // Create a second Helix (center based)
              Teigha.DatabaseServices.Helix hx2 = new Teigha.DatabaseServices.Helix();
              btr.AppendEntity(hx2);
              myT.AddNewlyCreatedDBObject(hx2, true);

              // Use axis vector, axis point and start point to set the base point
              // be suure to use center based constraint
              hx2.Constrain = Teigha.DatabaseServices.ConstrainType.Height;
              hx2.Height = 4.0;
              hx2.SetAxisPoint(new Teigha.Geometry.Point3d(-20.0, 10.0, 0.0), true);
              hx2.StartPoint = new Teigha.Geometry.Point3d(-20.0, 20.0, 1.0);

              // Z of start point should not change, as we are using center contraint - so we should get (-20.0, 20.0, 0.0) here
              Teigha.Geometry.Point3d tmp = hx2.StartPoint;
              Assert(tmp.X == -20.0);
              Assert(tmp.Y == 20.0);
              Assert(tmp.Z == 0.0);

              // Change the axis vector and check to see that the
              // Z changes to the axis point specified through SetAxisPoint
              hx2.AxisVector = Teigha.Geometry.Vector3d.YAxis;

              // Get start point, which should be (-20, 10, 0)
              tmp = hx2.StartPoint;
              Assert(tmp.X == -20.0);
              Assert(tmp.Y == 10.0);
              Assert(tmp.Z == 0.0);

              // The axis vector is given unnormalized; the assert expects the stored vector to
              // equal its unit form, about 0.57735 in each component.
              Teigha.Geometry.Vector3d axVec = new Teigha.Geometry.Vector3d(10.0, 10.0, 10.0);
              hx2.AxisVector = axVec;
              axVec = axVec.GetNormal();
              Teigha.Geometry.Vector3d axVecCompare = hx2.AxisVector;
              Assert(axVec == axVecCompare);

              Teigha.Geometry.Point3d axisPt = new Teigha.Geometry.Point3d(10, 11, 15);
              // Passing false here, unlike the earlier calls, and the GetAxisPoint result is
              // discarded.
              hx2.SetAxisPoint(axisPt, false);
              hx2.GetAxisPoint();

              // With the start point placed on the axis point, it must read back unchanged.
              hx2.StartPoint = axisPt;
              Assert(axisPt == hx2.StartPoint);

              // Check the Z on the start point changes when setting
              // the base radius
              hx2.BaseRadius = 3.0;
              tmp = hx2.StartPoint;
              Assert(15.0 == tmp.Z);

              // Create another helix and use base point, start point
              // and base radius to define its orientation
              Teigha.DatabaseServices.Helix hx3 = new Teigha.DatabaseServices.Helix();
              btr.AppendEntity(hx3);
              myT.AddNewlyCreatedDBObject(hx3, true);
              hx3.Constrain = Teigha.DatabaseServices.ConstrainType.Height;
              hx3.Height = 4.0;
              hx3.AxisVector = Teigha.Geometry.Vector3d.YAxis;
              hx3.SetAxisPoint(new Teigha.Geometry.Point3d(-20.0, 0.0, 20.0), true);
              // The start point lies 10 units from the axis point in the -Z direction, at right
              // angles to the Y axis.
              hx3.StartPoint = new Teigha.Geometry.Point3d(-20.0, 0.0, 10.0);
              // A base radius of 4 is expected to pull the start point onto that same side at
              // distance 4 from the axis, so Z becomes 20 - 4 = 16 while X and Y stay the same.
              hx3.BaseRadius = 4.0;

              Teigha.Geometry.Point3d basePt = hx3.StartPoint;
              Assert(basePt.X == -20.0);
              Assert(basePt.Y == 0.0);
              Assert(basePt.Z == 16.0);
            }
            // Runs after the block table record is disposed, so all three helices are kept in the
            // database.
            myT.Commit();
          }
        }
      }
    }

    /// <summary>
    /// Compares the polyline's points at parameters 0, 1, 1.5, 3 and 4 with pt0 to pt4, checking X
    /// and Y exactly and ignoring Z. When no object matches the handle nothing is checked.
    /// bIsPolyline2d chooses which type the object is cast to; any exception reaching the outer
    /// catch, such as a failed cast, must carry the message "eInvalidInput" or the check fails.
    /// </summary>
    private void CheckPolyline2d(Teigha.DatabaseServices.Database database, Teigha.DatabaseServices.Handle hdl, Teigha.Geometry.Point3d pt0, Teigha.Geometry.Point3d pt1, Teigha.Geometry.Point3d pt2, Teigha.Geometry.Point3d pt3, Teigha.Geometry.Point3d pt4, bool bIsPolyline2d)
    {
      try
      {
        using (Teigha.DatabaseServices.Transaction tr = database.TransactionManager.StartTransaction())
        {
          Teigha.DatabaseServices.ObjectId objTmp;
          if (database.TryGetObjectId(hdl, out objTmp))
          {
            if (bIsPolyline2d)
            {
              using (Teigha.DatabaseServices.Polyline2d pl = (Teigha.DatabaseServices.Polyline2d)tr.GetObject(objTmp, Teigha.DatabaseServices.OpenMode.ForRead))
              {
                WriteLine("  Start {0}", pl);
                try
                {
                  // The derivative calls only log their results; the first one that throws skips
                  // the rest of this block, and the exception must be "eInvalidInput".
                  WriteLine("GetFirstDerivative(3) {0}", pl.GetFirstDerivative(3.0));
                  WriteLine("GetFirstDerivative(3.1) {0}", pl.GetFirstDerivative(3.1));
                  WriteLine("GetFirstDerivative(4) {0}", pl.GetFirstDerivative(4.0));
                  WriteLine("GetFirstDerivative(4.1) {0}", pl.GetFirstDerivative(4.1));
                  WriteLine("GetFirstDerivative(5) {0}", pl.GetFirstDerivative(5.0));
                }
                catch (System.Exception ex)
                {
                  Assert(ex.Message == "eInvalidInput");
                }
                WriteLine("  Start test GetPointAtParameter {0}", pl.PolyType);

                Teigha.Geometry.Point3d testPt0 = pl.GetPointAtParameter(0);
                Assert(pt0.X == testPt0.X);
                Assert(pt0.Y == testPt0.Y);
                WriteLine("{0}", testPt0);

                Teigha.Geometry.Point3d testPt1 = pl.GetPointAtParameter(1.0);
                Assert(pt1.X == testPt1.X);
                Assert(pt1.Y == testPt1.Y);
                WriteLine("{0}", testPt1);

                Teigha.Geometry.Point3d testPt2 = pl.GetPointAtParameter(1.5);
                Assert(pt2.X == testPt2.X);
                Assert(pt2.Y == testPt2.Y);
                WriteLine("{0}", testPt2);

                Teigha.Geometry.Point3d testPt3 = pl.GetPointAtParameter(3.0);
                Assert(pt3.X == testPt3.X);
                Assert(pt3.Y == testPt3.Y);
                WriteLine("{0}", testPt3);

                Teigha.Geometry.Point3d testPt4 = pl.GetPointAtParameter(4.0);
                Assert(pt4.X == testPt4.X);
                Assert(pt4.Y == testPt4.Y);
                WriteLine("{0}", testPt4);

                // Parameters beyond the checked ones are only logged; if one throws, the outer
                // catch accepts "eInvalidInput" and the rest of the output is skipped.
                WriteLine("testPt3.6 {0}", pl.GetPointAtParameter(3.6));
                WriteLine("testPt4.9 {0}", pl.GetPointAtParameter(4.9));
                WriteLine("testPt5 {0}", pl.GetPointAtParameter(5));
                WriteLine("testPt5.2 {0}", pl.GetPointAtParameter(5.2));

                WriteLine("  End test GetPointAtParameter");
              }
            }
            else
            {
              // The 3D branch repeats the same exact X and Y checks but logs more parameters, up
              // to 17, after them.
              using (Teigha.DatabaseServices.Polyline3d pl = (Teigha.DatabaseServices.Polyline3d)tr.GetObject(objTmp, Teigha.DatabaseServices.OpenMode.ForRead))
              {
                WriteLine("  Start {0}", pl);
                try
                {
                  WriteLine("GetFirstDerivative(3) {0}", pl.GetFirstDerivative(3.0));
                  WriteLine("GetFirstDerivative(3.1) {0}", pl.GetFirstDerivative(3.1));
                  WriteLine("GetFirstDerivative(4) {0}", pl.GetFirstDerivative(4.0));
                  WriteLine("GetFirstDerivative(4.1) {0}", pl.GetFirstDerivative(4.1));
                  WriteLine("GetFirstDerivative(5) {0}", pl.GetFirstDerivative(5.0));
                }
                catch (System.Exception ex)
                {
                  Assert(ex.Message == "eInvalidInput");
                }
                WriteLine("  Start test GetPointAtParameter {0}", pl.PolyType);

                Teigha.Geometry.Point3d testPt0 = pl.GetPointAtParameter(0);
                Assert(pt0.X == testPt0.X);
                Assert(pt0.Y == testPt0.Y);
                WriteLine("{0}", testPt0);

                Teigha.Geometry.Point3d testPt1 = pl.GetPointAtParameter(1.0);
                Assert(pt1.X == testPt1.X);
                Assert(pt1.Y == testPt1.Y);
                WriteLine("{0}", testPt1);

                Teigha.Geometry.Point3d testPt2 = pl.GetPointAtParameter(1.5);
                Assert(pt2.X == testPt2.X);
                Assert(pt2.Y == testPt2.Y);
                WriteLine("{0}", testPt2);

                Teigha.Geometry.Point3d testPt3 = pl.GetPointAtParameter(3.0);
                Assert(pt3.X == testPt3.X);
                Assert(pt3.Y == testPt3.Y);
                WriteLine("{0}", testPt3);

                Teigha.Geometry.Point3d testPt4 = pl.GetPointAtParameter(4.0);
                Assert(pt4.X == testPt4.X);
                Assert(pt4.Y == testPt4.Y);
                WriteLine("{0}", testPt4);

                // These calls have no asserts; a throw here reaches the outer catch and ends the
                // method.
                WriteLine("testPt3.6 {0}", pl.GetPointAtParameter(3.6));
                WriteLine("testPt4.9 {0}", pl.GetPointAtParameter(4.9));
                WriteLine("testPt5.2 {0}", pl.GetPointAtParameter(5.2));
                WriteLine("testPt8 {0}", pl.GetPointAtParameter(8));
                WriteLine("testPt8.2 {0}", pl.GetPointAtParameter(8.2));
                WriteLine("testPt15 {0}", pl.GetPointAtParameter(15));
                WriteLine("testPt16 {0}", pl.GetPointAtParameter(16));
                WriteLine("testPt17 {0}", pl.GetPointAtParameter(17));

                WriteLine("  End test GetPointAtParameter");
              }                
            }
          }
        }
      }
      catch (System.Exception ex)
      {
        Assert(ex.Message == "eInvalidInput");
      }
    }

    /// <summary>
    /// Like the 3D branch of CheckPolyline2d, but only the point at parameter 0 is compared with an
    /// expected value, again on X and Y alone. The other parameters up to 17 are only logged, and
    /// the outer catch accepts only "eInvalidInput".
    /// </summary>
    private void CheckPolyline3d(Teigha.DatabaseServices.Database database, Teigha.DatabaseServices.Handle hdl, Teigha.Geometry.Point3d pt0)
    {
      try
      {
        using (Teigha.DatabaseServices.Transaction tr = database.TransactionManager.StartTransaction())
        {
          Teigha.DatabaseServices.ObjectId objTmp;
          // If the handle matches no object in the database, nothing is logged or checked.
          if (database.TryGetObjectId(hdl, out objTmp))
          {
            using (Teigha.DatabaseServices.Polyline3d pl = (Teigha.DatabaseServices.Polyline3d)tr.GetObject(objTmp, Teigha.DatabaseServices.OpenMode.ForRead))
            {
              WriteLine("  Start {0}", pl);
              try
              {
                // As in the other checks, the first derivative call that throws ends this block,
                // and its message must be "eInvalidInput".
                WriteLine("GetFirstDerivative(3) {0}", pl.GetFirstDerivative(3.0));
                WriteLine("GetFirstDerivative(3.1) {0}", pl.GetFirstDerivative(3.1));
                WriteLine("GetFirstDerivative(4) {0}", pl.GetFirstDerivative(4.0));
                WriteLine("GetFirstDerivative(4.1) {0}", pl.GetFirstDerivative(4.1));
                WriteLine("GetFirstDerivative(5) {0}", pl.GetFirstDerivative(5.0));
              }
              catch (System.Exception ex)
              {
                Assert(ex.Message == "eInvalidInput");
              }
              WriteLine("  Start test GetPointAtParameter {0}", pl.PolyType);

              Teigha.Geometry.Point3d testPt0 = pl.GetPointAtParameter(0);
              Assert(pt0.X == testPt0.X);
              Assert(pt0.Y == testPt0.Y);
              WriteLine("{0}", testPt0);

              // From here on each point is only printed; if a call throws, the remaining prints
              // are skipped and the outer catch checks the message.
              WriteLine("testPt1 {0}", pl.GetPointAtParameter(1));
              WriteLine("testPt1.5 {0}", pl.GetPointAtParameter(1.5));
              WriteLine("testPt3 {0}", pl.GetPointAtParameter(3));
              WriteLine("testPt3.6 {0}", pl.GetPointAtParameter(3.6));
              WriteLine("testPt4 {0}", pl.GetPointAtParameter(4));
              WriteLine("testPt4.9 {0}", pl.GetPointAtParameter(4.9));
              WriteLine("testPt5.2 {0}", pl.GetPointAtParameter(5.2));
              WriteLine("testPt8 {0}", pl.GetPointAtParameter(8));
              WriteLine("testPt8.2 {0}", pl.GetPointAtParameter(8.2));
              WriteLine("testPt15 {0}", pl.GetPointAtParameter(15));
              WriteLine("testPt16 {0}", pl.GetPointAtParameter(16));
              WriteLine("testPt17 {0}", pl.GetPointAtParameter(17));

              WriteLine("  End test GetPointAtParameter");
            }
          }
        }
      }
      catch (System.Exception ex)
      {
        Assert(ex.Message == "eInvalidInput");
      }
    }
  }
}
