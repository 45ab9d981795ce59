/*
 * Exercises Teigha APIs through standalone test routines that check results with Assert and report
 * through WriteLine: 3D line intersection, RxVariant values and a graphics device's property
 * dictionary, block insertion with a colored reference, graphics-interface polylines, layout plot
 * scales, the TEXTFILL variable, and layer filters. The layer-filter routines form one path driven
 * by LayerFilter_Test. It reads a drawing and lists its nested filters through
 * PrintFilterExpression. It then lets CreateLayerFilters and CreateLayerGroup add filters to the
 * database's filter tree, writing the tree back through db.LayerFilters. Finally it inspects the
 * layer table's extension dictionary and lists the filters of a fresh database.
 */
using System;
using System.IO;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.LayerManager;
using Teigha.GraphicsSystem;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace TD_MgdTest
{
  partial class Test : TestCore
  {
    /// <summary>
    /// Checks Line3d normalization and the IntersectWith cases for coincident, collinear, crossing
    /// and parallel lines.
    /// </summary>
    void GeLinear3dIntersectTest()
    {
      Point3d p1 = new Point3d(0, 0, 0);
      Vector3d vec1 = new Vector3d(1, 1, 0);

      Line3d l1 = new Line3d(p1, vec1);
      Point3d pointOnL1 = l1.PointOnLine;
      Vector3d  l1Dir = l1.Direction;
      // A line built from the vector (1,1,0) must report a unit-length Direction, so the stored
      // direction equals its own normal.
      Assert(l1Dir == l1Dir.GetNormal());


      Point3d p2 = new Point3d(1, 1, 0);
      Line3d l2 = new Line3d(p1, p2);
      // l1 and l2 both pass through the origin and (1,1,0), so they are the same infinite line;
      // the test expects null rather than a point set.
      Point3d[] pts = l1.IntersectWith(l2);
      Assert(null == pts);
      Point3d p3 = new Point3d(2, 2, 0);
      Line3d l3 = new Line3d(p2, p3);
      // l2 and l3 both lie on y = x, so this collinear case must also yield null.
      pts = l2.IntersectWith(l3);
      Assert(null == pts);


      Point3d p4 = new Point3d(2, 0, 0);
      Line3d l4 = new Line3d(p1, p4);
      // l4 is the x-axis, which crosses l1 at the origin, so a result is required.
      pts = l1.IntersectWith(l4);
      Assert(null != pts);
      Point3d p5 = new Point3d(4, 2, 0);
      Line3d l5 = new Line3d(p4, p5);
      // l5 runs from (2,0,0) toward (4,2,0), with direction (2,2,0) parallel to l1 but offset from
      // it, so no intersection exists.
      pts = l1.IntersectWith(l5);
      Assert(null == pts);
    }

    /// <summary>
    /// Loads a graphics module, creates a bitmap device and round-trips values through its
    /// Properties dictionary. It then sets and reads back each typed value of a standalone
    /// RxVariant. The nested using blocks dispose the dictionary, then the device, then the module.
    /// </summary>
    void RxVariantTest()
    {
      Database tmpDb = CreateDatabase(true, true);
      HostApplicationServices.WorkingDatabase = tmpDb;

      // The module is loaded by file name and cast with "as" to GsModule; it stays alive until
      // every device object made from it is disposed.
      using (Teigha.GraphicsSystem.GsModule gsm = Teigha.Runtime.SystemObjects.DynamicLinker.LoadModule("WinDirectX.txv", false, true) as Teigha.GraphicsSystem.GsModule)
      {
        using (Teigha.GraphicsSystem.Device device = gsm.CreateBitmapDevice())
        {
          using (Dictionary gpc = device.Properties)
          {
            string DiscardBackFacesStr = string.Format("DiscardBackFaces");
            // The values returned by AtPut are wrapped and disposed later; the stored values are
            // checked separately by reading them back with At.
            RxVariant val1 = new RxVariant(gpc.AtPut(DiscardBackFacesStr, new RxVariant(true)));
            RxVariant val2 = new RxVariant(gpc.AtPut("DoubleBufferEnabled", new RxVariant(false)));
            // The read-back must match what was just stored: DoubleBufferEnabled false and
            // DiscardBackFaces true.
            RxVariant pRV2 = new RxVariant(gpc.At("DoubleBufferEnabled"));
            RxVariantType rvt_2 = pRV2.Type;
            Assert(!pRV2.Boolean);
            RxVariant pRV1 = new RxVariant(gpc.At(DiscardBackFacesStr));
            Assert(pRV1.Boolean);
            // These wrappers are not in using blocks, so each one is disposed explicitly.
            val1.Dispose();
            val2.Dispose();
            pRV1.Dispose();
            pRV2.Dispose();

            int nCount = gpc.Count;
            bool bIsCS = gpc.IsCaseSensitive;

            // Contains is checked both by numeric id and by name; IdAt and KeyAt must map a name
            // to its id and back to the same name.
            Assert(gpc.Contains(1));
            Assert(gpc.Contains(DiscardBackFacesStr));
            int key = gpc.IdAt(DiscardBackFacesStr);
            string keyStr = gpc.KeyAt(key);
            Assert(keyStr == DiscardBackFacesStr);
            RXObject pVal = gpc.At(key);
            // The value read by id is written back under the same key, by id and then by name, so
            // the entry's content ends as it started.
            RXObject prevVal = gpc.AtPut(key, pVal);
            gpc.AtPut(DiscardBackFacesStr, pVal);
            pVal.Dispose();
            prevVal.Dispose();

            // caveat, DictionaryIterator is IDisposable
            DictionaryIterator iter = gpc.GetEnumerator() as DictionaryIterator;
            // Entry and Key are read on the enumerator's starting position before a single
            // MoveNext, and the iterator is disposed by hand.
            DictionaryEntry pEntry = iter.Entry;
            string str_key = iter.Key;
            DictionaryEntry entry = iter.Entry;
            iter.MoveNext();
            iter.Dispose();
          }

          // Constructs an RxVariant from each supported value type; only rv is examined further.
          RxVariant pRV = new RxVariant();
          RxVariant rvBool = new RxVariant(false);
          RxVariant rvInt = new RxVariant(1);
          RxVariant rvUInt16 = new RxVariant((UInt16)128);
          RxVariant rvInt16 = new RxVariant((Int16)128);
          RxVariant rvUInt32 = new RxVariant((UInt32)128);
          RxVariant rvInt32 = new RxVariant((Int32)128);
          RxVariant rvInt64 = new RxVariant((Int64)128);
          RxVariant rvPtr = new RxVariant(new IntPtr(0));
          RxVariant rvDouble = new RxVariant(1.1);
          RxVariant rv = new RxVariant("abc");

          RxVariantType rvt = rv.Type;
          // A variant built from a string must report kString.
          Assert(rvt == RxVariantType.kString);

          // The same variant is overwritten through each typed setter in turn; each assertion
          // reads back only the value just assigned.
          rv.Boolean = false;
          Assert(rv.Boolean == false);

          rv.UInt8 = 8;
          Assert(rv.UInt8 == 8);

          rv.Int8 = 8;
          Assert(rv.Int8 == 8);

          rv.UInt16 = 8;
          Assert(rv.UInt16 == 8);

          rv.Int16 = 8;
          Assert(rv.Int16 == 8);

          rv.UInt32 = 8;
          Assert(rv.UInt32 == 8);

          rv.Int32 = 8;
          Assert(rv.Int32 == 8);

          rv.Int64 = 8;
          Assert(rv.Int64 == 8);

          rv.Double = 1.8;
          // Exact double equality is used, so it holds only if 1.8 is stored and returned without
          // conversion.
          Assert(rv.Double == 1.8);

          IntPtr p = new IntPtr(0);
          rv.IntPtr = p;
          Assert(rv.IntPtr == p);

          string ss = string.Format("asdfasf");
          rv.Str = ss;
          Assert(rv.Str == ss);

          // Every variant created above is disposed explicitly, because none is in a using block.
          pRV.Dispose();
          rvBool.Dispose();
          rvInt.Dispose();
          rvUInt16.Dispose();
          rvInt16.Dispose();
          rvUInt32.Dispose();
          rvInt32.Dispose();
          rvInt64.Dispose();
          rvPtr.Dispose();
          rvDouble.Dispose();
          rv.Dispose();
        }
      }
    }

    /// <summary>
    /// Builds a new database with a radius-5 circle at the origin in the current space, commits it,
    /// and saves it to the given path in the newest DWG format.
    /// </summary>
    void createFileForInsert(string name)
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction trans = tm.StartTransaction())
        {
          Teigha.DatabaseServices.BlockTableRecord blt;
          blt = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite);
          using (blt)
          {
            Circle e = new Circle(Point3d.Origin, Vector3d.ZAxis, 5);
            // The entity is appended to the block record before the transaction registers it as
            // newly created.
            blt.AppendEntity(e);
            trans.AddNewlyCreatedDBObject(e, true);
          }
          trans.Commit();
        }
        // Saving happens after the transaction has committed and closed, so the circle is part of
        // the saved file.
        db.SaveAs(name, DwgVersion.Newest);
      }
    }

    /// <summary>
    /// Makes two passes, the first using MastBlock.dwg and the second MastBaseBlock.dwg. Each pass
    /// inserts the source drawing as a block definition named "ProjectProductID", adds a reference
    /// to it at the origin in the current space, and colors that reference pure green (RGB
    /// 0,255,0). Both passes use the same block name.
    /// </summary>
    void BlockReferenceColorTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        for (int i = 0; i < 2; i++)
        {
          string Inserted_file_path = GetFileForRead("MastBlock.dwg", "*.dwg");
          if (1 == i)
            Inserted_file_path = GetFileForRead("MastBaseBlock.dwg", "*.dwg");
          using (Database inserted_db = CreateDatabase(false, true))
          {
            // The source is opened in read-share mode with an empty password and is disposed at
            // the end of each pass.
            inserted_db.ReadDwgFile(Inserted_file_path, FileOpenMode.OpenTryForReadShare, false, "");

            TransactionManager tm = db.TransactionManager;

            using (Transaction trans = tm.StartTransaction())
            {
              Teigha.DatabaseServices.BlockTableRecord blt;
              ObjectId msId = db.CurrentSpaceId;
              blt = (Teigha.DatabaseServices.BlockTableRecord)msId.GetObject(OpenMode.ForWrite);
              using (blt)
              {
                Teigha.DatabaseServices.BlockTable bt;
                bt = (Teigha.DatabaseServices.BlockTable)db.BlockTableId.GetObject(OpenMode.ForRead);

                using (bt)
                {
                  Point3d pt = new Point3d(2, 2, 0);
                  String s = "ProjectProductID";
                  // Insert defines the block named s in db from inserted_db; the block table is
                  // indexed by that name only afterwards to get the definition's id.
                  db.Insert(s, inserted_db, true);
                  ObjectId oId = bt[s];
                  BlockReference blc = new BlockReference(Point3d.Origin, oId);
                  blt.AppendEntity(blc);
                  // The reference is registered through the transaction manager, which uses the
                  // current top transaction, trans.
                  tm.AddNewlyCreatedDBObject(blc, true);
                  blc.Color = Teigha.Colors.Color.FromRgb(0, 255, 0);
                }
              }
              trans.Commit();
            }
          }
        }
        SaveAs(db, string.Format("BlockReferenceColor_test_"));
      }
    }

    /// <summary>
    /// Builds graphics-interface polylines in three ways and exercises PolylineCollection indexing
    /// and removal; nothing is written to the database.
    /// </summary>
    void GIPolyline()
    {
      using (Database db = CreateDatabase(true, true))
      {
        Teigha.GraphicsInterface.Polyline poly1 = new Teigha.GraphicsInterface.Polyline();
        poly1.Points.Add(new Point3d(1, 2, 3));

        Point3dCollection pts = new Point3dCollection();
        pts.Add(new Point3d(1, 0, 0));
        pts.Add(new Point3d(10, 0, 0));
        pts.Add(new Point3d(12, 5, 0));
        pts.Add(new Point3d(17, 7, 0));

        // poly2 gets four points, a +Z normal and a base subentity marker of 1.
        Teigha.GraphicsInterface.Polyline poly2 = new Teigha.GraphicsInterface.Polyline(pts, new Vector3d(0, 0, 1), new IntPtr(1));

        Teigha.GraphicsInterface.Polyline poly3 = new Teigha.GraphicsInterface.Polyline();
        // A fifth point is appended to pts before the collection is assigned to poly3, so poly3 is
        // set from five points.
        pts.Add(new Point3d(17, 7, 5));
        poly3.Points = pts;

        poly3.Normal = new Vector3d(0, 1, 1);
        poly3.BaseSubEntMarker = new IntPtr(1);

        Teigha.GraphicsInterface.PolylineCollection plc = new Teigha.GraphicsInterface.PolylineCollection();
        plc.Add(poly1);
        plc.Add(poly2);
        plc.Add(poly3);
        // a is 3 here; after RemoveAt(1) takes out poly2 and Add puts it back at the end, the
        // order is poly1, poly3, poly2, so plc[0] is poly1.
        int a = plc.Count;
        plc.RemoveAt(1);
        plc.Add(poly2);
        Teigha.GraphicsInterface.Polyline poly = plc[0];
      }
    }

    /// <summary>
    /// Creates a layout named sLay, sets its standard scale type through the current
    /// PlotSettingsValidator, and asserts that the type reads back unchanged. It prints the type,
    /// the resulting numeric scale and the paper units, then makes the layout current.
    /// </summary>
    void AddLayout(LayoutManager lm, Database database, StdScaleType sst, string sLay)
    {
      TransactionManager tm = database.TransactionManager;
      using (Transaction trans = tm.StartTransaction())
      {
        ObjectId oLayoutId = lm.CreateLayout(sLay);
        // The layout is opened directly with Open rather than through trans; the using block
        // closes it before the commit.
        using (Layout lay = (Layout)oLayoutId.Open(OpenMode.ForWrite))
        {
          // A Layout is used where PlotSettings is expected; the validator applies the scale to
          // that same object.
          PlotSettings ps = lay;
          PlotSettingsValidator psv = PlotSettingsValidator.Current;
          psv.SetStdScaleType(ps, sst);
          StdScaleType ss = ps.StdScaleType;
          WriteLine("StdScaleType = {0}", sst.ToString());
          WriteLine("StdScaleType = {0}", ss.ToString());
          Assert(sst == ss);

          double dbl = ps.StdScale;
          WriteLine("StdScale = {0}", dbl.ToString());

          PlotPaperUnit ppu = ps.PlotPaperUnits;
          WriteLine("PlotPaperUnit = {0}", ppu.ToString());
        }
        trans.Commit();
      }
      // The layout is made current only after the transaction has committed.
      lm.CurrentLayout = sLay;
    }

    /// <summary>
    /// Sets Layout1 current and gives it the 1/128 inch = 1 ft scale. It then adds one new layout
    /// for each standard scale type through AddLayout, so every call also makes its layout current,
    /// and saves the drawing.
    /// </summary>
    void StdScaleTest()
    {
      using (Database database = CreateDatabase(true, true))
      {
        LayoutManager lm = LayoutManager.Current;
        lm.CurrentLayout = "Layout1";
        ObjectId oLayoutId = lm.GetLayoutId("Layout1");

        TransactionManager tm = database.TransactionManager;
        using (Transaction trans = tm.StartTransaction())
        {
          using (Layout lay = (Layout)trans.GetObject(oLayoutId, OpenMode.ForWrite))
          {
            PlotSettings ps = lay;
            PlotSettingsValidator psv = PlotSettingsValidator.Current;
            psv.SetStdScaleType(ps, Teigha.DatabaseServices.StdScaleType.StdScale1To128InchIs1ft);
          }
          trans.Commit();
        }

        int i = lm.LayoutCount;
        // For autotests
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To128InchIs1ft, "QUALENIX_Layout1To128Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To64InchIs1ft, "QUALENIX_Layout1To64Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To32InchIs1ft, "QUALENIX_Layout1To32Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To16InchIs1ft, "QUALENIX_Layout1To16Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale3To32InchIs1ft, "QUALENIX_Layout3To32Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To8InchIs1ft, "QUALENIX_Layout1To8Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale3To16InchIs1ft, "QUALENIX_Layout3To16Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To4InchIs1ft, "QUALENIX_Layout1To4Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale3To8InchIs1ft, "QUALENIX_Layout3To8Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To2InchIs1ft, "QUALENIX_Layout1To2Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale3To4InchIs1ft, "QUALENIX_Layout3To4Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1InchIs1ft, "QUALENIX_Layout1To1Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale3InchIs1ft, "QUALENIX_Layout3To1Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale6InchIs1ft, "QUALENIX_Layout6To1Inch");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1ftIs1ft, "QUALENIX_Layout1To1Ft");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To1, "QUALENIX_Layout1To1");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To2, "QUALENIX_Layout1To2");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To4, "QUALENIX_Layout1To4");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To8, "QUALENIX_Layout1To8");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To10, "QUALENIX_Layout1To10");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To16, "QUALENIX_Layout1To16");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To20, "QUALENIX_Layout1To20");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To30, "QUALENIX_Layout1To30");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To40, "QUALENIX_Layout1To40");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To50, "QUALENIX_Layout1To50");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale1To100, "QUALENIX_Layout1To100");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale2To1, "QUALENIX_Layout2To1");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale4To1, "QUALENIX_Layout4To1");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale8To1, "QUALENIX_Layout8To1");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale10To1, "QUALENIX_Layout10To1");
        AddLayout(lm, database, Teigha.DatabaseServices.StdScaleType.StdScale100To1, "QUALENIX_Layout100To1");

        // The saved file holds Layout1 plus one layout per scale type, with the last one added
        // being current.
        SaveAs(database, string.Format("PlotSettingsTest_"));
      }
    }

    /// <summary>
    /// Makes the new database the working database, then toggles TEXTFILL through
    /// HostApplicationServices.Current, asserting that each assigned value reads back.
    /// </summary>
    void TEXTFILLTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        HostApplicationServices.WorkingDatabase = db;
        Teigha.DatabaseServices.HostApplicationServices.Current.TEXTFILL = true;
        Assert(true == Teigha.DatabaseServices.HostApplicationServices.Current.TEXTFILL);
        Teigha.DatabaseServices.HostApplicationServices.Current.TEXTFILL = false;
        Assert(false == Teigha.DatabaseServices.HostApplicationServices.Current.TEXTFILL);
      }
    }

    /// <summary>
    /// Adds three expression filters to the root of db's layer filter tree and checks the defaults
    /// and accessors of a new LayerFilter. It also tests filtering with the root's second nested
    /// filter, lfc[1], so the root must already hold at least two filters. Any exception is caught
    /// and its messages written, so the method always returns normally.
    /// </summary>
    public void CreateLayerFilters(Database db)
    {
      try
      {
        LayerFilterTree lft = db.LayerFilters;
        LayerFilterCollection lfc = lft.Root.NestedFilters;

        LayerFilter lf1 = new LayerFilter();
        lf1.Name = "Unlocked Layers";
        // Filter expressions compare a layer property with a quoted value; lf3 joins two
        // comparisons with AND.
        lf1.FilterExpression = "LOCKED==\"False\"";

        // A newly constructed filter must allow delete, nesting and rename, and must not be an id
        // filter, a proxy or dynamically generated.
        Assert(lf1.AllowDelete);
        Assert(lf1.AllowNested);
        Assert(lf1.AllowRename);
        Assert(!lf1.IsIdFilter);
        Assert(!lf1.IsProxy);
        Assert(!lf1.DynamicallyGenerated);

        LayerFilter lf2 = new LayerFilter();
        lf2.Name = "White Layers";
        lf2.FilterExpression = "COLOR==\"7\"";

        LayerFilter lf3 = new LayerFilter();
        String str1 = "Visible Layers";
        lf3.Name = str1;
        Assert(str1 == lf3.Name);
        String str2 = "OFF==\"False\" AND FROZEN==\"False\"";
        lf3.FilterExpression = str2;
        Assert(str2 == lf3.FilterExpression);

        LayerFilter lf4 = lfc[1];
        LayerFilter lfPtr = lf4.Parent;
        // A filter not yet added to any collection has no parent.
        Assert(null == lf1.Parent);
        Assert(lf1.CompareTo(lf1));
        LayerFilterCollection lfColl = lf4.NestedFilters;
        Assert(0 == lfColl.Count);
        // GenerateNested must leave lf4 with no nested filters, as the next assertion requires.
        lf4.GenerateNested();
        LayerFilterCollection lfc2 = lf4.NestedFilters;
        Assert(0 == lfc2.Count);

        // No Commit follows, so the transaction ends without keeping changes; the loop only reads
        // layers.
        using (Transaction tr = db.TransactionManager.StartTransaction())
        using (LayerTable lt = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForWrite, false))
        {
          int i = 0;
          foreach (ObjectId id in lt)
          {
            using (LayerTableRecord layer = (LayerTableRecord)tr.GetObject(id, OpenMode.ForRead))
            {
              WriteLine("{0} - {1}", layer.Name, lf4.Filter(layer));
              // The checks depend on the drawing's layer order: lf4 must reject the first layer
              // and accept the fifth.
              if (0 == i)
                Assert(!lf4.Filter(layer));
              if (4 == i)
                Assert(lf4.Filter(layer));
            }
            i++;
          }
        }

        // seсond case
        LayerFilterTree lft1 = new LayerFilterTree(lf1, lf1);
        Assert(lft1.Current == lf1);
        Assert(lft1.Root == lf1);

        // Adding lf1 and then removing it leaves lf1 to be appended last, after lf2 and lf3.
        lfc.Add(lf1);
        lfc.Remove(lf1);
        lfc.Add(lf2);
        lfc.Add(lf3);
        lfc.Add(lf1);
        // The modified tree is assigned back so the database stores the added filters.
        db.LayerFilters = lft;

        for (int j = 0; j < lfc.Count; j++)
        {
          LayerFilter lf = lfc[j];
          // The "can{2}" format prints "can" for deletable filters and "cannot" otherwise.
          WriteLine("{0} - {1} (can{2} be deleted)", j + 1, lf.Name, lf.AllowDelete ? "" : "not");
        }
      }
      catch (System.Exception ex)
      {
        // The inner exception's message, when there is one, is written before the outer message.
        if (null != ex.InnerException)
          WriteLine(("InnerException.Message = " + ex.InnerException.Message));
        WriteLine(("ex.Message = " + ex.Message));
      }
    }

    /// <summary>
    /// Collects every second layer in table order, then builds a LayerGroup named "Layer Group"
    /// from their ids. The group is added to the root filters and the tree is written back. Because
    /// bSwitcher starts false, the first layer is skipped: for layers 0, A, B, C the group gets A
    /// and C.
    /// </summary>
    public static void CreateLayerGroup(Database db)
    {
      ObjectIdCollection objids = new ObjectIdCollection();
      // This transaction is never committed and only reads layers to gather their ids.
      using (Transaction tr = db.TransactionManager.StartTransaction())
      {
        LayerTable lt = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForRead);
        bool bSwitcher = false;
        foreach (ObjectId id in lt)
        {
          LayerTableRecord layer = (LayerTableRecord)tr.GetObject(id, OpenMode.ForRead);
          {
            if (bSwitcher == true)
              objids.Add(layer.ObjectId);
            bSwitcher = !bSwitcher;
          }
        }
      }

      WriteLine("Layers available for group:");
      try
      {
        LayerFilterTree lft = db.LayerFilters;
        LayerFilterCollection lfc = lft.Root.NestedFilters;
        LayerGroup flt = new LayerGroup();
        flt.Name = "Layer Group";
        foreach (ObjectId id in objids)
          flt.LayerIds.Add(id);
        lfc.Add(flt);
        // Assigning the tree back is what stores the new group in the database.
        db.LayerFilters = lft;
        WriteLine("LayerGroup created");

        for (int i = 0; i < lfc.Count; i++)
        {
          LayerFilter lf = lfc[i];
          WriteLine("{0} - {1} (can{2} be deleted)", i + 1, lf.Name, lf.AllowDelete ? "" : "not");
        }
      }
      catch (System.Exception ex)
      {
        if (null != ex.InnerException)
          WriteLine(("InnerException.Message = " + ex.InnerException.Message));
        WriteLine(("ex.Message = " + ex.Message));
      }
    }

    /// <summary>
    /// Lists each filter in lfc with its expression and with the constant and variable of every
    /// relational expression in its parsed expression tree.
    /// </summary>
    void PrintFilterExpression(LayerFilterCollection lfc)
    {
      int j = 0;
      foreach (LayerFilter lf in lfc)
      {
        // j is advanced alongside the foreach, so lfj is the filter at the same position and the
        // printed number is 1-based.
        LayerFilter lfj = lfc[j++];
        Assert(lfc.Contains(lfj));
        WriteLine("{0} - {1} (can{2} be deleted)", j, lf.Name, lf.AllowDelete ? "" : "not");
        WriteLine("FilterExpression - {0}", lf.FilterExpression);
        AndExpression[] andexpr = lf.GetFilterExpressionTree();
        foreach (AndExpression andexpr1 in andexpr)
        {
          RelationalExpression[] rl = andexpr1.GetRelationalExpressions();
          foreach (RelationalExpression rl1 in rl)
          {
            WriteLine("    RelationalExpression Constant - {0}, Variable - {1}", rl1.Constant, rl1.Variable);
          }
        }
      }
    }

    /// <summary>
    /// Reads gp.dwg, prints its filters, then runs CreateLayerFilters and CreateLayerGroup against
    /// it. It builds a tree with the original root and lfc[2] as current, then lists the layer
    /// table's extension dictionary. It finishes by printing the filters of a freshly created
    /// database.
    /// </summary>
    void LayerFilter_Test()
    {
      string file = GetFileForRead("gp.dwg", "*.dwg");
      using (Database db = CreateDatabase(false, true))
      {
        db.ReadDwgFile(file, System.IO.FileShare.Read, false, "");
        LayerFilterTree lft = db.LayerFilters;

        LayerFilterCollection lfc = db.LayerFilters.Root.NestedFilters;

        int nSize = lfc.Count;
        PrintFilterExpression(lfc);

        CreateLayerFilters(db);

        CreateLayerGroup(db);

        // lfc[2] requires at least three filters in lfc at this point.
        LayerFilterTree lft1 = new LayerFilterTree(lft.Root, lfc[2]);

        LayerStateManager lsm = db.LayerStateManager;

        using (Transaction tr = db.TransactionManager.StartTransaction())
        using (BlockTableRecord msBtr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
        using (LayerTable lt = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForWrite))
        {
          DBObject lteExt = tr.GetObject(lt.ExtensionDictionary, OpenMode.ForRead);
          // Only a DBDictionary extension object is printed; any other object type is skipped.
          if (lteExt is DBDictionary)
          {
            DBDictionary dbDict = (DBDictionary)lteExt;
            PrintDictionary(dbDict, 0, db.TransactionManager);
            //Content
            foreach (DBDictionaryEntry entry in dbDict)
            {
              // Each entry is opened for read and disposed right after its runtime type is
              // written.
              using (DBObject obj = tr.GetObject(entry.Value, OpenMode.ForRead))
              {
                WriteLine("Type - {0}", obj.GetType());
              }
            }
          }
        }
      }

      WriteLine("------------------------------------------------------------------");
      WriteLine("New Database");

      // A new database shows the filter tree it is created with, for comparison with the one read
      // from the drawing.
      using (Database db = CreateDatabase(true, true))
      {
        LayerFilterTree lft = db.LayerFilters;
        LayerFilterCollection lfc = db.LayerFilters.Root.NestedFilters;
        PrintFilterExpression(lfc);
      }
    }
  }
}
