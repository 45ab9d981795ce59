/*
 * Logs the notifications a Teigha Database raises, and runs a DXF import, a DXF filer pass and a
 * layout-manager sequence so that those notifications fire. DatabaseEventsAdd attaches one logging
 * handler to each database event it lists, and DatabaseEventsremove detaches the same set, so the
 * two are called as a pair around the operations being traced. Each handler only writes text
 * through WriteLine and never changes the database; handlers whose arguments carry collections
 * write one line per item, usually between dashed separator lines. DXFFilerTest imports a DXF file
 * with all handlers attached, passes each current-space object to a TestDxfFiler and then detaches
 * them. It then drives LayoutManager through create, clone, copy, rename and delete while only
 * ObjectAppended is logged on a second database.
 */
using System;
using System.IO;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.DatabaseServices;
using Exception = System.Exception;
using IComparable = System.IComparable;
using Object = Teigha.Runtime.RXObject;
using TextReader = System.IO.TextReader;
using TextWriter = System.IO.TextWriter;
using String = System.String;
using Trans = Teigha.DatabaseServices.TransactionManager;

using System.Security.Permissions;

namespace TD_MgdTest
{
  partial class Test : TestCore
  {
    /// <summary>
    /// Subscribes every logging handler below to its matching event on db, one handler per event.
    /// Anything added here must also be removed in DatabaseEventsremove; otherwise the event keeps
    /// firing into this Test instance, and the database's event list keeps holding a reference to
    /// it, after the traced operation ends.
    /// </summary>
    private void DatabaseEventsAdd(Database db)
    {
      // Each handler is wrapped in an explicitly constructed delegate of the event's own type.
      // Events with no payload use System.EventHandler, while the others need the specific handler
      // type so that the method signature matches its EventArgs class.
      db.AbortDxfIn           += new System.EventHandler               (db_AbortDxfIn);
      db.AbortDxfOut          += new System.EventHandler               (db_AbortDxfOut);
      db.AbortSave            += new System.EventHandler               (db_AbortSave);
      db.BeginDeepClone       += new IdMappingEventHandler             (db_BeginDeepClone);
      db.BeginDeepCloneTranslation  += new IdMappingEventHandler             (db_BeginDeepCloneTranslation);
      db.BeginDxfIn           += new System.EventHandler               (db_BeginDxfIn);
      db.BeginDxfOut          += new System.EventHandler               (db_BeginDxfOut);
      db.BeginInsert          += new BeginInsertEventHandler           (db_BeginInsert);
      db.BeginSave            += new DatabaseIOEventHandler            (db_BeginSave);
      db.BeginWblockBlock     += new BeginWblockBlockEventHandler      (db_BeginWblockBlock);
      db.BeginWblockEntireDatabase       += new BeginWblockEntireDatabaseEventHandler      (db_BeginWblockEntireDatabase);
      db.BeginWblockObjects   += new BeginWblockObjectsEventHandler    (db_BeginWblockObjects);
      db.BeginWblockSelectedObjects  += new BeginWblockSelectedObjectsEventHandler (db_BeginWblockSelectedObjects);
      db.DatabaseToBeDestroyed += new System.EventHandler              (db_DatabaseToBeDestroyed);
      db.DeepCloneAborted     += new System.EventHandler               (db_DeepCloneAborted);
      db.DeepCloneEnded       += new System.EventHandler               (db_DeepCloneEnded);
      db.Disposed             += new System.EventHandler               (db_Disposed);
      db.DwgFileOpened        += new DatabaseIOEventHandler            (db_DwgFileOpened);
      db.DxfInComplete        += new System.EventHandler               (db_DxfInComplete);
      db.DxfOutComplete       += new System.EventHandler               (db_DxfOutComplete);
      db.InitialDwgFileOpenComplete += new System.EventHandler               (db_InitialDwgFileOpenComplete);
      db.InsertAborted        += new System.EventHandler               (db_InsertAborted);
      db.InsertEnded          += new System.EventHandler               (db_InsertEnded);
      db.InsertMappingAvailable += new IdMappingEventHandler             (db_InsertMappingAvailable);
      // The object-level events are raised once per database object, so during DxfIn or a layout
      // change they produce most of the log output.
      db.ObjectAppended           += new ObjectEventHandler                (db_ObjectAppended);
      db.ObjectErased           += new ObjectErasedEventHandler          (db_ObjectErased);
      db.ObjectModified           += new ObjectEventHandler                (db_ObjectModified);
      db.ObjectOpenedForModify    += new ObjectEventHandler                (db_ObjectOpenedForModify);
      db.ObjectReappended         += new ObjectEventHandler                (db_ObjectReappended);
      db.ObjectUnappended         += new ObjectEventHandler                (db_ObjectUnappended);
      db.PartialOpenNotice    += new System.EventHandler               (db_PartialOpenNotice);
      db.ProxyResurrectionCompleted += new ProxyResurrectionCompletedEventHandler (db_ProxyResurrectionCompleted);
      db.SaveComplete         += new DatabaseIOEventHandler            (db_SaveComplete);
      db.SystemVariableChanged += new SystemVariableChangedEventHandler          (db_SystemVariableChanged);
      db.SystemVariableWillChange    += new SystemVariableChangingEventHandler         (db_SystemVariableWillChange);
      db.WblockAborted        += new System.EventHandler               (db_WblockAborted);
      db.WblockEnded          += new System.EventHandler               (db_WblockEnded);
      db.WblockMappingAvailable += new IdMappingEventHandler             (db_WblockMappingAvailable);
      db.WblockNotice         += new WblockNoticeEventHandler          (db_WblockNotice);
      db.XrefAttachEnded      += new System.EventHandler               (db_XrefAttachEnded);
      db.XrefBeginAttached    += new XrefBeginOperationEventHandler    (db_XrefBeginAttached);
      db.XrefBeginOtherAttached     += new XrefBeginOperationEventHandler    (db_XrefBeginOtherAttached);
      db.XrefBeginRestore     += new XrefBeginOperationEventHandler    (db_XrefBeginRestore);
      db.XrefComandeered      += new XrefComandeeredEventHandler       (db_XrefComandeered);
      db.XrefPreXrefLockFile  += new XrefPreXrefLockFileEventHandler   (db_XrefPreXrefLockFile);
      db.XrefRedirected       += new XrefRedirectedEventHandler        (db_XrefRedirected);
      db.XrefRestoreAborted   += new System.EventHandler               (db_XrefRestoreAborted);
      db.XrefRestoreEnded     += new System.EventHandler               (db_XrefRestoreEnded);
      db.XrefSubCommandAborted += new XrefSubCommandAbortedEventHandler  (db_XrefSubCommandAborted);
      db.XrefSubCommandStart  += new XrefSubCommandStartEventHandler   (db_XrefSubCommandStart);
    }

    /// <summary>
    /// Mirrors DatabaseEventsAdd line for line. Removal works with a freshly constructed delegate
    /// because delegate equality compares the target instance and the method, not the delegate
    /// object. Removing a handler that was never added is simply a no-op for the event.
    /// </summary>
    private void DatabaseEventsremove(Database db)
    {
      db.AbortDxfIn           -= new System.EventHandler               (db_AbortDxfIn);
      db.AbortDxfOut          -= new System.EventHandler               (db_AbortDxfOut);
      db.AbortSave            -= new System.EventHandler               (db_AbortSave);
      db.BeginDeepClone       -= new IdMappingEventHandler             (db_BeginDeepClone);
      db.BeginDeepCloneTranslation  -= new IdMappingEventHandler             (db_BeginDeepCloneTranslation);
      db.BeginDxfIn           -= new System.EventHandler               (db_BeginDxfIn);
      db.BeginDxfOut          -= new System.EventHandler               (db_BeginDxfOut);
      db.BeginInsert          -= new BeginInsertEventHandler           (db_BeginInsert);
      db.BeginSave            -= new DatabaseIOEventHandler            (db_BeginSave);
      db.BeginWblockBlock     -= new BeginWblockBlockEventHandler      (db_BeginWblockBlock);
      db.BeginWblockEntireDatabase       -= new BeginWblockEntireDatabaseEventHandler      (db_BeginWblockEntireDatabase);
      db.BeginWblockObjects   -= new BeginWblockObjectsEventHandler    (db_BeginWblockObjects);
      db.BeginWblockSelectedObjects  -= new BeginWblockSelectedObjectsEventHandler (db_BeginWblockSelectedObjects);
      db.DatabaseToBeDestroyed -= new System.EventHandler              (db_DatabaseToBeDestroyed);
      db.DeepCloneAborted     -= new System.EventHandler               (db_DeepCloneAborted);
      db.DeepCloneEnded       -= new System.EventHandler               (db_DeepCloneEnded);
      // Unsubscribing from Disposed here means a later disposal of db is not logged.
      db.Disposed             -= new System.EventHandler               (db_Disposed);
      db.DwgFileOpened        -= new DatabaseIOEventHandler            (db_DwgFileOpened);
      db.DxfInComplete        -= new System.EventHandler               (db_DxfInComplete);
      db.DxfOutComplete       -= new System.EventHandler               (db_DxfOutComplete);
      db.InitialDwgFileOpenComplete -= new System.EventHandler               (db_InitialDwgFileOpenComplete);
      db.InsertAborted        -= new System.EventHandler               (db_InsertAborted);
      db.InsertEnded          -= new System.EventHandler               (db_InsertEnded);
      db.InsertMappingAvailable -= new IdMappingEventHandler             (db_InsertMappingAvailable);
      db.ObjectAppended           -= new ObjectEventHandler                (db_ObjectAppended);
      db.ObjectErased           -= new ObjectErasedEventHandler          (db_ObjectErased);
      db.ObjectModified           -= new ObjectEventHandler                (db_ObjectModified);
      db.ObjectOpenedForModify    -= new ObjectEventHandler                (db_ObjectOpenedForModify);
      db.ObjectReappended         -= new ObjectEventHandler                (db_ObjectReappended);
      db.ObjectUnappended         -= new ObjectEventHandler                (db_ObjectUnappended);
      db.PartialOpenNotice    -= new System.EventHandler               (db_PartialOpenNotice);
      db.ProxyResurrectionCompleted -= new ProxyResurrectionCompletedEventHandler (db_ProxyResurrectionCompleted);
      db.SaveComplete         -= new DatabaseIOEventHandler            (db_SaveComplete);
      db.SystemVariableChanged -= new SystemVariableChangedEventHandler          (db_SystemVariableChanged);
      db.SystemVariableWillChange    -= new SystemVariableChangingEventHandler         (db_SystemVariableWillChange);
      db.WblockAborted        -= new System.EventHandler               (db_WblockAborted);
      db.WblockEnded          -= new System.EventHandler               (db_WblockEnded);
      db.WblockMappingAvailable -= new IdMappingEventHandler             (db_WblockMappingAvailable);
      db.WblockNotice         -= new WblockNoticeEventHandler          (db_WblockNotice);
      db.XrefAttachEnded      -= new System.EventHandler               (db_XrefAttachEnded);
      db.XrefBeginAttached    -= new XrefBeginOperationEventHandler    (db_XrefBeginAttached);
      db.XrefBeginOtherAttached     -= new XrefBeginOperationEventHandler    (db_XrefBeginOtherAttached);
      db.XrefBeginRestore     -= new XrefBeginOperationEventHandler    (db_XrefBeginRestore);
      db.XrefComandeered      -= new XrefComandeeredEventHandler       (db_XrefComandeered);
      db.XrefPreXrefLockFile  -= new XrefPreXrefLockFileEventHandler   (db_XrefPreXrefLockFile);
      db.XrefRedirected       -= new XrefRedirectedEventHandler        (db_XrefRedirected);
      db.XrefRestoreAborted   -= new System.EventHandler               (db_XrefRestoreAborted);
      db.XrefRestoreEnded     -= new System.EventHandler               (db_XrefRestoreEnded);
      db.XrefSubCommandAborted -= new XrefSubCommandAbortedEventHandler  (db_XrefSubCommandAborted);
      db.XrefSubCommandStart  -= new XrefSubCommandStartEventHandler   (db_XrefSubCommandStart);
    }


    /// <summary>
    /// Writes only a fixed marker and ignores the event arguments.
    /// </summary>
    void db_XrefPreXrefLockFile(object sender, XrefPreXrefLockFileEventArgs e)
    {
      WriteLine("XrefPreXrefLockFilexrefOp");
    }
    /// <summary>
    /// Dumps the three collections carried by the vetoable sub-command arguments in a fixed order:
    /// block table record names, then their ids, then paths. Each section has a header line, and a
    /// closing line marks the end, so an empty collection still shows as a header with nothing
    /// under it.
    /// </summary>
    void db_XrefSubCommandStart(object sender, XrefVetoableSubCommandEventArgs e)
    {
      WriteLine("XrefSubCommandStart xrefOp = {0}, BTR names:", e.xrefOp);
      foreach (string bName in e.btrNames)
      {
        WriteLine(bName);
      }
      WriteLine("XrefSubCommandStart - BTR ids:");
      // Block table record ids are printed through their Handle, which identifies the object
      // within the drawing, rather than through the ObjectId value itself.
      foreach (ObjectId id in e.btrIds)
      {
        WriteLine(id.Handle.ToString());
      }
      WriteLine("XrefSubCommandStart - paths:");
      foreach (string path in e.paths)
      {
        WriteLine(path);
      }
      WriteLine("XrefSubCommandStart - dump finished:");
    }

    /// <summary>
    /// Same three-part dump as XrefSubCommandStart, but for the non-vetoable aborted notification.
    /// </summary>
    void db_XrefSubCommandAborted(object sender, XrefSubCommandEventArgs e)
    {
      WriteLine("XrefSubCommandAborted xrefOp = {0}, BTR names:", e.xrefOp);
      foreach (string bName in e.btrNames)
      {
        WriteLine(bName);
      }
      WriteLine("XrefSubCommandAborted - BTR ids:");
      foreach (ObjectId id in e.btrIds)
      {
        WriteLine(id.Handle.ToString());
      }
      WriteLine("XrefSubCommandAborted - paths:");
      foreach (string path in e.paths)
      {
        WriteLine(path);
      }
      WriteLine("XrefSubCommandAborted - dump finished:");
    }

    void db_XrefRestoreEnded(object sender, System.EventArgs e)
    {
      WriteLine("XrefRestoreEnded");
    }

    void db_XrefRestoreAborted(object sender, System.EventArgs e)
    {
      WriteLine("XrefRestoreAborted");
    }

    /// <summary>
    /// Logs both ids in one line, so the log shows which id the reference was redirected from and
    /// which it was redirected to.
    /// </summary>
    void db_XrefRedirected(object sender, XrefRedirectedEventArgs e)
    {
      WriteLine("XrefRedirected OldId = {0}, NewId = {1}", e.OldId, e.NewId);
    }

    /// <summary>
    /// Dereferences e.From to read its Filename and e.Id to read its Handle, so the event must
    /// supply a non-null source database.
    /// </summary>
    void db_XrefComandeered(object sender, XrefComandeeredEventArgs e)
    {
      WriteLine("XrefComandeered From = {0}, Id = {1}", e.From.Filename, e.Id.Handle);
    }

    void db_XrefBeginRestore(object sender, XrefBeginOperationEventArgs e)
    {
      // Casts sender to Database to log it as the target. Any other sender type would throw
      // InvalidCastException inside the handler.
      WriteLine("XrefBeginRestore, To = {0}, From = {1}, FileName = {2}", (Database)sender, e.From, e.FileName);
    }

    void db_XrefBeginOtherAttached(object sender, XrefBeginOperationEventArgs e)
    {
      WriteLine("XrefBeginOtherAttached, To = {0}, From = {1}, FileName = {2}", (Database)sender, e.From, e.FileName);
    }

    void db_XrefBeginAttached(object sender, XrefBeginOperationEventArgs e)
    {
      WriteLine("XrefBeginAttached, To = {0}, From = {1}, FileName = {2}", (Database)sender, e.From, e.FileName);
    }

    void db_XrefAttachEnded(object sender, System.EventArgs e)
    {
      WriteLine("XrefAttachEnded");
    }

    /// <summary>
    /// Reads Filename from the destination database carried in e.To.
    /// </summary>
    void db_WblockNotice(object sender, WblockNoticeEventArgs e)
    {
      WriteLine("WblockNotice, To = {0}", e.To.Filename);
    }

    /// <summary>
    /// Writes every pair in the id mapping between dashed separators. The text of each pair comes
    /// from IdPair.ToString, and an empty mapping produces just the two separators.
    /// </summary>
    void db_WblockMappingAvailable(object sender, IdMappingEventArgs e)
    {
      WriteLine("WblockMappingAvailable:");
      WriteLine("---------------------------");
      foreach (IdPair idMapping in e.IdMapping)
      {
        WriteLine(idMapping.ToString());
      }
      WriteLine("---------------------------");
    }

    void db_WblockEnded(object sender, System.EventArgs e)
    {
      WriteLine("WblockEnded");
    }

    void db_WblockAborted(object sender, System.EventArgs e)
    {
      WriteLine("WblockAborted");
    }

    /// <summary>
    /// The pre-change notification logs only the variable name. The post-change handler below also
    /// logs the Changed flag, so comparing the two lines shows whether a change actually took
    /// effect.
    /// </summary>
    void db_SystemVariableWillChange(object sender, SystemVariableChangingEventArgs e)
    {
      WriteLine("SystemVariableWillChange: Name = {0}", e.Name);
    }

    void db_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
    {
      WriteLine("SystemVariableChanged: Name = {0}, Changed = {1}", e.Name, e.Changed);
    }

    void db_SaveComplete(object sender, DatabaseIOEventArgs e)
    {
      WriteLine("SaveComplete to {0}", e.FileName);
    }

    /// <summary>
    /// Logs the application name, then the handle of each resurrected object between separators,
    /// one per line.
    /// </summary>
    void db_ProxyResurrectionCompleted(object sender, ProxyResurrectionCompletedEventArgs e)
    {
      WriteLine("ProxyResurrectionCompleted, Application name = {0}, ids:", e.ApplicationName);
      WriteLine("---------------------------");
      foreach (ObjectId id in e.Ids)
      {
        WriteLine(id.Handle.ToString());
      }
      WriteLine("---------------------------");
    }

    void db_PartialOpenNotice(object sender, System.EventArgs e)
    {
      WriteLine("PartialOpenNotice");
    }

    /// <summary>
    /// The append, unappend, reappend, modify and open-for-modify handlers all read
    /// e.DBObject.Id.Handle, so they assume the event supplies a database object with a valid id.
    /// </summary>
    void db_ObjectUnappended(object sender, ObjectEventArgs e)
    {
      WriteLine("ObjectUnappended {0}", e.DBObject.Id.Handle);
    }

    void db_ObjectReappended(object sender, ObjectEventArgs e)
    {
      WriteLine("ObjectReappended {0}", e.DBObject.Id.Handle);
    }

    void db_ObjectOpenedForModify(object sender, ObjectEventArgs e)
    {
      WriteLine("ObjectOpenedForModify {0}", e.DBObject.Id.Handle);
    }

    void db_ObjectModified(object sender, ObjectEventArgs e)
    {
      WriteLine("ObjectModified {0}", e.DBObject.Id.Handle);
    }

    /// <summary>
    /// Logs e.Erased alongside the handle because this single event reports both erasing and
    /// unerasing.
    /// </summary>
    void db_ObjectErased(object sender, ObjectErasedEventArgs e)
    {
      WriteLine("ObjectErased {0}, erased = {1}", e.DBObject.Id.Handle, e.Erased);
    }

    void db_ObjectAppended(object sender, ObjectEventArgs e)
    {
      WriteLine("ObjectAppended {0}", e.DBObject.Id.Handle);
    }

    /// <summary>
    /// Same mapping dump as WblockMappingAvailable, but for insert operations.
    /// </summary>
    void db_InsertMappingAvailable(object sender, IdMappingEventArgs e)
    {
      WriteLine("InsertMappingAvailable:");
      WriteLine("---------------------------");
      foreach (IdPair idMapping in e.IdMapping)
      {
        WriteLine(idMapping.ToString());
      }
      WriteLine("---------------------------");
    }

    void db_InsertEnded(object sender, System.EventArgs e)
    {
      WriteLine("InsertEnded");
    }

    void db_InsertAborted(object sender, System.EventArgs e)
    {
      WriteLine("InsertAborted");
    }

    void db_InitialDwgFileOpenComplete(object sender, System.EventArgs e)
    {
      WriteLine("InitialDwgFileOpenComplete");
    }

    void db_DxfOutComplete(object sender, System.EventArgs e)
    {
      WriteLine("DxfOutComplete");
    }

    void db_DxfInComplete(object sender, System.EventArgs e)
    {
      WriteLine("DxfInComplete");
    }

    /// <summary>
    /// Logs the file name reported by the open notification.
    /// </summary>
    void db_DwgFileOpened(object sender, DatabaseIOEventArgs e)
    {
      WriteLine("DwgFileOpened, {0}", e.FileName);
    }

    void db_Disposed(object sender, System.EventArgs e)
    {
      WriteLine("Disposed");
    }

    void db_DeepCloneEnded(object sender, System.EventArgs e)
    {
      WriteLine("DeepCloneEnded");
    }

    void db_DeepCloneAborted(object sender, System.EventArgs e)
    {
      WriteLine("DeepCloneAborted");
    }

    void db_DatabaseToBeDestroyed(object sender, System.EventArgs e)
    {
      WriteLine("DatabaseToBeDestroyed");
    }

    /// <summary>
    /// Logs the source and insertion point using their default string forms, without looking at
    /// individual fields.
    /// </summary>
    void db_BeginWblockSelectedObjects(object sender, BeginWblockSelectedObjectsEventArgs e)
    {
      WriteLine("BeginWblockSelectedObjects from {0}, InsertionPoint = {1}", e.From, e.InsertionPoint);
    }

    /// <summary>
    /// Logs the source, then each id pair of the wblock mapping between separators.
    /// </summary>
    void db_BeginWblockObjects(object sender, BeginWblockObjectsEventArgs e)
    {
      WriteLine("BeginWblockObjects from {0}, IdMapping:", e.From);
      WriteLine("---------------------------");
      foreach (IdPair idMapping in e.IdMapping)
      {
        WriteLine(idMapping.ToString());
      }
      WriteLine("---------------------------");
    }

    void db_BeginWblockEntireDatabase(object sender, BeginWblockEntireDatabaseEventArgs e)
    {
      WriteLine("BeginWblockEntireDatabase from {0}", e.From);
    }

    /// <summary>
    /// Logs the source database's file name and the handle of the block being written out.
    /// </summary>
    void db_BeginWblockBlock(object sender, BeginWblockBlockEventArgs e)
    {
      WriteLine("BeginWblockBlock from {0}, block = {1}", e.From.Filename, e.BlockId.Handle);
    }

    void db_BeginSave(object sender, DatabaseIOEventArgs e)
    {
      WriteLine("BeginSave to {0}", e.FileName);
    }

    void db_BeginInsert(object sender, BeginInsertEventArgs e)
    {
      WriteLine("BeginInsert from {0}", e.From.Filename);
    }

    void db_BeginDxfOut(object sender, System.EventArgs e)
    {
      WriteLine("BeginDxfOut");
    }

    void db_BeginDxfIn(object sender, System.EventArgs e)
    {
      WriteLine("BeginDxfIn");
    }

    /// <summary>
    /// Logs the id mapping at the translation stage of a deep clone, in the same format as
    /// BeginDeepClone below, so the two stages can be compared in the log.
    /// </summary>
    void db_BeginDeepCloneTranslation(object sender, IdMappingEventArgs e)
    {
      WriteLine("BeginDeepCloneTranslation, Id mapping:");
      WriteLine("---------------------------");
      foreach (IdPair idMapping in e.IdMapping)
      {
        WriteLine(idMapping.ToString());
      }
      WriteLine("---------------------------");
    }

    void db_BeginDeepClone(object sender, IdMappingEventArgs e)
    {
      WriteLine("BeginDeepClone, Id mapping:");
      WriteLine("---------------------------");
      foreach (IdPair idMapping in e.IdMapping)
      {
        WriteLine(idMapping.ToString());
      }
      WriteLine("---------------------------");
    }

    void db_AbortSave(object sender, System.EventArgs e)
    {
      WriteLine("AbortSave");
    }

    void db_AbortDxfOut(object sender, System.EventArgs e)
    {
      WriteLine("AbortDxfOut");
    }

    void db_AbortDxfIn(object sender, System.EventArgs e)
    {
      WriteLine("AbortDxfIn");
    }

    /// <summary>
    /// Imports a DXF file into a new database with every event logged, sends each current-space
    /// object to a TestDxfFiler, and then works on layouts in a second database. A null fileForRead
    /// throws NullReferenceException at the Length check, while an empty string keeps the default
    /// file.
    /// </summary>
    private void DXFFilerTest(string fileForRead)
    {
      // The default file is resolved first and is replaced only when the caller passes a non-empty
      // name. For example, "" keeps the default, while "a.dxf" resolves "a.dxf" with the same
      // "*.dxf" filter.
      string filename = GetFileForRead("B65E1-AR-D05-004.dxf", "*.dxf");
      if (fileForRead.Length > 0)
      {
        filename = GetFileForRead(fileForRead, "*.dxf");
      }

      // Handlers are attached before DxfIn so that the import's begin, complete and per-object
      // notifications all reach the log.
      Database db = CreateDatabase(false, true);
      DatabaseEventsAdd(db);

      string currentDir = Directory.GetCurrentDirectory();
      // The second argument is the path of the import log, built by appending "log.txt" to the
      // current working directory string.
      db.DxfIn(filename, currentDir + "log.txt");

      // A single filer instance, bound to db, receives the DXF output of every object in the loop
      // below.
      TestDxfFiler filer = new TestDxfFiler(db);

      int cnt = 0;
      // The current space block table record is opened for read inside a using block, so it is
      // released after enumeration even if DxfOut throws.
      using (BlockTableRecord btr = (BlockTableRecord) db.CurrentSpaceId.Open(OpenMode.ForRead))
      {
        foreach (ObjectId id in btr)
        {
          // Each entity is opened and disposed within its own iteration, so only one entity is
          // open at a time alongside the block table record.
          using (DBObject obj = id.Open(OpenMode.ForRead))
          {
            // cnt is post-incremented, so the first object is logged as "Element 0", the second as
            // "Element 1", and so on.
            WriteLine(String.Format("Element {0}", cnt++));
            // Logs the object's Drawable using its default string form before the object is
            // written to the filer.
            Drawable dr = obj.Drawable;
            WriteLine(String.Format("Drawable {0}", dr));
            
            ((DBObject)obj).DxfOut(filer);
          }
        }
      }

      // Handlers are detached after the filer loop and before the layout block, so the layout
      // operations below are logged only through the ObjectAppended handler on db1.
      DatabaseEventsremove(db);
      {
        // The second database lives in a using block, so it is disposed after the layout steps,
        // including when the Assert or a layout call throws.
        using (Database db1 = CreateDatabase(true, true))
        {
          LayoutManager lm = LayoutManager.Current;
          // Only ObjectAppended is traced on db1, so the log shows the objects the layout
          // operations add.
          db1.ObjectAppended += new ObjectEventHandler(db_ObjectAppended);
          int count = lm.LayoutCount;
          string currentLayoutName = lm.CurrentLayout;
          // The ObjectId returned here is kept to check, after renaming, that the layout is still
          // the same object.
          ObjectId newLayout = lm.CreateLayout("123");
          // Clones "123" under the name "5782". The third argument is passed to CloneLayout as
          // given.
          lm.CloneLayout("123", "5782", 1);
          lm.CopyLayout("5782", "5783");
          // After this step the layouts created here are "578" (formerly "123"), "5782" and
          // "5783".
          lm.RenameLayout("123", "578");
          // Renaming must keep the layout's ObjectId, so looking up the new name has to return the
          // id captured at creation.
          Assert(lm.GetLayoutId("578") == newLayout);
          // Deleting the clone leaves "578" and "5783" from this sequence.
          lm.DeleteLayout("5782");
          // Switching to "Layout1" requires a layout of that name to exist in the database the
          // layout manager is working on.
          lm.CurrentLayout = "Layout1";
          // The handler is removed before the using block disposes db1.
          db1.ObjectAppended -= new ObjectEventHandler(db_ObjectAppended);
        }
      }
    }
    /// <summary>
    /// Joins the decimal text of each byte with no separator; for example {1, 23, 4} becomes
    /// "1234", and an empty array yields an empty string.
    /// </summary>
    private string byteArrToStr(byte[] bArr)
    {
      string ret = string.Format("");
      // A null array throws NullReferenceException when foreach starts enumerating it.
      foreach (byte bVal in bArr)
      {
        // Each append creates a new string, so the cost grows with the square of the array length.
        ret += bVal.ToString();
      }
      return ret;
    }
  }
}
