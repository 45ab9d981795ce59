using Teigha.Geometry;

namespace TD_MgdTest
{
  // TestModelers.printPoint3dCollection, which the modeler and grip point tests call and nothing defined: logs each
  // point of the collection.
  partial class TestModelers : TestCore
  {
    internal static void printPoint3dCollection(Point3dCollection points)
    {
      int i = 0;
      foreach (Point3d point in points)
        WriteLine("Point3d {0} = {1}", i++, point);
    }
  }
}
