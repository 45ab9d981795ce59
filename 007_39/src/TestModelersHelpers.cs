using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace TD_MgdTest
{
  // What the TestRegression pieces and the pieces of Test use of TestModelers and nothing defined
  // (TestRegression.Extrude_for_Curve_8138; the modeler and grip point tests).
  partial class TestModelers : TestCore
  {
    // Extrudes the curve along the direction into a surface of that color, appended to the block in the transaction.
    internal static Entity createExtrudedSurface(Entity sweepEnt, Vector3d direction, SweepOptions options, Color color,
      ObjectId blockId, Transaction tr)
    {
      ExtrudedSurface surface = new ExtrudedSurface();
      surface.CreateExtrudedSurface(sweepEnt, direction, options);
      surface.Color = color;
      BlockTableRecord block = (BlockTableRecord)tr.GetObject(blockId, OpenMode.ForWrite);
      block.AppendEntity(surface);
      tr.AddNewlyCreatedDBObject(surface, true);
      return surface;
    }

    // Logs each point of the collection.
    internal static void printPoint3dCollection(Point3dCollection points)
    {
      int i = 0;
      foreach (Point3d point in points)
        WriteLine("Point3d {0} = {1}", i++, point);
    }
  }
}
