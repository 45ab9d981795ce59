/*
 * Exercises the drawing's symbol tables in a new database and saves the result as Tables.dwg under
 * the test root directory. Each block opens one table, prints each record's properties through
 * PrintAllProps, and then acts on it. UCS and viewport records are erased and replaced, view
 * records are edited in place, text styles and linetypes only get one sample record added, and
 * registered applications are only printed. Each table is opened inside its own using block, so it
 * is closed before the next one is opened and before SaveAs writes the file.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using System.IO;
using System.Drawing.Imaging;

namespace TD_MgdTest
{
  internal partial class Test : TestCore
  {
    private void TablesTest()
    {
      string fileName = TestAux.RootDirectory + "Tables.dwg";
      
      using (Database db = CreateDatabase(true, true))
      {
        WriteLine("BTR test");

        using (BlockTableRecord msTableRecord = (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForRead))
        {
          PrintAllProps(msTableRecord, true);
        }

        WriteLine("UCS test");

        // The table is opened for write because its records are erased and a new one is added in
        // the same block.
        using (UcsTable ucsTable = (UcsTable)db.UcsTableId.Open(OpenMode.ForWrite))
        {
          foreach (ObjectId id in ucsTable)
          {
            UcsTableRecord ucsRecord = (UcsTableRecord)id.Open(OpenMode.ForWrite);
            PrintAllProps(ucsRecord, true);
            ucsRecord.Erase();
          }

          UcsTableRecord newUcs = new UcsTableRecord();
          newUcs.Name = "New UCS";

          newUcs.Origin = new Point3d(0, 0, 0);
          // Both axes are unit vectors at right angles to each other, turned 45 degrees about Z
          // from world X and Y.
          newUcs.XAxis = new Vector3d(Math.Sqrt(0.5), Math.Sqrt(0.5), 0);
          newUcs.YAxis = new Vector3d(-Math.Sqrt(0.5), Math.Sqrt(0.5), 0);

          // Add registers the record in the open table, and only the local wrapper is disposed
          // afterwards.
          ucsTable.Add(newUcs);
          newUcs.Dispose();
        }

        WriteLine("ViewTable test");
        using (ViewTable viewTable = (ViewTable)db.ViewTableId.Open(OpenMode.ForWrite))
        {
          foreach (ObjectId id in viewTable)
          {
            using (ViewTableRecord viewRecord = (ViewTableRecord)id.Open(OpenMode.ForWrite))
            {
              PrintAllProps(viewRecord, true);
              // One bitmap is written for each view, named after the view's object id.
              using (Stream bmpStream = new FileStream(TestAux.RootDirectory + "Thumbnail " + viewRecord.Id.ToString() + ".bmp", FileMode.OpenOrCreate))
              {
                viewRecord.Thumbnail.Save(bmpStream, ImageFormat.Bmp);
              }

              // Each view gets the same 45-degree turn as the new UCS record, given here as
              // vectors that are not normalized.
              viewRecord.SetUcs(new Point3d(0, 0, 0), new Vector3d(1, 1, 0), new Vector3d(-1, 1, 0));
            }
          }
        }

        WriteLine("Viewport test");

        using (ViewportTable viewportTable = (ViewportTable)db.ViewportTableId.Open(OpenMode.ForWrite))
        {
          foreach (ObjectId id in viewportTable)
          {
            using (ViewportTableRecord viewPortRecord = (ViewportTableRecord)id.Open(OpenMode.ForWrite))
            {
              PrintAllProps(viewPortRecord, true);
              viewPortRecord.Erase();
            }
          }

          // The outer loop runs twice and the inner loop three times, giving six tiles in two
          // columns of width 0.5 and three rows of height 1/3. For horTile 1 and vertTile 2, the
          // tile spans x 0.5 to 1 and y 2/3 to 1.
          Point3d target = new Point3d();
          Vector3d viewDir = new Vector3d(1, 0, 0);
          Vector3d viewUp = new Vector3d(0, 1, 0);
          int vertTiles = 2;
          int horTiles = 3;

          for (int horTile = 0; horTile < vertTiles; horTile++)
          {
            for (int vertTile = 0; vertTile < horTiles; vertTile++)
            {
              ViewportTableRecord viewPortRecord = new ViewportTableRecord();
              viewPortRecord.Name = "*active";

              double left = 1.0 * horTile / vertTiles;
              double right = 1.0 * (horTile + 1) / vertTiles;
              double bottom = 1.0 * vertTile / horTiles;
              double top = 1.0 * (vertTile + 1) / horTiles;

              viewPortRecord.LowerLeftCorner = new Point2d(left, bottom);
              viewPortRecord.UpperRightCorner = new Point2d(right, top);

              // The UCS is set before viewDir and viewUp are rotated, so the first tile gets the
              // unrotated pair (1,0,0) and (0,1,0).
              viewPortRecord.SetUcs(target, viewDir, viewUp);

              // theta is pi/3 times the tile index vertTile + horTile*3, which runs from 0 to 5.
              // For horTile 1 and vertTile 0, theta is pi.
              double theta = 2 * Math.PI / vertTiles / horTiles * (vertTile + horTile * horTiles);

              // viewDir and viewUp are overwritten and never reset, so the rotations about (1,1,1)
              // accumulate from tile to tile.
              viewDir = viewDir.RotateBy(theta, new Vector3d(1d, 1d, 1d));
              viewUp = viewUp.RotateBy(theta, new Vector3d(1d, 1d, 1d));
              viewportTable.Add(viewPortRecord);
              viewPortRecord.Dispose();
            }
          }
        }

        WriteLine("Text style test");

        using (TextStyleTable textStyleTable = (TextStyleTable)db.TextStyleTableId.Open(OpenMode.ForWrite))
        {
          foreach (ObjectId id in textStyleTable)
          {
            using (TextStyleTableRecord textStyleRecord = (TextStyleTableRecord)id.Open(OpenMode.ForRead))
            {
              PrintAllProps(textStyleRecord, true);
            }
          }
          
          // The new style has only its name set.
          TextStyleTableRecord testStyle = new TextStyleTableRecord();
          testStyle.Name = "TestStyle";
          textStyleTable.Add(testStyle);
          testStyle.Dispose();
        }

        WriteLine("LineType test");

        using (LinetypeTable lineTypeTable = (LinetypeTable)db.LinetypeTableId.Open(OpenMode.ForWrite))
        {
          foreach (ObjectId id in lineTypeTable)
          {
            using (LinetypeTableRecord lineTypeRecord = (LinetypeTableRecord)id.Open(OpenMode.ForRead))
            {
              PrintAllProps(lineTypeRecord, true);
            }
          }
          
          LinetypeTableRecord testType = new LinetypeTableRecord();
          testType.Name = "TestType";
          lineTypeTable.Add(testType);
          testType.Dispose();
        }
        
        WriteLine("reg app test");
        
        using (RegAppTable regAppTable = (RegAppTable)db.RegAppTableId.Open(OpenMode.ForWrite))
        {
          foreach (ObjectId id in regAppTable)
          {
            using (RegAppTableRecord regAppRecord = (RegAppTableRecord)id.Open(OpenMode.ForRead))
            {
              PrintAllProps(regAppRecord, true);
            }
          }
        }

        // The database is written in the DWG format chosen by DwgVersion.AC1027.
        db.SaveAs(fileName, DwgVersion.AC1027);
      }
    }
  }
}
