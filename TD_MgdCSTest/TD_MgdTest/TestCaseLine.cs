/*
 * Creates two lines in a new database and prints properties of both. It checks that a line from
 * (0,0,0) to (2,2,0) reports an angle near PI/4 under two different normals, then commits and
 * saves.
 */
namespace TD_MgdTest
{
  partial class Test
  {
    void LineTest()
    {
      Teigha.DatabaseServices.Database db = base.CreateDatabase(true, true);
      Teigha.DatabaseServices.TransactionManager tm = db.TransactionManager;
      using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
      {
        using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
        {
          Teigha.Geometry.Point3d p1 = new Teigha.Geometry.Point3d(1, 2, 3);
          Teigha.Geometry.Point3d p2 = new Teigha.Geometry.Point3d(4, 5, 6);
          // ln1 is printed through PrintAllProps before it is appended.
          Teigha.DatabaseServices.Line ln1 = new Teigha.DatabaseServices.Line(p1, p2);
          PrintAllProps(ln1, true);
          btr.AppendEntity(ln1);
          tm.AddNewlyCreatedDBObject(ln1, true);

          Teigha.Geometry.Point3d p3 = new Teigha.Geometry.Point3d(-7, 2, 3);
          Teigha.Geometry.Point3d p4 = new Teigha.Geometry.Point3d(-2, 5, 6);
          Teigha.DatabaseServices.Line ln2 = new Teigha.DatabaseServices.Line(p3, p4);
          btr.AppendEntity(ln2);
          tm.AddNewlyCreatedDBObject(ln2, true);

          ln2.Normal = Teigha.Geometry.Vector3d.YAxis;
          WriteLine("Line.Normal = {0}", ln2.Normal);
          Assert(Teigha.Geometry.Vector3d.YAxis == ln2.Normal);
          // From (0,0,0) to (2,2,0) the delta is (2,2,0) and the length is the square root of 8,
          // about 2.828.
          ln2.StartPoint = new Teigha.Geometry.Point3d(0, 0, 0);
          ln2.EndPoint = new Teigha.Geometry.Point3d(2, 2, 0);
          ln2.Thickness = 3;
          WriteLine("Line.StartPoint = {0}", ln2.StartPoint);
          WriteLine("Line.EndPoint = {0}", ln2.EndPoint);
          WriteLine("Line.Thickness = {0}", ln2.Thickness);
          WriteLine("Line.Length = {0}", ln2.Length);
          WriteLine("Line.Delta = {0}", ln2.Delta);
          double ang1 = ln2.Angle;
          WriteLine("Line.Angle = {0}", ang1);
          // PI/4 is about 0.7853982, which lies inside this narrow window.
          Assert(0.785398 < ang1 && ang1 < 0.785399);

          // Flipping the normal to -Z keeps the same expected angle window.
          ln2.Normal = -Teigha.Geometry.Vector3d.ZAxis;
          WriteLine("Line.Normal = {0}", ln2.Normal);
          Assert(-Teigha.Geometry.Vector3d.ZAxis == ln2.Normal);
          ang1 = ln2.Angle;
          WriteLine("Line.Angle = {0}", ang1);
          Assert(0.785398 < ang1 && ang1 < 0.785399);

          ln1.Dispose();
          ln2.Dispose();
        }
        tr.Commit();
      }
      base.SaveAs(db, "LineTest_");
    }
  }
}
