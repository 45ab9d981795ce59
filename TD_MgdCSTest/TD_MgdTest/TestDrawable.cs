/*
 * Reads a sample drawing and passes each entity in its current space to the custom TestWorldDraw
 * or TestViewportDraw callbacks. World drawing runs once for each of three regeneration types, and
 * viewport drawing runs once for standard display. Each run loads the file into its own database.
 */
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

using System.IO;

namespace TD_MgdTest
{
  internal partial class Test : TestCore
  {
    private void WorldDrawTest(string fileForRead)
    {
      // The argument is replaced, so each run reads Polyline2d_test.dwg whatever the caller
      // passes.
      fileForRead = "Polyline2d_test.dwg";
      WorldDrawTestIns(RegenType.StandardDisplay, fileForRead);
      WorldDrawTestIns(RegenType.RenderCommand, fileForRead);
      WorldDrawTestIns(RegenType.ForExplode, fileForRead);
    }

    private void WorldDrawTestIns(RegenType rt, string fileForRead)
    {
      string fileName = GetFileForRead(fileForRead, "*.dwg");

      using (Database db = CreateDatabase(false, true))
      {
        // The file is opened with FileShare.Read, without code-page conversion and with an empty
        // password.
        db.ReadDwgFile(fileName, FileShare.Read, false, "");

        using (TestWorldDraw worldDraw = new TestWorldDraw(db, rt))
        {
          TransactionManager tm = db.TransactionManager;

          // Objects are fetched through the transaction, which keeps them open while drawing runs.
          // The transaction is only read from and is not committed.
          using (tm.StartTransaction())
          using (BlockTableRecord msTableRecord = (BlockTableRecord)tm.GetObject(db.CurrentSpaceId, OpenMode.ForRead, false))
          {
            // Each entity is cast to Drawable, and the cast throws if an id in the space refers to
            // an object that is not a Drawable.
            foreach (ObjectId id in msTableRecord)
            {
              ((Drawable)id.GetObject(OpenMode.ForRead)).WorldDraw(worldDraw);
            }
          }
        }
      }
    }

    private void ViewportDrawTest(string fileForRead)
    {
      fileForRead = "Polyline2d_test.dwg";
      // Only standard display is used here, unlike the three regeneration types in the world draw
      // test.
      ViewportDrawTestIns(RegenType.StandardDisplay, fileForRead);
    }

    private void ViewportDrawTestIns(RegenType rt, string fileForRead)
    {
      string fileName = GetFileForRead(fileForRead, "*.dwg");

      using (Database db = CreateDatabase(false, true))
      {
        db.ReadDwgFile(fileName, FileShare.Read, false, "");

        using (TestViewportDraw viewportDraw = new TestViewportDraw(db, rt))
        {
          TransactionManager tm = db.TransactionManager;

          using (tm.StartTransaction())
          using (BlockTableRecord msTableRecord = (BlockTableRecord)tm.GetObject(db.CurrentSpaceId, OpenMode.ForRead, false))
          {
            foreach (ObjectId id in msTableRecord)
            {
              ((Drawable)id.GetObject(OpenMode.ForRead)).ViewportDraw(viewportDraw);
            }
          }
        }
      }
    }
  }
}
