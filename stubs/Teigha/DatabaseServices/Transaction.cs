// Stand-in for Teigha.DatabaseServices.Transaction and OpenCloseTransaction of the Teigha .NET engine (TD_Mgd): a
// unit of changes to a database. The objects a transaction opens (GetObject) or is given (AddNewlyCreatedDBObject)
// stay open until it ends. Before it first opens an object for write, it keeps the object's image (what the object
// files); Abort (or Dispose without Commit) restores those images and takes the objects added to the database since
// it started out again (they are erased and their ids stay). Commit of a nested transaction hands its objects and
// images to the one around it; the outermost closes them.
// An OpenCloseTransaction only opens and closes objects, as ObjectId.Open does; it keeps no images.
using System;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class Transaction : Runtime.RXObject
  {
    private readonly TransactionManager manager;
    private readonly List<DBObject> objects = new List<DBObject>();
    private readonly List<KeyValuePair<DBObject, List<string>>> images = new List<KeyValuePair<DBObject, List<string>>>();
    private readonly List<DBObject> created = new List<DBObject>();
    private bool ended;

    internal Transaction(TransactionManager manager)
    {
      this.manager = manager;
    }

    public virtual TransactionManager TransactionManager
    {
      get { return manager; }
    }

    public DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }

    public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }

    /// <summary>
    /// The stub ignores forceOpenOnLockedLayer; the library refuses to open an entity on a locked
    /// layer for write unless it is true.
    /// </summary>
    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      DBObject obj = id.Resolve();
      if (obj.IsErased && !openErased)
        throw new Runtime.Exception(Runtime.ErrorStatus.WasErased);
      if (mode == OpenMode.ForWrite)
        KeepImage(obj);
      obj.OpenFor(mode);
      Hold(obj);
      return obj;
    }

    public virtual void AddNewlyCreatedDBObject(DBObject obj, bool add)
    {
      if (add)
        Hold(obj);
      else if (obj.transaction == this)
      {
        objects.Remove(obj);
        obj.transaction = null;
      }
    }

    public virtual DBObjectCollection GetAllObjects()
    {
      DBObjectCollection all = new DBObjectCollection();
      foreach (DBObject obj in objects)
        all.Add(obj);
      return all;
    }

    public virtual void Commit()
    {
      End(true);
    }

    public virtual void Abort()
    {
      End(false);
    }

    // Ending without Commit aborts.
    protected override void DeleteUnmanagedObject()
    {
      End(false);
    }

    private void Hold(DBObject obj)
    {
      if (obj.transaction == null)
        obj.transaction = this;
      if (!objects.Contains(obj))
        objects.Add(obj);
    }

    // Keeps the image of an object about to change, unless it has one already or was added during the transaction.
    internal virtual void KeepImage(DBObject obj)
    {
      if (created.Contains(obj) || images.Exists(i => i.Key == obj))
        return;
      images.Add(new KeyValuePair<DBObject, List<string>>(obj, obj.Image()));
    }

    internal virtual void Created(DBObject obj)
    {
      created.Add(obj);
    }

    private void End(bool commit)
    {
      if (ended)
        return;
      ended = true;
      Transaction outer = manager == null ? null : manager.Pop(this);
      if (!commit)
      {
        for (int i = images.Count - 1; i >= 0; i--)
          images[i].Key.Restore(images[i].Value);
        foreach (DBObject obj in created)
          obj.Unappend();
      }
      foreach (DBObject obj in objects)
      {
        if (obj.transaction != this)
          continue;
        if (commit && outer != null)
        {
          obj.transaction = null;
          outer.Hold(obj);
        }
        else
          obj.Close();
      }
      if (commit && outer != null)
      {
        foreach (KeyValuePair<DBObject, List<string>> image in images)
          if (!outer.created.Contains(image.Key) && !outer.images.Exists(i => i.Key == image.Key))
            outer.images.Add(image);
        outer.created.AddRange(created);
      }
    }
  }

  public class OpenCloseTransaction : Transaction
  {
    public OpenCloseTransaction()
      : base(null)
    {
    }

    internal OpenCloseTransaction(TransactionManager manager)
      : base(manager)
    {
    }

    // It is no transaction of a manager's.
    public override TransactionManager TransactionManager
    {
      get { throw new Runtime.Exception(Runtime.ErrorStatus.NotApplicable); }
    }

    internal override void KeepImage(DBObject obj)
    {
    }

    internal override void Created(DBObject obj)
    {
    }
  }
}
