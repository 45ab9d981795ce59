using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace TD_MgdTest
{
  // What the TestRegression pieces, the pieces of Test and TestModelers' own use of TestModelers and nothing defined
  // (TestRegression.Extrude_for_Curve_8138; the modeler and grip point tests; the NURBS surface tests).
  partial class TestModelers : TestCore
  {
    // Extrudes the curve along the direction into a surface of that color, appended to the block in the transaction.
    internal static Entity createExtrudedSurface(Entity sweepEnt, Vector3d direction, SweepOptions options, Color color,
      ObjectId blockId, Transaction tr)
    {
      // The surface is built and colored before the block is opened, so it exists only in memory
      // until AppendEntity.
      ExtrudedSurface surface = new ExtrudedSurface();
      surface.CreateExtrudedSurface(sweepEnt, direction, options);
      surface.Color = color;
      BlockTableRecord block = (BlockTableRecord)tr.GetObject(blockId, OpenMode.ForWrite);
      block.AppendEntity(surface);
      // Registering with the transaction must follow AppendEntity, because the surface needs an id
      // in the database first.
      tr.AddNewlyCreatedDBObject(surface, true);
      return surface;
    }

    // Logs each point of the collection.
    internal static void printPoint3dCollection(Point3dCollection points)
    {
      // The logged index starts at 0 and advances once per point, in enumeration order.
      int i = 0;
      foreach (Point3d point in points)
        WriteLine("Point3d {0} = {1}", i++, point);
    }

    // Logs the NURBS surface's degrees, numbers of control points and knots in U and V; with bPrintControlPoints, its
    // control points and their weights too.
    internal static void PrintNurbSurface(Teigha.DatabaseServices.NurbSurface surf, bool bPrintControlPoints)
    {
      WriteLine("NurbSurface.DegreeInU = {0}, DegreeInV = {1}", surf.DegreeInU, surf.DegreeInV);
      WriteLine("NurbSurface.NumberOfControlPointsInU = {0}, NumberOfControlPointsInV = {1}",
        surf.NumberOfControlPointsInU, surf.NumberOfControlPointsInV);
      foreach (double knot in surf.UKnots)
        WriteLine("NurbSurface.UKnot = {0}", knot);
      foreach (double knot in surf.VKnots)
        WriteLine("NurbSurface.VKnot = {0}", knot);
      if (bPrintControlPoints)
      {
        printPoint3dCollection(surf.ControlPoints);
        // Weights are logged with U as the outer loop and V as the inner loop.
        for (int u = 0; u < surf.NumberOfControlPointsInU; u++)
          for (int v = 0; v < surf.NumberOfControlPointsInV; v++)
            WriteLine("NurbSurface.Weight({0}, {1}) = {2}", u, v, surf.GetWeight(u, v));
      }
    }
  }
}
