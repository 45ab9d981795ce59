/*
 * Builds several ellipses in the current space of a new database, prints area and other properties
 * as the start and end angles change, commits, and saves the result. Each ellipse except ellipse4
 * is appended and registered with the transaction before its angles are edited or its properties
 * printed. ellipse4 is only constructed and disposed.
 */
using System;
namespace TD_MgdTest
{
  partial class Test
  {
    void EllipseTest()
    {
      Teigha.DatabaseServices.Database db = base.CreateDatabase(true, true);
      Teigha.DatabaseServices.TransactionManager tm = db.TransactionManager;
      using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
      {
        using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
        {
          Teigha.DatabaseServices.Ellipse ellipse1 = new Teigha.DatabaseServices.Ellipse();
          btr.AppendEntity(ellipse1);
          tm.AddNewlyCreatedDBObject(ellipse1, true);
          // Center (1,2,3), normal along Y, and a major axis along X of length 1 with ratio 0.3
          // give a major radius of 1 and a minor radius of 0.3. Angles 0 to PI make a half
          // ellipse.
          ellipse1.Set(new Teigha.Geometry.Point3d(1.0, 2.0, 3.0),
            new Teigha.Geometry.Vector3d(0.0, 1.0, 0.0),
            new Teigha.Geometry.Vector3d(1.0, 0.0, 0.0),
              0.3, 0.0, Math.PI);
          WriteLine("Ellipse.Area = {0}", ellipse1.Area);
          // The next four angle ranges span PI, PI - 1, PI/6 and PI/6 again, the last at negative
          // angles below the major axis, so the printed areas can be compared.
          ellipse1.StartAngle = 1.0;
          ellipse1.EndAngle = Math.PI + 1.0;
          WriteLine("Ellipse.Area = {0}", ellipse1.Area);
          ellipse1.EndAngle = Math.PI;
          WriteLine("Ellipse.Area = {0}", ellipse1.Area);
          ellipse1.StartAngle = Math.PI / 6;
          ellipse1.EndAngle = Math.PI / 3;
          WriteLine("Ellipse.Area = {0}", ellipse1.Area);
          ellipse1.StartAngle = -Math.PI / 3;
          ellipse1.EndAngle = -Math.PI / 6;
          WriteLine("Ellipse.Area = {0}", ellipse1.Area);
          WriteLine("Ellipse.Center = {0}", ellipse1.Center);
          WriteLine("Ellipse.StartAngle = {0}", ellipse1.StartAngle);
          WriteLine("Ellipse.EndAngle = {0}", ellipse1.EndAngle);
          WriteLine("Ellipse.RadiusRatio = {0}", ellipse1.RadiusRatio);
          WriteLine("Ellipse.Normal = {0}", ellipse1.Normal.ToString());
          WriteLine("Ellipse.StartParam = {0}", ellipse1.StartParam);
          WriteLine("Ellipse.EndParam = {0}", ellipse1.EndParam);
          WriteLine("Ellipse.IsNull = {0}", ellipse1.IsNull);
          WriteLine("Ellipse.MajorAxis = {0}", ellipse1.MajorAxis.ToString());
          WriteLine("Ellipse.MajorRadius = {0}", ellipse1.MajorRadius);
          WriteLine("Ellipse.MinorAxis = {0}", ellipse1.MinorAxis.ToString());
          WriteLine("Ellipse.MinorRadius = {0}", ellipse1.MinorRadius);
          WriteLine("Ellipse.GetAngleAtParameter(1) = {0}", ellipse1.GetAngleAtParameter(1));
          WriteLine("Ellipse.GetParameterAtAngle(1) = {0}", ellipse1.GetParameterAtAngle(1));

          // An end angle of 0.00000001 with start 0 gives an almost zero sweep on an ellipse of
          // ratio 0.7.
          Teigha.DatabaseServices.Ellipse ellipse2 = new Teigha.DatabaseServices.Ellipse(new Teigha.Geometry.Point3d(1.0, 2.0, 3.0),
            new Teigha.Geometry.Vector3d(0.0, 1.0, 0.0),
            new Teigha.Geometry.Vector3d(1.0, 0.0, 0.0),
              0.7, 0.0, 0.00000001);
          btr.AppendEntity(ellipse2);
          tm.AddNewlyCreatedDBObject(ellipse2, true);
          PrintAllProps(ellipse2, true);
          // Normal (1,1,0) with the major axis along Z. This ellipse is never appended.
          Teigha.DatabaseServices.Ellipse ellipse4 = new Teigha.DatabaseServices.Ellipse(new Teigha.Geometry.Point3d(1.0, 2.0, 3.0),
            new Teigha.Geometry.Vector3d(1.0, 1.0, 0.0),
            new Teigha.Geometry.Vector3d(0.0, 0.0, 1.0),
              0.8, 0.0, 1.0);
          Teigha.DatabaseServices.Ellipse ellipse5 = new Teigha.DatabaseServices.Ellipse();
          // The start and end angle are both 0.
          ellipse5.Set(new Teigha.Geometry.Point3d(1.0, 2.0, 3.0),
            new Teigha.Geometry.Vector3d(0.0, 1.0, 0.0),
            new Teigha.Geometry.Vector3d(1.0, 0.0, 0.0),
              0.8, 0.0, 0.0);
          btr.AppendEntity(ellipse5);
          tm.AddNewlyCreatedDBObject(ellipse5, true);
          PrintAllProps(ellipse5, true);
          Teigha.DatabaseServices.Ellipse ellipse6 = new Teigha.DatabaseServices.Ellipse(new Teigha.Geometry.Point3d(2.0, 1.0, 1.0),
            new Teigha.Geometry.Vector3d(0.0, 1.0, 1.0),
            new Teigha.Geometry.Vector3d(1.0, 0.0, 0.0),
            0.8, 0.0, 1.0);
          btr.AppendEntity(ellipse6);
          tm.AddNewlyCreatedDBObject(ellipse6, true);

          // The end angle is first set just past the start angle, then to 0.3, which lies below
          // the start angle of 1.0.
          ellipse6.StartAngle = 1.0;
          ellipse6.EndAngle = 1.0000001;
          ellipse6.EndAngle = 0.3;

          ellipse4.Dispose();
          ellipse1.Dispose();
          ellipse2.Dispose();
          ellipse5.Dispose();
          ellipse6.Dispose();
        }
        tr.Commit();
      }
      base.SaveAs(db, "EllipseTest_");
    }
  }
}
