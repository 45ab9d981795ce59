/*
 * Exercises table, bitmap-marshalling, point and filter APIs by building throwaway drawing
 * databases, changing objects inside transactions and saving the results as DWG files under the
 * test directories. Each test method runs on its own: it calls CreateDatabase, gets the current
 * space or the named objects dictionary, appends new objects, and checks round-tripped values with
 * Assert or prints them with WriteLine. FillTable and PrintTableParams are helpers for TableTest:
 * FillTable writes one label into every cell, and PrintTableParams dumps sizes, alignments and
 * colours so the state before and after the style changes can be compared.
 */
using System;
using Teigha;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;

using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using Teigha.GraphicsInterface;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;
using TD_MgdTest;
using Teigha.Colors;
using Color = Teigha.Colors.Color;
using Image = System.Drawing.Image;

namespace TD_MgdTest
{
  partial class Test : TestCore
  {
    #region Table Content
    void TableContentTest()
    {
      // The database is disposed at the end of this block, after SaveAs has written it.
      using (Database baseDb = CreateDatabase(true, true))
      {
        // The new dictionary is attached under the named objects dictionary before anything is
        // stored in it, so the TableContent added next becomes part of the database rather than
        // staying a free-standing object.
        using (DBDictionary baseDict = (DBDictionary)baseDb.NamedObjectsDictionaryId.Open(OpenMode.ForWrite))
        using (DBDictionary linkedDic = new DBDictionary())
        {
          baseDict.SetAt("TableContentData", linkedDic);
          using (TableContent linkedData = new TableContent())
          {
            // The content object is added to the dictionary first and configured afterwards.
            linkedDic.SetAt("Simple TableContent", linkedData);
            linkedData.Name = "Name";
            int Rows = 3;
            int Columns = 4;
            // A 3×4 grid must exist before the per-row and per-column setters below are called
            // with indexes inside it.
            linkedData.SetSize(Rows, Columns);
            // Row heights are set inside the column loop, so they are written once per column with
            // the same values. The end result is column widths 15, 16, 17, 18 with names
            // Column0..Column3, and row heights 10, 11, 12.
            for (int i = 0; i < Columns; i++)
            {
              linkedData.SetColumnWidth(i, 15 + i);
              linkedData.SetColumnName(i, "Column" + i);
              for (int j = 0; j < Rows; j++)
                linkedData.SetRowHeight(j, 10 + j);
            }
            PrintAllProps(linkedData, true);
          }
        }
        // Unlike the other tests, this saves straight through Database.SaveAs to RootDirectory
        // rather than through the SaveAs helper.
        baseDb.SaveAs(TestAux.RootDirectory + "TableContent.dwg", DwgVersion.Current);
      }
    }
    #endregion

    #region Marshaler 
    void MarshalerTest(string fileForRead)
    {
      // The bitmap is loaded from the file returned by GetFileForRead; the fileForRead argument
      // plays no part in the lookup.
      string imageFile = GetFileForRead("OdWriteEx.jpg", "*.jpg");

      Bitmap bitmap = (Bitmap)Image.FromFile(imageFile);

      //Convert Bitmap to BitmapInfo
      IntPtr bitmapInfo = Marshaler.BitmapToBitmapInfo(bitmap);

      //Convert BitmapInfo to Bitmap
      Bitmap convBitmap = Marshaler.BitmapInfoToBitmap(bitmapInfo);

      //Deallocated memory
      Marshal.FreeHGlobal(bitmapInfo);

      // The output file is written in every case and deleted only when TestAux.isDeleteSaveFiles
      // is set.
      convBitmap.Save(TestAux.OutputDirectory + "output.bmp", ImageFormat.Bmp);
      if (TestAux.isDeleteSaveFiles)
        File.Delete(TestAux.OutputDirectory + "output.bmp");
    }
    #endregion

    #region TableTest
    /// <summary>
    /// Writes "text row column" into every cell, so FillTable(table, "table 2") puts "table 2 1 3"
    /// in row 1, column 3. It first asserts that the Rows/Columns collection counts agree with
    /// NumRows/NumColumns.
    /// </summary>
    void FillTable(Table table, String text)
    {
      int Rows = table.Rows.Count;
      int Columns = table.Columns.Count;
      Assert(table.NumRows == Rows);
      Assert(table.NumColumns == Columns);

      // Rows and columns are indexed from 0, so every cell of the current grid is covered,
      // including any title or header rows.
      for (int i = 0; i < Rows; i++)
        for (int j = 0; j < Columns; j++)
          table.SetTextString(i, j, text + String.Format(" {0} {1}", i, j));

    }

    /// <summary>
    /// Prints only; nothing on the table changes. The two (1, -1) and (-1, 2) index pairs match the
    /// pairs TableTest sets on the copied table, so calling this before and after those calls shows
    /// their effect.
    /// </summary>
    void PrintTableParams(Table table, String strTableName)
    {
      WriteLine("Table Name   = {0}", strTableName);
      WriteLine("Table Height = {0}", table.Height);
      WriteLine("Table Width  = {0}", table.Width);

      // Each foreach pairs a collection item with an index counter so the indexed
      // RowHeight/ColumnWidth getters can be read for every row and column.
      int i = 0;
      foreach (Row rw in table.Rows)
        WriteLine("RowHeight = {0}", table.RowHeight(i++));

      i = 0;
      foreach (Column cln in table.Columns)
        WriteLine("ColumnWidth = {0}", table.ColumnWidth(i++));

      WriteLine("CellAlignment RowType.DataRow    = {0}", table.Alignment(RowType.DataRow));
      WriteLine("CellAlignment RowType.HeaderRow  = {0}", table.Alignment(RowType.HeaderRow));
      WriteLine("CellAlignment RowType.TitleRow   = {0}", table.Alignment(RowType.TitleRow));
      WriteLine("CellAlignment RowType.UnknownRow = {0}", table.Alignment(RowType.UnknownRow));
      // Cell (2, 2) is read from every table passed in, so a table needs at least three rows and
      // columns at that index for this line to address an existing cell.
      WriteLine("AttachmentPoint( 2, 2 ) = {0}", table.AttachmentPoint(2, 2).ToString());
      WriteLine("AttachmentPoint( 1, 1 ) = {0}", table.AttachmentPoint(1, 1).ToString());

      WriteLine("Alignment( 1, -1 ) = {0}", table.Alignment(1, -1).ToString());
      WriteLine("Alignment( -1, 2 ) = {0}", table.Alignment(-1, 2).ToString());

      WriteLine("bakColor DataRow = {0}", table.BackgroundColor(RowType.DataRow).ToString());
      WriteLine("bakColor HeaderRow = {0}", table.BackgroundColor(RowType.HeaderRow).ToString());
      WriteLine("bakColor TitleRow = {0}", table.BackgroundColor(RowType.TitleRow).ToString());
      WriteLine("bakColor UnknownRow = {0}", table.BackgroundColor(RowType.UnknownRow).ToString());
      WriteLine("ContentColor RowType.DataRow    = {0}", table.ContentColor(RowType.DataRow));
      WriteLine("ContentColor RowType.HeaderRow  = {0}", table.ContentColor(RowType.HeaderRow));
      WriteLine("ContentColor RowType.TitleRow   = {0}", table.ContentColor(RowType.TitleRow));
      WriteLine("ContentColor RowType.UnknownRow = {0}", table.ContentColor(RowType.UnknownRow));
      WriteLine("ContentColor( 1, -1 ) = {0}", table.ContentColor(1, -1).ToString());
      WriteLine("ContentColor( -1, 2 ) = {0}", table.ContentColor(-1, 2).ToString());
      
    }
 
    /// <summary>
    /// Builds four tables in the current space inside one transaction, checks sizing, margin,
    /// direction, colour and cell-property round trips, then commits and saves the database.
    /// </summary>
    void TableTest()
    {
      Database db = CreateDatabase(true, true);
      TransactionManager tm = db.TransactionManager;
      using (Teigha.DatabaseServices.Transaction gd = tm.StartTransaction())
      {
        using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
        {
          using (Table table = new Table())
          {
            // The table is appended to the block and registered with the transaction before
            // SetDatabaseDefaults, so it already belongs to db when the defaults are applied.
            btr.AppendEntity(table);
            tm.AddNewlyCreatedDBObject(table, true);
            table.SetDatabaseDefaults(db);

            // After a 3×4 size with uniform width and height of 10, GenerateLayout lays out the
            // grid before individual rows and columns are read.
            table.SetSize(3, 4);
            int iSetSize = 10;
            table.SetColumnWidth(iSetSize);
            table.SetRowHeight(iSetSize);
            table.GenerateLayout();

            table.IsHeaderSuppressed = true;
            table.IsTitleSuppressed = true;

            // i is advanced inside the Assert call, so each row is resized to 10 × (index + 1):
            // rows become 10, 20, 30 before row 1 is overridden to 15, giving 10, 15, 30. Each row
            // is still checked against the uniform 10 before it is changed.
            int i = 0;
            foreach(Row row in table.Rows)
            {
              WriteLine("MinimumRowHeight = {0}", table.MinimumRowHeight(i));
              Assert(iSetSize == row.Height);
              Assert(table.RowHeight(i++) == row.Height);
              row.Height = 10 * i;
            }

            table.Rows[1].Height = 15;
            
            // Same pattern for columns: widths become 5, 10, 15, 20, then column 1 is set to 12,
            // giving 5, 12, 15, 20.
            i = 0;
            foreach(Column col in table.Columns)
            {
              WriteLine("MinimumColumnWidth = {0}", table.MinimumColumnWidth(i));
              Assert(iSetSize == col.Width);
              Assert(table.ColumnWidth(i++) == col.Width);
              col.Width = 5 * i;
            }
            table.Columns[1].Width = 12;
            // Rebuilds the table's graphics block so the minimum sizes printed next reflect the
            // new row and column sizes.
            table.RecomputeTableBlock(true);
            WriteLine("MinimumTableHeight = {0}", table.MinimumTableHeight);
            WriteLine("MinimumTableWidth  = {0}", table.MinimumTableWidth);
            WriteLine("IsHeaderSuppressed = {0}", table.IsHeaderSuppressed);
            WriteLine("IsTitleSuppressed  = {0}", table.IsTitleSuppressed);

            FillTable(table, String.Format("table"));

            // The stored direction is the normalized vector, so (1, 1, 0) reads back as about
            // (0.7071, 0.7071, 0), which is what the assert compares.
            Vector3d direction = new Vector3d(1.0, 1.0, 0.0);
            table.Direction = direction;
            Assert(direction.GetNormal() == table.Direction);

            table.HorizontalCellMargin = 0.9;
            Assert(0.9 == table.HorizontalCellMargin);

            table.VerticalCellMargin = 0.8;
            Assert(0.8 == table.VerticalCellMargin);

            // Overall height and width are set after the per-row and per-column sizes, and
            // RecomputeTableBlock runs again so PrintTableParams reports the final layout.
            table.Height = 150;
            table.Width = 150;

            table.RecomputeTableBlock(true);

            PrintTableParams(table, String.Format("Table 1"));
          }

          using (Table table = new Table())
          {
            btr.AppendEntity(table);
            tm.AddNewlyCreatedDBObject(table, true);
            table.SetDatabaseDefaults(db);
            // The second table is sized through NumRows/NumColumns (4×5) instead of SetSize, and
            // placed at (100, 100, 0) so it does not overlap the first.
            table.NumRows = 4;
            table.NumColumns = 5;
            table.Position = new Point3d(100, 100, 0);
           
            table.SetColumnWidth(20);
            table.SetRowHeight(20);
            table.GenerateLayout();
            table.RecomputeTableBlock(true);

            // The asserts after FillTable and PrintTableParams check that the forced 150×150 size
            // is still in place once the cells hold text.
            table.Height = 150;
            table.Width = 150;
            table.RecomputeTableBlock(true);

            table.Cells.GetType();

            FillTable(table, String.Format("table 2"));

            PrintTableParams(table, String.Format("Table 2"));

            Assert(150.0 == table.Height);
            Assert(150.0 == table.Width);
          }
          
          using (Table table = new Table())
          {
            btr.AppendEntity(table);
            tm.AddNewlyCreatedDBObject(table, true);
            table.SetDatabaseDefaults(db);
            
            table.Position = new Point3d(-100, -100, 0);
            // The third table gets its rows and columns only through InsertRows/InsertColumns at
            // index 0, then GenerateLayout.
            table.InsertRows(0, 15, 5);
            table.InsertColumns(0, 15, 5);
            table.GenerateLayout();

            FillTable(table, String.Format("table 3"));
            // These checks run on the filled third table before it is used as the copy source.
            Assert(table.CanDeleteColumns(1,3));
            Assert(table.CanDeleteRows(1,2));
            Assert(table.CanInsertColumn(4));
            Assert(table.CanInsertRow(7));

            using (Table copytable = new Table())
            {
              btr.AppendEntity(copytable);
              tm.AddNewlyCreatedDBObject(copytable, true);
              copytable.SetDatabaseDefaults(db);
              // The empty copy is laid out, then CopyFrom takes the third table's content.
              // FillTable then overwrites every copied cell with "table 4 …" labels.
              copytable.GenerateLayout();
              copytable.CopyFrom(table);
              copytable.RecomputeTableBlock(true);
              copytable.Position = new Point3d(-300, -300, 0);
              FillTable(copytable, String.Format("table 4"));

              PrintTableParams(copytable, String.Format("Table 4"));

              // Row-type defaults are passed as the GetHashCode value of each RowType member,
              // because this overload takes an integer row-type argument.
              copytable.SetAlignment(CellAlignment.MiddleLeft,
                RowType.DataRow.GetHashCode());
              copytable.SetAlignment(CellAlignment.MiddleRight,
                RowType.HeaderRow.GetHashCode());
              copytable.SetAlignment(CellAlignment.BottomLeft,
                RowType.TitleRow.GetHashCode());

              // Sets one cell's alignment and reads it back at once, to check per-cell overrides
              // alongside the row-type settings above.
              copytable.SetAlignment(2, 2, CellAlignment.TopRight);
              Assert(CellAlignment.TopRight == copytable.Alignment(2, 2));

              copytable.SetAlignment(1, -1, CellAlignment.BottomRight);
              copytable.SetAlignment(-1, 2, CellAlignment.TopCenter);

              // Each row type gets its own background and content colour, so the second
              // PrintTableParams call shows these against the values printed before.
              copytable.SetBackgroundColor(Color.FromRgb(255,0,0),
                RowType.DataRow.GetHashCode());

              copytable.SetBackgroundColor(Color.FromRgb(255,125,0),
                RowType.HeaderRow.GetHashCode());

              copytable.SetBackgroundColor(Color.FromRgb(255,0,125),
                RowType.TitleRow.GetHashCode());

              copytable.SetBackgroundColor(Color.FromRgb(0, 0, 255),
                RowType.UnknownRow.GetHashCode());

              copytable.SetContentColor(Color.FromRgb(0, 0, 255),
                RowType.DataRow.GetHashCode());

              copytable.SetContentColor(Color.FromRgb(0, 125, 255),
                RowType.HeaderRow.GetHashCode());

              copytable.SetContentColor(Color.FromRgb(0, 1, 255),
                RowType.TitleRow.GetHashCode());

              copytable.SetContentColor(Color.FromRgb(0, 5, 255),
                RowType.UnknownRow.GetHashCode());

              copytable.SetContentColor(1, -1, Color.FromRgb(0, 120, 120));
              copytable.SetContentColor(-1, 2, Color.FromRgb(120, 120, 120));

              // The per-cell background override on (1, 1) is checked by comparing against a
              // freshly built Color of the same RGB.
              copytable.SetBackgroundColor(1, 1, Color.FromRgb(0, 255, 0));
              Assert(Color.FromRgb(0, 255, 0) == copytable.BackgroundColor(1, 1));

              // Block rotation and scale for cell (1, 3) are printed before they are set, so the
              // output shows the values before and after; both are then asserted to read back as
              // 2.0.
              WriteLine("BlockRotation(1, 3)  = {0}", copytable.BlockRotation(1, 3));
              WriteLine("BlockScale(1, 3)  = {0}", copytable.BlockScale(1, 3));
              copytable.SetBlockRotation(1, 3, 2.0);
              copytable.SetBlockScale(1, 3, 2.0);

              Assert(2.0 == copytable.BlockRotation(1, 3));
              Assert(2.0 == copytable.BlockScale(1, 3));

              // Second dump of the same table, taken after the alignment, colour and block
              // changes.
              PrintTableParams(copytable, String.Format("Table 4"));

              // Removes rows through DeleteRows (arguments 1, 2), then the cell getters below are
              // called with their return values ignored.
              copytable.DeleteRows(1, 2);
              copytable.BlockTableRecordId(1, 1);
              copytable.BlockTableRecordId(2, 2);
              copytable.CellStyleOverrides(1, 0);
              copytable.CellType(1, 1);
              copytable.SetCellType(1, 1, TableCellType.BlockCell);

              Assert(TableCellType.TextCell == copytable.CellType(1, 1));
              copytable.RecomputeTableBlock(true);
            }
          }
        }
        // Commit comes after every table's using block has closed. The file is saved through the
        // SaveAs helper once the transaction has ended.
        gd.Commit();
      }
      SaveAs(db, "TableTest_");
    }
    #endregion

    #region DBPointTest
    void DBPointTest()
    {
      Database db = CreateDatabase(true, true);
      TransactionManager tm = db.TransactionManager;
      using (Teigha.DatabaseServices.Transaction gd = tm.StartTransaction())
      {
        using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
        {
          // One point is built with the default constructor and one at (1, 2, 3). Both are
          // appended and registered before their properties change.
          DBPoint dbPoint = new DBPoint();
          DBPoint dbPoint2 = new DBPoint(new Point3d(1.0, 2.0, 3.0));
          btr.AppendEntity(dbPoint);
          tm.AddNewlyCreatedDBObject(dbPoint, true);
          btr.AppendEntity(dbPoint2);
          tm.AddNewlyCreatedDBObject(dbPoint2, true);

          // Normal and Position are set on the first point only, so the output shows the second
          // point still at (1, 2, 3).
          dbPoint.Normal = new Vector3d(1.0, 1.0, 0.0);
          dbPoint.Position = new Point3d(7.0, 2.0, 3.0);
          WriteLine("DBPoint.Position = {0}", dbPoint.Position.ToString());
          WriteLine("DBPoint.Position = {0}", dbPoint2.Position.ToString());
          WriteLine("DBPoint.Position = {0}", dbPoint.Normal.ToString());
          dbPoint.EcsRotation = 2.0;
          WriteLine("DBPoint.EcsRotation = {0}", dbPoint.EcsRotation);
          dbPoint.Thickness = 3.0;
          WriteLine("DBPoint.Thickness = {0}", dbPoint.Thickness);
        }

        // The transaction is committed before SaveAs, so the saved file holds both points with
        // their changed properties.
        gd.Commit();
        SaveAs(db, "DBPointTest_");
      }
    }
    #endregion

    #region FiltersTest
    /// <summary>
    /// Runs two transactions on one database. The first attaches a spatial filter to a block
    /// reference and checks the volume and definition round trips. The second attaches a layer
    /// filter to the layer table and checks its name list. The database is saved after each
    /// transaction.
    /// </summary>
    void FiltersTest()
    {
      using (Database database = CreateDatabase(true, true))
      {
        TransactionManager tm = database.TransactionManager;
        using (Teigha.DatabaseServices.Transaction trans = tm.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)tm.GetObject(database.CurrentSpaceId, OpenMode.ForWrite))
          {
            // An 18×10×3 box and a sphere of radius 5 become the contents of the block defined
            // through BlockInsert. The reference to that block is placed at (20, 0, 0).
            Solid3d box = new Solid3d();
            box.CreateBox(18.0, 10.0, 3.0);

            Solid3d sphere = new Solid3d();
            sphere.CreateSphere(5.0);

            ObjectId blockId = BlockInsert(database, tm, "Block Name", new Entity[] { box, sphere });

            BlockReference blockRef = new BlockReference(new Point3d(20.0, 0.0, 0.0), blockId);
            btr.AppendEntity(blockRef);
            tm.AddNewlyCreatedDBObject(blockRef, true);

            // These two points are the boundary stored in the filter definition, and they are
            // checked later to come back in the same order.
            Point2dCollection pts = new Point2dCollection();
            pts.Add(new Point2d(11.0, -5.0));
            pts.Add(new Point2d(30.0, 1.0));

            using (Teigha.DatabaseServices.Filters.SpatialFilter spatialFilter = new Teigha.DatabaseServices.Filters.SpatialFilter())
            {
              // SpatialFilter.
              using (BlockReference blkRef = (BlockReference)tm.GetObject(blockRef.ObjectId, OpenMode.ForWrite))
              {
                // The filter is stored at ExtensionDictionary → "ACAD_FILTER" → "SPATIAL" on the
                // block reference. The inner dictionary holds its entries as hard references.
                blkRef.CreateExtensionDictionary();
                using (DBDictionary extDict = (DBDictionary)tm.GetObject(blkRef.ExtensionDictionary, OpenMode.ForWrite))
                {
                  using (DBDictionary aclyDict = new DBDictionary())
                  {
                    aclyDict.TreatElementsAsHard = true;
                    extDict.SetAt("ACAD_FILTER", aclyDict);
                    aclyDict.SetAt("SPATIAL", spatialFilter);
                  }
                }
              }

              {
                // SpatialFilterVolume.
                Teigha.DatabaseServices.Filters.SpatialFilterVolume volume = new Teigha.DatabaseServices.Filters.SpatialFilterVolume(
                        new Point3d(0.0, 0.0, 1.0),
                        new Point3d(10.0, 10.0, 10.0),
                        new Vector3d(1.0, 0.0, 0.0),
                        new Vector2d(1.0, 0.0));

                {
                  // SpatialFilterVolume - properties.
                  Assert(new Point3d(0.0, 0.0, 1.0) == volume.FromPoint);
                  // The volume is only built and read back; the asserts check that each
                  // constructor argument comes back unchanged through its property.
                  Assert(new Point3d(10.0, 10.0, 10.0) == volume.ToPoint);
                  Assert(new Vector3d(1.0, 0.0, 0.0) == volume.UpDirection);
                  Assert(new Vector2d(1.0, 0.0) == volume.ViewField);
                }
                {
                  // SpatialFilter.

                  Teigha.DatabaseServices.Filters.SpatialFilterDefinition spatialFilterDefinition = new Teigha.DatabaseServices.Filters.SpatialFilterDefinition(pts, new Vector3d(0.0, 0.0, 1.0),
                    1.0, 10.0,
                    1.0, true);

                  // The filter is already in the database dictionary when its definition is
                  // assigned.
                  spatialFilter.Definition = spatialFilterDefinition;

                  // These getters and the later IndexClass access are called only to make sure
                  // they can be read; their values are not checked.
                  spatialFilter.ClipSpaceToWorldCoordinateSystemTransform.GetType();
                  spatialFilter.OriginalInverseBlockTransform.GetType();

                  // The definition is read back from the filter, not from the local object. The
                  // asserts show the round trip gives elevation 1.0, front clip 10.0, back clip
                  // 1.0, enabled true and normal (0, 0, 1).
                  spatialFilterDefinition = spatialFilter.Definition;
                  WriteLine("SpatialFilterDefinition.Enable = {0}", spatialFilterDefinition.Enabled);
                  Assert(true == spatialFilterDefinition.Enabled);
                  Assert(1.0 == spatialFilterDefinition.BackClip);
                  Assert(10.0 == spatialFilterDefinition.FrontClip);
                  Assert(1.0 == spatialFilterDefinition.Elevation);
                  Assert(new Vector3d(0.0, 0.0, 1.0) == spatialFilterDefinition.Normal);

                  Point2dCollection getedPts = spatialFilterDefinition.GetPoints();
                  Assert(new Point2d(11.0, -5.0) == getedPts[0]);
                  Assert(new Point2d(30.0, 1.0) == getedPts[1]);

                  Extents3d extents = new Extents3d(new Point3d(0, 0, 0), new Point3d(100, 100, 100));

                  // The result of the intersection test against the 0..100 cube is not used.
                  spatialFilter.ClipVolumeIntersectsExtents(extents);

                  // The box and sphere are disposed here, after BlockInsert has taken them into
                  // the block definition.
                  box.Dispose();
                  sphere.Dispose();

                  spatialFilter.IndexClass.GetType();
                }
              }
            }
          }

          trans.Commit();
        }

        // This first save holds only the spatial-filter changes; the second save further down
        // writes the same database again with the layer filter added.
        SaveAs(database, "FiltersSpaTest_");

      
        using (Teigha.DatabaseServices.Transaction trans = tm.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)tm.GetObject(database.CurrentSpaceId, OpenMode.ForWrite))
          {
            using (LayerTable largets = (LayerTable)tm.GetObject(database.LayerTableId, OpenMode.ForWrite))
            using (Teigha.DatabaseServices.Filters.LayerFilter layerFilter = new Teigha.DatabaseServices.Filters.LayerFilter())
            {
              // The layer table's extension dictionary gets an empty "ACAD_LAYERFILTERS" entry and
              // an "ACLYDICTIONARY" entry that holds the filter under "*A1". Both hold their
              // entries as soft references.
              largets.CreateExtensionDictionary();
              using (DBDictionary ldicts = (DBDictionary)tm.GetObject(largets.ExtensionDictionary, OpenMode.ForWrite))
              {
                using (DBDictionary emptDict = new DBDictionary())
                {
                  emptDict.TreatElementsAsHard = false;
                  ldicts.SetAt("ACAD_LAYERFILTERS", emptDict);
                }
                using (DBDictionary dict = new DBDictionary())
                {
                  dict.TreatElementsAsHard = false;
                  ldicts.SetAt("ACLYDICTIONARY", dict);
                  dict.SetAt("*A1", layerFilter);
                }
              }

              // Two layers are added to the table so the filter can be given names of layers that
              // exist.
              LayerTableRecord ltr1 = new LayerTableRecord();
              ltr1.Name = "TestLayer1";
              ltr1.Color = Color.FromRgb(255, 0, 0);
              largets.Add(ltr1);

              LayerTableRecord ltr2 = new LayerTableRecord();
              ltr2.Name = "TestLayer2";
              ltr2.Color = Color.FromRgb(0, 255, 0);
              largets.Add(ltr2);

              // Names are kept in insertion order: GetAt(0) returns the first added name, and the
              // count goes from 2 to 1 once that name is removed.
              layerFilter.Add(ltr1.Name);
              layerFilter.Add(ltr2.Name);

              String layerName1 = String.Format("");
              layerFilter.GetAt(0, ref layerName1);
              Assert(layerName1 == ltr1.Name);
              Assert(2 == layerFilter.LayerCount);
              layerFilter.Remove(ltr1.Name);
              Assert(1 == layerFilter.LayerCount);
              WriteLine("LayerFilter.IsValid = {0}", layerFilter.IsValid);
              // The layer records are disposed after their names have been used; they remain in
              // the layer table through Add.
              ltr1.Dispose();
              ltr2.Dispose();

            }
          }
          trans.Commit();
        }
        // Saves the database again, now holding both the spatial filter and the layer filter.
        SaveAs(database, "FiltersLayTest_");
      }
    }
    #endregion
  }
}
