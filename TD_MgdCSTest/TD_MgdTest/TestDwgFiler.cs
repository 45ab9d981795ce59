/*
 * Loads a drawing and writes each object of its current space through TestDwgFiler, with database
 * events hooked only while the file is read and serialized. A second, new database then runs a
 * fixed sequence of LayoutManager calls with an ObjectAppended handler attached. Events7008Test
 * repeats that sequence and also attaches a LayoutCreated handler. Handlers are attached before
 * the calls and detached once the sequence ends.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.IO;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace TD_MgdTest
{
  internal partial class Test : TestCore
  {
    /// <summary>
    /// Test method
    /// 1)Create Database object and populate it from file
    /// 2)Iterate all objects from BTR file, using TestDwgFiler as custom dwg filer
    /// </summary>
    /// <param name="fileForRead">[in]File to read into Database object </param>
    private void DWGFilerTest(string fileForRead)
    {
      // A fixed sample drawing is the default, and a non-empty fileForRead replaces it.
      string fileName = GetFileForRead("B65E1-AR-D05-004.dwg", "*.dwg");
      if (fileForRead.Length > 0)
        fileName = GetFileForRead(fileForRead, "*.dwg");

      Database db = CreateDatabase(false, true);

      // The events are attached before ReadDwgFile, so they are in place while the file is being
      // read.
      DatabaseEventsAdd(db); //Add event for serialization
      db.ReadDwgFile(fileName, FileShare.Read, false, "");

      TestDwgFiler filer = new TestDwgFiler(db);
      int count = 0;
      using (BlockTableRecord space = (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForRead))
      {
        foreach (ObjectId id in space)
        {
          // Each object is disposed in the finally block, so it is closed even when DwgOut throws.
          DBObject obj = id.Open(OpenMode.ForRead);
          try
          {
            WriteLine(String.Format("Element {0}", count++));
            Drawable drawable = obj.Drawable;//Does not throw exception during open/read object without Drawable     
            WriteLine(String.Format("Drawable {0}", drawable));
            obj.DwgOut(filer);
          }
          finally
          {
            if (obj != null)
              obj.Dispose();
          }
        }
      }
      DatabaseEventsremove(db); //Remove event for serialization

      using (Database db1 = CreateDatabase(true, true))
      {
        LayoutManager lMgr = LayoutManager.Current;
        db1.ObjectAppended += new ObjectEventHandler(db_ObjectAppended);

        int lc = lMgr.LayoutCount;
        string curName = lMgr.CurrentLayout;
        // "123" is cloned to "5782", copied on to "5783", renamed to "578", and "5782" is deleted,
        // leaving "578" and "5783". The assertion checks that renaming keeps the same object id.
        ObjectId newLayId = lMgr.CreateLayout("123");
        lMgr.CloneLayout("123", "5782", 1);
        lMgr.CopyLayout("5782", "5783");
        lMgr.RenameLayout("123", "578");
        Assert(lMgr.GetLayoutId("578") == newLayId);
        lMgr.DeleteLayout("5782");
        lMgr.CurrentLayout = "Layout1";

        //For ObjectAppended event desible
        db1.ObjectAppended -= new ObjectEventHandler(db_ObjectAppended);
      }
    }

    private void Events7008Test(string fileForRead)
    {
      using (Database db = CreateDatabase(true, true))
      {
        LayoutManager lMgr = LayoutManager.Current;

        db.ObjectAppended += new ObjectEventHandler(db_ObjectAppended);
        lMgr.LayoutCreated += new LayoutEventHandler(layMgr_LayoutCreated);
        int lc = lMgr.LayoutCount;
        string curName = lMgr.CurrentLayout;
        ObjectId newLayId = lMgr.CreateLayout("123");
        lMgr.CloneLayout("123", "5782", 1);
        lMgr.CopyLayout("5782", "5783");
        lMgr.RenameLayout("123", "578");
        Assert(lMgr.GetLayoutId("578") == newLayId);
        lMgr.DeleteLayout("5782");
        lMgr.CurrentLayout = "Layout1";
        // Removing a new delegate instance works because delegates compare equal when they wrap
        // the same method on the same target.
        db.ObjectAppended -= new ObjectEventHandler(db_ObjectAppended);
        lMgr.LayoutCreated -= new LayoutEventHandler(layMgr_LayoutCreated);
      }
    }
  }
}
