/*
 * Adds one ray to the current space of a new database inside a transaction and saves it with the
 * RayTest_ prefix.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace TD_MgdTest
{
  internal partial class Test : TestCore
  {
    private void RayTest()
    {
      Database db = CreateDatabase(true, true);
      TransactionManager tm = db.TransactionManager;
      using(Transaction ts = tm.StartTransaction())
      {
        using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
        using (Ray ray = new Ray())
        {
          ray.BasePoint = new Teigha.Geometry.Point3d(10, 0, 0);
          ray.UnitDir = new Teigha.Geometry.Vector3d(2.0, 2.0, 0.0);
          // SecondPoint is set after UnitDir, so the printed values show the ray after both
          // setters.
          ray.SecondPoint = new Teigha.Geometry.Point3d(0, 10, 0);
          WriteLine("Circle.BasePoint = {0}", ray.BasePoint);
          WriteLine("Circle.SecondPoint = {0}", ray.SecondPoint);
          WriteLine("Circle.UnitDir = {0}", ray.UnitDir);
          btr.AppendEntity(ray);
          // The ray is registered with the transaction after AppendEntity, and the commit comes
          // before SaveAs, so the saved file contains it.
          tm.AddNewlyCreatedDBObject(ray, true);
        }
        ts.Commit();
      }
      
      SaveAs(db, String.Format("RayTest_"));
    }
  }
}
