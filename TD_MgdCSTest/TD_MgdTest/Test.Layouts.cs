/*
 * Exercises the Teigha managed database API through test routines on the partial Test class. It
 * covers regular and open/close transactions (nested, committed and aborted), groups, image,
 * ground-plane and solid backgrounds attached to viewports and named views, layout management with
 * its events, and layer records. Each test gets a database from the TestCore helpers, changes it
 * inside transactions, checks expectations with Assert, and writes the result with SaveAs under a
 * file-name prefix. The layout event handlers only log their event name, so the log shows which
 * layout calls raised events while LayoutTest has them subscribed.
 */
namespace TD_MgdTest
{

  using System;
  using System.Drawing;

  using Teigha.Colors;
  using Teigha.Geometry;
  using Teigha.Runtime;
  using Teigha.GraphicsInterface;
  using Teigha.DatabaseServices;

  internal partial class Test : TestCore
  {
    /// <summary>
    /// Puts a new group named pGroupName into the database's group dictionary and appends every id
    /// in objIds to it, inside a transaction of its own that nests in any transaction the caller
    /// already has open. The dictionary key is always the fixed string "ASDK_NEWNAME", not
    /// pGroupName, so every call stores its group under that same key.
    /// </summary>
    private
    void createGroup(
      Database db,
      ObjectIdCollection objIds,
      string pGroupName)
    {
      TransactionManager tm = db.TransactionManager;
      using (Transaction tr = tm.StartTransaction())
      {
        using (Group group = new Group(pGroupName, true))
        {
          using (DBDictionary groups = (DBDictionary)tm.GetObject(
            db.GroupDictionaryId, OpenMode.ForWrite, true))
          {
            // The group goes into the dictionary before any ids are appended, so it already
            // belongs to the database when its members are added.
            groups.SetAt("ASDK_NEWNAME", group);
            foreach (ObjectId id in objIds)
            {
              group.Append(id);
            }
          }
        }
        // The group and dictionary are disposed by their using blocks before this Commit, which
        // makes their changes permanent.
        tr.Commit();
      }
    }
    /// <summary>
    /// Builds a layer, a circle and a line inside one outer transaction, recolours the line and
    /// groups both entities, then saves and runs an empty pair of nested transactions.
    /// </summary>
    private void TransactionTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        using (Transaction trans = db.TransactionManager.StartTransaction())
        {
          createNewLayer(db);
          ObjectIdCollection ids = new ObjectIdCollection();
          ids.Add(CreateCircle(db));
          ids.Add(CreateLine(db));
          int objectsCount = ids.Count;
          // With two ids collected, objectsCount - 1 is 1, so ids[1] picks the line added last; it
          // gets the colour value 1.
          changeColor(db, ids[objectsCount - 1], 1);
          // createGroup starts its own transaction, which runs nested inside trans.
          createGroup(db, ids, "ASDK_TEST_GROUP");
          trans.GetAllObjects();
          TransactionManager tm = trans.TransactionManager;
        }
        SaveAs(db, String.Format("TransTest_"));
        // Two transactions are started one inside the other and read while both are open; trans2
        // is aborted before trans1 because transactions must end in the reverse order they were
        // started.
        using (Transaction trans1 = db.TransactionManager.StartTransaction())
        {
          using (Transaction trans2 = db.TransactionManager.StartTransaction())
          {
            int nTr = db.TransactionManager.NumberOfActiveTransactions;
            trans2.Abort();
          }
          trans1.Abort();
        }
      }
    }
    /// <summary>
    /// Checks an OpenCloseTransaction created on its own: first against an existing drawing, then
    /// used alongside open/close transactions started from a new database.
    /// </summary>
    private void OpenCloseTransaction_10863_Test()
    {
      OpenCloseTransaction trans = new OpenCloseTransaction();
      // Asking a standalone OpenCloseTransaction for its TransactionManager is expected to throw
      // with the message "eNotApplicable"; if nothing is thrown, the catch and its Assert never
      // run.
      try
      {
        TransactionManager tm = trans.TransactionManager;
      }
      catch (System.Exception ex)
      {
        Assert(ex.Message == "eNotApplicable");
      }

      IntPtr dwgtrans = trans.UnmanagedObject;
      string pathDwg = GetFileForRead("leader.dwg");
      using (Database db = CreateDatabase(false, false))
      {
        // The final empty string is the password argument; the file is opened for reading with
        // full sharing.
        db.ReadDwgFile(pathDwg, FileOpenMode.OpenForReadAndAllShare, false, "");

        // Moves entities by 100 units along X and along Y.
        Matrix3d mat = Matrix3d.Displacement(new Vector3d(100, 100, 0));

        ObjectId objId;
        ObjectId objIdMtext;
        // Both handles must resolve in the loaded drawing; if either is missing, the whole block
        // is skipped and nothing is transformed or saved.
        if (db.TryGetObjectId(new Handle(445), out objId) &&
            db.TryGetObjectId(new Handle(449), out objIdMtext))
        {
          Entity en = (Entity)trans.GetObject(objIdMtext, OpenMode.ForWrite);
          en.TransformBy(mat);
          trans.Commit();

          // The same transaction object is used again after its first Commit to open the second
          // entity, and is committed a second time.
          en = (Entity)trans.GetObject(objId, OpenMode.ForWrite);
          en.TransformBy(mat);
          trans.Commit();

          SaveAs(db, String.Format("TransTest_OpenCloseTransaction_"));

          using (Transaction tr2 = db.TransactionManager.StartTransaction())
          {
            Entity en2 = (Entity)tr2.GetObject(objIdMtext, OpenMode.ForWrite);
            en2.TransformBy(mat);
            // After Commit, while still inside the using block, the asserts expect no active
            // transactions and a null TopTransaction, so Commit itself ends the transaction before
            // Dispose runs.
            tr2.Commit();
            TransactionManager tms = tr2.TransactionManager;
            Assert(tms.NumberOfActiveTransactions == 0);
            Assert((Transaction)(tms.TopTransaction) == (Transaction)null);
          }
          SaveAs(db, String.Format("TransTest_Transaction_"));
        }
      }
      using (Database db = CreateDatabase(true, true))
      {
        // trMem is started but every object below is opened through the standalone trans, which is
        // why trMem.GetAllObjects is expected to return nothing.
        using (Transaction trMem = db.TransactionManager.StartOpenCloseTransaction())
        {
          ObjectIdCollection ids = new ObjectIdCollection();
          ids.Add(CreateLine(db));

          Line line = (Line)trans.GetObject(ids[0], OpenMode.ForRead);

          int nObjs = ids.Count;
          Assert(1 == nObjs);

          // Model space is opened for write through trans; the circle is centred at (9, 3, 0) on
          // the Z normal with radius 2.
          using (BlockTableRecord curSpace = (BlockTableRecord)trans.GetObject(
                   SymbolUtilityServices.GetBlockModelSpaceId(db), OpenMode.ForWrite, false))
          {
            Point3d center = new Point3d(9, 3, 0);
            Vector3d normal = new Vector3d(0, 0, 1);
            Circle circle = new Circle(center, normal, 2);

            // AppendEntity gives the circle a place in model space, and AddNewlyCreatedDBObject
            // then makes trans responsible for it.
            curSpace.AppendEntity(circle);
            trans.AddNewlyCreatedDBObject(circle, true);
          }
          DBObjectCollection dbObjArr = trMem.GetAllObjects();
          Assert(0 == dbObjArr.Count);

          // Open/close transactions are not counted by NumberOfActiveTransactions, so the count
          // stays 0 while trMem is running.
          int nTr = db.TransactionManager.NumberOfActiveTransactions;
          Assert(0 == nTr);
          trans.Commit();
        }
        SaveAs(db, String.Format("TransTest_"));
        using (Transaction tr = db.TransactionManager.StartOpenCloseTransaction())
        {
          // Even two nested open/close transactions leave the active count at 0; the standalone
          // trans is aborted here too, inside this scope.
          using (Transaction tr2 = db.TransactionManager.StartOpenCloseTransaction())
          {
            int nTr = db.TransactionManager.NumberOfActiveTransactions;
            Assert(0 == nTr);

            tr2.Abort();
            trans.Abort();
          }
          tr.Abort();
        }
      }
      // trans was created outside any using block, so it is released explicitly once both
      // databases are finished with.
      trans.Dispose();
    }

    /// <summary>
    /// Attaches an image background to the "*Active" viewport record, and does nothing except
    /// commit an empty transaction when there is no such record. The image is stored under
    /// "BACKGROUND" in a new dictionary kept in the named objects dictionary under
    /// "NEW_BACKGROUND".
    /// </summary>
    static void SetImageBackground(
     Database db,
     string strImage)
    {
      using (Transaction trans = db.TransactionManager.StartTransaction())
      {
        ViewportTable vpTable = (ViewportTable)trans.GetObject(db.ViewportTableId, OpenMode.ForRead);

        if (vpTable.Has("*Active"))
        {
          DBDictionary nod =
            (DBDictionary)trans.GetObject(db.NamedObjectsDictionaryId, OpenMode.ForWrite);
          DBDictionary backDict = new DBDictionary();
          nod.SetAt("NEW_BACKGROUND", backDict);
          trans.AddNewlyCreatedDBObject(backDict, true);

          ImageBackground m_Background = new ImageBackground();
          m_Background.ImageFileName = strImage;

          TestCore.WriteLine("ImageBackground.ImageFileName = {0}", m_Background.ImageFileName);
          // SetAt gives the background its ObjectId, which must exist before it can be assigned to
          // the viewport record below.
          ObjectId backId = backDict.SetAt("BACKGROUND", m_Background);
          trans.AddNewlyCreatedDBObject(m_Background, true);

          ViewportTableRecord vptr = (ViewportTableRecord)trans.GetObject(vpTable["*Active"], OpenMode.ForWrite);
          vptr.Background = backId;
        }
        trans.Commit();
      }
    }

    /// <summary>
    /// Saves one database with an active-viewport image background, then a second that stores one
    /// ground-plane, one solid and one image background and a named view for each.
    /// </summary>
    void BackGroundTest(string imgFile)
    {
      using (Database db = CreateDatabase(true, true))
      {
        SetImageBackground(db, GetFileForRead("OdWriteEx.jpg", "*.jpg"));
        SaveAs(db, "ImageBackgroundsTest_");
      }

      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction trans = tm.StartTransaction())
        {
          using (DBDictionary backgrDict = (DBDictionary)Background.GetBackgroundDictionaryId(db, true).GetObject(OpenMode.ForWrite))
          {
            // One key is used for all three backgrounds: after each SetAt, SetName renames the
            // entry from the key to the object's handle string, which frees the key for the next
            // background. So each background ends up listed under its own handle.
            Guid key = Guid.NewGuid();
            GroundPlaneBackground groundBackgr = new GroundPlaneBackground();
            try
            {
              // EntityColor takes red, green and blue; for example (255, 0, 0) is pure red for the
              // far ground plane.
              groundBackgr.ColorGroundPlaneFar = new EntityColor(255, 0, 0);
              groundBackgr.ColorGroundPlaneNear = new EntityColor(255, 150, 0);
              groundBackgr.ColorSkyHorizon = new EntityColor(0, 255, 0);
              groundBackgr.ColorSkyZenith = new EntityColor(0, 0, 255);
              groundBackgr.ColorUndergroundAzimuth = new EntityColor(127, 127, 0);
              groundBackgr.ColorUndergroundHorizon = new EntityColor(0, 127, 127);

              WriteLine("GroundPlaneBackground.ColorGroundPlaneFar = {0}", groundBackgr.ColorGroundPlaneFar.ToString());
              WriteLine("GroundPlaneBackground.ColorGroundPlaneNear = {0}", groundBackgr.ColorGroundPlaneNear.ToString());
              WriteLine("GroundPlaneBackground.ColorSkyHorizon = {0}", groundBackgr.ColorSkyHorizon.ToString());
              WriteLine("GroundPlaneBackground.ColorSkyZenith = {0}", groundBackgr.ColorSkyZenith.ToString());
              WriteLine("GroundPlaneBackground.ColorUndergroundAzimuth = {0}", groundBackgr.ColorUndergroundAzimuth.ToString());
              WriteLine("GroundPlaneBackground.ColorUndergroundHorizon = {0}", groundBackgr.ColorUndergroundHorizon.ToString());

              backgrDict.SetAt(key.ToString(), groundBackgr);
              backgrDict.SetName(key.ToString(), groundBackgr.Handle.ToString());

              SolidBackground solidBackgr = new SolidBackground();
              try
              {
                solidBackgr.Color = new EntityColor(255, 0, 255);

                WriteLine("SolidBackground.Color = {0}", solidBackgr.Color.ToString());
                backgrDict.SetAt(key.ToString(), solidBackgr);
                backgrDict.SetName(key.ToString(), solidBackgr.Handle.ToString());

                ImageBackground imgBackgr = new ImageBackground();
                try
                {
                  imgBackgr.ImageFileName = GetFileForRead("OdWriteEx.jpg", "*.jpg");
                  WriteLine("ImageBackground.ImageFileName = {0}", imgBackgr.ImageFileName);
                  backgrDict.SetAt(key.ToString(), imgBackgr);
                  backgrDict.SetName(key.ToString(), imgBackgr.Handle.ToString());

                  // Offset, scale and display flags are set after the image is in the dictionary;
                  // a Scale2d built from 2 scales both axes by 2.
                  imgBackgr.Offset = new Vector2d(1, 0);
                  imgBackgr.Scale = new Scale2d(2);
                  WriteLine("ImageBackground.Offset = {0}", imgBackgr.Offset);
                  WriteLine("ImageBackground.Scale = {0}", imgBackgr.Scale);
                  imgBackgr.FitToScreen = true;
                  imgBackgr.MaintainAspectRatio = false;
                  imgBackgr.UseTiling = false;
                  WriteLine("ImageBackground.FitToScreen = {0}", imgBackgr.FitToScreen);
                  WriteLine("ImageBackground.MaintainAspectRatio = {0}", imgBackgr.MaintainAspectRatio);
                  WriteLine("ImageBackground.UseTiling = {0}", imgBackgr.UseTiling);

                  // One named view is made per background, named after its runtime type, such as
                  // "SolidBackground". Its Background is set to an ObjectId that is valid only
                  // because SetAt has already added the background to the database.
                  using (ViewTable viewTbl = (ViewTable)trans.GetObject(db.ViewTableId, OpenMode.ForWrite))
                  {
                    Background[] bgArr = new Background[] { groundBackgr, solidBackgr, imgBackgr };
                    ObjectId visualStyleDictId = db.VisualStyleDictionaryId;

                    foreach (Background background in bgArr)
                    {
                      using (ViewTableRecord view = new ViewTableRecord())
                      {
                        view.Name = background.GetType().Name;
                        view.Background = background.ObjectId;
                        // The view is added to the table before its size and direction are set;
                        // the settings are applied to the record that is already in the table.
                        viewTbl.Add(view);

                        view.Height = 200;
                        view.Width = 300;

                        view.IsPaperspaceView = false;
                        WriteLine("ViewTableRecord.IsPaperspaceView = {0}", view.IsPaperspaceView);
                        WriteLine("ViewTableRecord.IsUcsAssociatedToView = {0}", view.IsUcsAssociatedToView);

                        view.ViewDirection = Vector3d.ZAxis;
                        using (DBDictionary visualStyleDict =
                                (DBDictionary)trans.GetObject(visualStyleDictId, OpenMode.ForRead))
                        {
                          // Only the first visual style entry is taken and the loop then breaks;
                          // if the dictionary is empty, VisualStyleId is left unset.
                          foreach (DBDictionaryEntry entry in visualStyleDict)
                          {
                            view.VisualStyleId = entry.m_value;
                            break;
                          }
                        }
                      }
                    }
                  }
                }
                finally
                {
                  // The nested finally blocks dispose the image, solid and ground-plane
                  // backgrounds in reverse order of creation, even if a later step throws.
                  imgBackgr.Dispose();
                }
              }
              finally
              {
                solidBackgr.Dispose();
              }
            }
            finally
            {
              groundBackgr.Dispose();
            }
          }
          trans.Commit();
          SaveAs(db, "BackgroundsTest_");
        }
      }
    }

    /// <summary>
    /// Each layout event handler only writes its event's name; a handler can log only while
    /// LayoutTest has it subscribed.
    /// </summary>
    private void layMgr_PlotStyleTableChanged(object sender, PlotStyleTableChangedEventArgs e)
    {
      TestCore.WriteLine("PlotStyleTableChanged");
    }

    private void layMgr_LayoutCopied(object sender, LayoutCopiedEventArgs e)
    {
      TestCore.WriteLine("LayoutCopied");
    }

    /// <summary>
    /// LayoutToBeRenamed, LayoutRenamed and AbortLayoutRename all take LayoutRenamedEventArgs; the
    /// layout handlers below take LayoutEventArgs.
    /// </summary>
    private void layMgr_LayoutToBeRenamed(object sender, LayoutRenamedEventArgs e)
    {
      TestCore.WriteLine("LayoutToBeRenamed");
    }

    private void layMgr_LayoutRenamed(object sender, LayoutRenamedEventArgs e)
    {
      TestCore.WriteLine("LayoutRenamed");
    }

    private void layMgr_AbortLayoutRename(object sender, LayoutRenamedEventArgs e)
    {
      TestCore.WriteLine("AbortLayoutRename");
    }

    private void layMgr_LayoutToBeRemoved(object sender, LayoutEventArgs e)
    {
      TestCore.WriteLine("LayoutToBeRemoved");
    }

    private void layMgr_LayoutToBeCopied(object sender, LayoutEventArgs e)
    {
      TestCore.WriteLine("LayoutToBeCopied");
    }

    private void layMgr_LayoutSwitched(object sender, LayoutEventArgs e)
    {
      TestCore.WriteLine("LayoutSwitched");
    }

    private void layMgr_LayoutRemoved(object sender, LayoutEventArgs e)
    {
      TestCore.WriteLine("LayoutRemoved");
    }

    private void layMgr_LayoutCreated(object sender, LayoutEventArgs e)
    {
      TestCore.WriteLine("LayoutCreated");
    }

    private void layMgr_AbortLayoutRemoved(object sender, LayoutEventArgs e)
    {
      TestCore.WriteLine("AbortLayoutRemoved");
    }

    private void layMgr_AbortLayoutCopied(object sender, LayoutEventArgs e)
    {
      TestCore.WriteLine("AbortLayoutCopied");
    }

    /// <summary>
    /// Runs create, clone, copy, rename and delete through LayoutManager.Current, first with only
    /// LayoutCreated subscribed and then with the full set of handlers. It then toggles properties
    /// on a layout, adds a Layout object by hand, and unsubscribes before saving.
    /// </summary>
    private void LayoutTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        LayoutManager layMgr = LayoutManager.Current;
        // Subscribing before the first CreateLayout means the creation of "123" is logged.
        layMgr.LayoutCreated += new LayoutEventHandler(layMgr_LayoutCreated);
        int layoutCount = layMgr.LayoutCount;
        string curName = layMgr.CurrentLayout;
        ObjectId layoutId = layMgr.CreateLayout("123");

        layMgr.CloneLayout("123", "5782", 1);
        layMgr.CopyLayout("5782", "5783");
        layMgr.RenameLayout("123", "578");
        // Renaming keeps the layout's ObjectId, so the id looked up under "578" must equal the one
        // CreateLayout returned for "123".
        Assert(layMgr.GetLayoutId("578") == layoutId);
        layMgr.DeleteLayout("5782");
        layMgr.CurrentLayout = "Layout1";
        layMgr.AbortLayoutRemoved += new LayoutEventHandler(layMgr_AbortLayoutRemoved);
        layMgr.LayoutCreated += new LayoutEventHandler(layMgr_LayoutCreated);
        layMgr.LayoutRemoved += new LayoutEventHandler(layMgr_LayoutRemoved);
        layMgr.LayoutSwitched += new LayoutEventHandler(layMgr_LayoutSwitched);
        layMgr.LayoutToBeCopied += new LayoutEventHandler(layMgr_LayoutToBeCopied);
        layMgr.LayoutToBeRemoved += new LayoutEventHandler(layMgr_LayoutToBeRemoved);
        layMgr.AbortLayoutRename += new LayoutRenamedEventHandler(layMgr_AbortLayoutRename);
        layMgr.LayoutRenamed += new LayoutRenamedEventHandler(layMgr_LayoutRenamed);
        layMgr.LayoutToBeRenamed += new LayoutRenamedEventHandler(layMgr_LayoutToBeRenamed);
        layMgr.LayoutCopied += new LayoutCopiedEventHandler(layMgr_LayoutCopied);
        layMgr.PlotStyleTableChanged += new PlotStyleTableChangedEventHandler(layMgr_PlotStyleTableChanged);

        // The same sequence is run again under new names, now with every handler attached, so its
        // events are logged.
        ObjectId newLayoutId = layMgr.CreateLayout("123new");
        layMgr.CloneLayout("123new", "5sd", 1);
        layMgr.CopyLayout("5sd", "5sd2");
        layMgr.RenameLayout("123new", "5sd5sd");
        Assert(layMgr.GetLayoutId("5sd5sd") == newLayoutId);
        layMgr.DeleteLayout("5sd");

        // The layout is opened directly through its ObjectId, not through a transaction.
        Layout layout = (Layout)layoutId.Open(OpenMode.ForWrite);
        layout.GetViewports();
        bool bAll = layout.AnnoAllVisible;
        // Each flag is flipped and asserted to have changed; the same pattern is used for
        // TabSelected below.
        layout.AnnoAllVisible = (bAll == true) ? false : true;
        Assert(layout.AnnoAllVisible != bAll);

        bAll = layout.TabSelected;
        layout.TabSelected = (bAll == true) ? false : true;
        Assert(layout.TabSelected != bAll);

        // layoutCount is reused to hold the old tab order; the Assert holds only when that old
        // value was not already 5.
        layoutCount = layout.TabOrder;
        layout.TabOrder = 5;
        Assert(layout.TabOrder != layoutCount);

        string name = layout.LayoutName;
        Extents2d limits = layout.Limits;
        TestCore.WriteLine(string.Format("Layout.Limits = {0}", limits.ToString()));
        Extents3d extents = layout.Extents;
        TestCore.WriteLine(string.Format("Layout.Extents = {0}", extents.ToString()));

        ObjectId id = layout.BlockTableRecordId;
        TestCore.WriteLine(string.Format("Layout.BlockTableRecordId = {0}", id.ToString()));

        ObjectId curVpId = layout.CurrentViewportId;

        TransactionManager tm = db.TransactionManager;
        using (Transaction tr = tm.StartTransaction())
        {
          using (BlockTableRecord curSpace = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
          {
            using (Layout newLayout = new Layout())
            {
              // The new Layout is registered in the layout dictionary against the current space
              // before its name and block record are set.
              newLayout.AddToLayoutDictionary(db, curSpace.Id);
              newLayout.LayoutName = "new Layout";
              newLayout.BlockTableRecordId = curSpace.Id;
            }
          }
          tr.Commit();
        }

        // The handlers are detached before saving because LayoutManager.Current is not owned by
        // this database, and would otherwise keep calling them in later tests.
        layMgr.AbortLayoutCopied -= new LayoutEventHandler(layMgr_AbortLayoutCopied);
        layMgr.AbortLayoutRemoved -= new LayoutEventHandler(layMgr_AbortLayoutRemoved);
        layMgr.LayoutCreated -= new LayoutEventHandler(layMgr_LayoutCreated);
        layMgr.LayoutRemoved -= new LayoutEventHandler(layMgr_LayoutRemoved);
        layMgr.LayoutSwitched -= new LayoutEventHandler(layMgr_LayoutSwitched);
        layMgr.LayoutToBeCopied -= new LayoutEventHandler(layMgr_LayoutToBeCopied);
        layMgr.LayoutToBeRemoved -= new LayoutEventHandler(layMgr_LayoutToBeRemoved);
        layMgr.AbortLayoutRename -= new LayoutRenamedEventHandler(layMgr_AbortLayoutRename);
        layMgr.LayoutRenamed -= new LayoutRenamedEventHandler(layMgr_LayoutRenamed);
        layMgr.LayoutToBeRenamed -= new LayoutRenamedEventHandler(layMgr_LayoutToBeRenamed);
        layMgr.LayoutCopied -= new LayoutCopiedEventHandler(layMgr_LayoutCopied);
        layMgr.PlotStyleTableChanged -= new PlotStyleTableChangedEventHandler(layMgr_PlotStyleTableChanged);

        SaveAs(db, "LayoutTest_");
      }
    }

    /// <summary>
    /// Adds a layer record called name and returns its ObjectId from LayerTable.Add. The table is
    /// opened through the transaction manager rather than a local transaction, so the open and the
    /// new record belong to whatever transaction the caller has running; no Commit happens here.
    /// </summary>
    private ObjectId addLayer(Database db, string name)
    {
      TransactionManager tm = db.TransactionManager;
      using (LayerTable lt = (LayerTable)tm.GetObject(
        db.LayerTableId, OpenMode.ForWrite, false))
      {
        using (LayerTableRecord ltr = new LayerTableRecord())
        {
          ltr.Name = name;
          return lt.Add(ltr);
        }
      }
    }
  }
}
