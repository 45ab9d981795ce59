// Stand-in for Teigha.DatabaseServices.DBObject of the Teigha .NET engine (TD_Mgd): the base of every object a
// database keeps. The stand-in keeps one instance of each object: opening it (ObjectId.Open, GetObject) hands out
// that instance, open for read or write, and disposing it closes it, unless a transaction holds it (the transaction
// closes it when it ends). A new object is open for write; adding it to a database gives it its handle and id and
// leaves it open for write. Containers (tables, block table records, dictionaries) and Erase check that the object
// is open for write (eNotOpenForWrite); the properties of an object don't.
// An object files its data through DwgOutFields and reads it back through DwgInFields, in the same order: the
// stand-in saves drawings, copies objects and undoes aborted transactions that way. A new kind of object derives from
// DBObject (or Entity, Curve), has a constructor without arguments (it may be internal) and overrides both, calling
// the base first.
using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract class DBObject : GraphicsInterface.Drawable
  {
    internal Database database;
    // The database whose defaults a new object took (Entity.SetDatabaseDefaults), until it is in one.
    internal Database defaultsDatabase;
    internal Handle handle;
    internal ObjectId ownerId;
    // How the object is open; null while it is closed (a new object not in a database is always open for write).
    internal OpenMode? openMode;
    // The outermost active transaction that holds the object open, if any.
    internal Transaction transaction;
    private bool erased;
    private ObjectId extensionDictionary;
    private List<TypedValue> xData = new List<TypedValue>();
    // The objects told of the object's changes (a dimension's association), kept with it.
    private List<ObjectId> persistentReactors = new List<ObjectId>();

    public event ObjectErasedEventHandler Erased;

    public event EventHandler Modified;

    public event EventHandler OpenedForModify;

    public event ObjectClosedEventHandler ObjectClosed;

    public event EventHandler Unappended;

    public event EventHandler ModifiedXData;

    public event EventHandler ModifyUndone;

    // Events of what the stand-in doesn't do to an object: cancel its changes, deep clone it, reappend it by a redo,
    // modify an object it owns, delete it from memory.

    public event EventHandler Cancelled;

    public event ObjectEventHandler Copied;

    public event EventHandler Reappended;

    public event ObjectEventHandler SubObjectModified;

    public event EventHandler Goodbye;

    public ObjectId ObjectId
    {
      get { return database == null ? ObjectId.Null : new ObjectId(this); }
    }

    public ObjectId Id
    {
      get { return ObjectId; }
    }

    public Handle Handle
    {
      get { return handle; }
    }

    public ObjectId OwnerId
    {
      get { return ownerId; }
    }

    // The database the object is in; for a new object, the one whose defaults it took, if any.
    public Database Database
    {
      get { return database ?? defaultsDatabase; }
    }

    public bool IsErased
    {
      get { return erased; }
    }

    public bool IsPersistent
    {
      get { return database != null; }
    }

    public bool IsReadEnabled
    {
      get { return database == null || openMode != null; }
    }

    public bool IsWriteEnabled
    {
      get { return database == null || openMode == OpenMode.ForWrite; }
    }

    public ObjectId ExtensionDictionary
    {
      get { return extensionDictionary; }
    }

    public GraphicsInterface.Drawable Drawable
    {
      get { return this; }
    }

    // The object's extended data: for each application, a 1001 group with its name and the application's data after
    // it. Data set for an application replaces what the object had for it; an application set with no data loses
    // its data; the other applications' data stays.
    public ResultBuffer XData
    {
      get { return xData.Count == 0 ? null : new ResultBuffer(xData.ToArray()); }
      set
      {
        List<List<TypedValue>> applications = Applications(xData);
        foreach (List<TypedValue> application in Applications((value ?? new ResultBuffer()).AsArray()))
        {
          applications.RemoveAll(a => SameName(a, (string)application[0].Value));
          if (application.Count > 1)
            applications.Add(application);
        }
        xData = applications.SelectMany(a => a).ToList();
        ModifiedXData?.Invoke(this, EventArgs.Empty);
      }
    }

    public ResultBuffer GetXDataForApplication(string applicationName)
    {
      List<TypedValue> application = Applications(xData).Find(a => SameName(a, applicationName));
      return application == null ? null : new ResultBuffer(application.ToArray());
    }

    private static bool SameName(List<TypedValue> application, string name)
    {
      return string.Equals((string)application[0].Value, name, StringComparison.OrdinalIgnoreCase);
    }

    // Extended data by application; data before the first application name is no extended data.
    private static List<List<TypedValue>> Applications(IEnumerable<TypedValue> data)
    {
      List<List<TypedValue>> applications = new List<List<TypedValue>>();
      foreach (TypedValue value in data)
      {
        if (value.TypeCode == 1001)
          applications.Add(new List<TypedValue>());
        else if (applications.Count == 0)
          throw new Runtime.Exception(ErrorStatus.InvalidInput);
        applications[applications.Count - 1].Add(value);
      }
      return applications;
    }

    public void AddPersistentReactor(ObjectId newReactor)
    {
      if (!persistentReactors.Contains(newReactor))
        persistentReactors.Add(newReactor);
    }

    internal void RemovePersistentReactor(ObjectId reactor)
    {
      persistentReactors.Remove(reactor);
    }

    // No transient reactor can be attached to the stand-in's objects.
    public List<RXObject> GetTransientReactors()
    {
      return new List<RXObject>();
    }

    // The object's ActiveX object: the stand-in serves no ActiveX.
    public object AcadObject
    {
      get { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public static DBObject FromAcadObject(object acadObject)
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    // Puts the field in the object's field dictionary (ACAD_FIELD in its extension dictionary) under TEXT.
    public ObjectId SetField(Field field)
    {
      AssertWriteEnabled();
      CreateExtensionDictionary();
      DBDictionary extension = (DBDictionary)extensionDictionary.Target;
      DBDictionary fields = extension.Contains("ACAD_FIELD") ? (DBDictionary)extension.GetAt("ACAD_FIELD").Target :
        null;
      if (fields == null)
        extension.Writing(() => extension.SetAt("ACAD_FIELD", fields = new DBDictionary()));
      return fields.Writing(() => fields.SetAt("TEXT", field));
    }

    public void CreateExtensionDictionary()
    {
      AssertWriteEnabled();
      if (database == null)
        throw new Runtime.Exception(ErrorStatus.NotInDatabase);
      if (extensionDictionary.IsNull)
        extensionDictionary = database.AddObject(new DBDictionary(), ObjectId);
    }

    public void Erase()
    {
      Erase(true);
    }

    public void Erase(bool erasing)
    {
      AssertWriteEnabled();
      SetErased(erasing);
    }

    internal void SetErased(bool erasing)
    {
      if (erased == erasing)
        return;
      erased = erasing;
      Erased?.Invoke(this, new ObjectErasedEventArgs(this, erasing));
      if (database != null)
        database.OnObjectErased(this, erasing);
    }

    public void UpgradeOpen()
    {
      if (database == null || openMode == OpenMode.ForWrite)
        return;
      if (transaction != null)
        database.TransactionManager.TopTransaction.KeepImage(this);
      OpenFor(OpenMode.ForWrite);
    }

    public void DowngradeOpen()
    {
      if (database == null || openMode != OpenMode.ForWrite)
        return;
      NotifyModified();
      openMode = OpenMode.ForRead;
    }

    public void DwgOut(DwgFiler filer)
    {
      DwgOutFields(filer);
    }

    public ErrorStatus DwgIn(DwgFiler filer)
    {
      return DwgInFields(filer);
    }

    // Writes the object's fields to a DXF filer, as DxfFields gives them their group codes.
    public void DxfOut(DxfFiler filer)
    {
      DwgOutFields(new DxfFields(filer));
    }

    public virtual void DwgOutFields(DwgFiler filer)
    {
      filer.WriteSoftPointerId(ownerId);
      filer.WriteHardOwnershipId(extensionDictionary);
      filer.WriteBoolean(erased);
      ResultBuffer.DwgOut(filer, XData);
      filer.WriteInt32(persistentReactors.Count);
      foreach (ObjectId reactor in persistentReactors)
        filer.WriteSoftPointerId(reactor);
    }

    public virtual ErrorStatus DwgInFields(DwgFiler filer)
    {
      ownerId = filer.ReadSoftPointerId();
      extensionDictionary = filer.ReadHardOwnershipId();
      erased = filer.ReadBoolean();
      xData = new List<TypedValue>(ResultBuffer.DwgIn(filer)?.AsArray() ?? new TypedValue[0]);
      persistentReactors = new List<ObjectId>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        persistentReactors.Add(filer.ReadSoftPointerId());
      return ErrorStatus.OK;
    }

    // A copy of the object that is in no database, made through its filing; its ids name the objects this one names.
    public override object Clone()
    {
      DBObject copy = (DBObject)Activator.CreateInstance(GetType(), true);
      copy.CopyFrom(this);
      return copy;
    }

    // Takes the data of an object of the same kind, through its filing; the object keeps its owner.
    public override void CopyFrom(RXObject source)
    {
      DBObject other = source as DBObject;
      if (other == null || other.GetType() != GetType())
        throw new Runtime.Exception(ErrorStatus.WrongObjectType);
      ObjectId owner = ownerId, dictionary = extensionDictionary;
      bool wasErased = erased;
      PlainFiler filer = new PlainFiler(FilerType.CopyFiler, other.database);
      other.DwgOutFields(filer);
      DwgInFields(new PlainFiler(FilerType.CopyFiler, other.database, filer.Items));
      ownerId = owner;
      extensionDictionary = dictionary;
      erased = wasErased;
    }

    // What the object files, to undo a change to it.
    internal List<string> Image()
    {
      PlainFiler filer = new PlainFiler(FilerType.UndoFiler, database);
      DwgOutFields(filer);
      return filer.Items;
    }

    internal void Restore(List<string> image)
    {
      DwgInFields(new PlainFiler(FilerType.UndoFiler, database, image));
      ModifyUndone?.Invoke(this, EventArgs.Empty);
    }

    // Called once the object is in its database (it has its handle and owner): where the object adds the objects
    // it owns, or takes defaults from the database.
    internal virtual void OnAddedToDatabase()
    {
    }

    internal void OpenFor(OpenMode mode)
    {
      IsDisposed = false;
      if (mode == OpenMode.ForWrite)
      {
        if (openMode != OpenMode.ForWrite)
        {
          openMode = OpenMode.ForWrite;
          OpenedForModify?.Invoke(this, EventArgs.Empty);
          database.OnObjectOpenedForModify(this);
        }
      }
      else if (openMode == null)
        openMode = mode;
    }

    internal void Close()
    {
      transaction = null;
      if (openMode == null)
        return;
      if (openMode == OpenMode.ForWrite)
        NotifyModified();
      openMode = null;
      ObjectClosed?.Invoke(this, new ObjectClosedEventArgs(ObjectId));
    }

    private void NotifyModified()
    {
      Modified?.Invoke(this, EventArgs.Empty);
      database.OnObjectModified(this);
    }

    // Taken out of its database by an aborted transaction that added it.
    internal void Unappend()
    {
      erased = true;
      transaction = null;
      openMode = null;
      Unappended?.Invoke(this, EventArgs.Empty);
      database.OnObjectUnappended(this);
    }

    // Does what the engine does to an object it opens for write itself (a dictionary it adds an entry to), however
    // the object is open.
    internal T Writing<T>(Func<T> change)
    {
      OpenMode? mode = openMode;
      openMode = OpenMode.ForWrite;
      try
      {
        return change();
      }
      finally
      {
        openMode = mode;
      }
    }

    internal void AssertWriteEnabled()
    {
      if (!IsWriteEnabled)
        throw new Runtime.Exception(ErrorStatus.NotOpenForWrite);
    }

    // Disposing closes an object that no transaction holds.
    protected override void DeleteUnmanagedObject()
    {
      if (database != null && transaction == null)
        Close();
    }
  }
}
