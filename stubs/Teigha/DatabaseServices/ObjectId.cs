// Stand-in for Teigha.DatabaseServices.ObjectId of the Teigha .NET engine (TD_Mgd): names an object of an open
// database. The stand-in keeps its objects in memory, so an id holds the object itself; an object gets its id when it
// is added to a database (ObjectId.Null before). Open and GetObject open the object: GetObject in the database's
// top transaction where there is one.
using System;

namespace Teigha.DatabaseServices
{
  public struct ObjectId
  {
    private readonly DBObject target;
    private readonly IntPtr pointer;

    internal ObjectId(DBObject target)
    {
      this.target = target;
      pointer = IntPtr.Zero;
    }

    // An id from the address of the engine's native id. The stand-in has no native ids, so such an id names no
    // object; a zero address is the null id.
    public ObjectId(IntPtr oldId)
    {
      target = null;
      pointer = oldId;
    }

    public static ObjectId Null
    {
      get { return new ObjectId(); }
    }

    public bool IsNull
    {
      get { return target == null && pointer == IntPtr.Zero; }
    }

    public bool IsValid
    {
      get { return target != null && target.database != null; }
    }

    public bool IsErased
    {
      get { return target != null && target.IsErased; }
    }

    public Database Database
    {
      get { return target == null ? null : target.database; }
    }

    public Handle Handle
    {
      get { return target == null ? new Handle(0) : target.handle; }
    }

    public IntPtr OldIdPtr
    {
      get { return target == null ? pointer : new IntPtr(target.handle.Value); }
    }

    // The object the id names, not opened.
    internal DBObject Target
    {
      get { return target; }
    }

    public DBObject GetObject(OpenMode mode)
    {
      return GetObject(mode, false, false);
    }

    public DBObject GetObject(OpenMode mode, bool openErased)
    {
      return GetObject(mode, openErased, false);
    }

    public DBObject GetObject(OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      Transaction top = Resolve().database.TransactionManager.TopTransaction;
      return top != null ? top.GetObject(this, mode, openErased) : Open(mode, openErased);
    }

    public DBObject Open(OpenMode mode)
    {
      return Open(mode, false, false);
    }

    public DBObject Open(OpenMode mode, bool openErased)
    {
      return Open(mode, openErased, false);
    }

    public DBObject Open(OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      DBObject obj = Resolve();
      if (obj.IsErased && !openErased)
        throw new Runtime.Exception(Runtime.ErrorStatus.WasErased);
      obj.OpenFor(mode);
      return obj;
    }

    // The object, which must be in a database.
    internal DBObject Resolve()
    {
      if (target == null || target.database == null)
        throw new Runtime.Exception(Runtime.ErrorStatus.NullObjectId);
      return target;
    }

    public override bool Equals(object obj)
    {
      return obj is ObjectId id && id == this;
    }

    public override int GetHashCode()
    {
      return target == null ? pointer.GetHashCode() : target.GetHashCode();
    }

    public static bool operator ==(ObjectId a, ObjectId b)
    {
      return a.target == b.target && a.pointer == b.pointer;
    }

    public static bool operator !=(ObjectId a, ObjectId b)
    {
      return !(a == b);
    }

    // The handle in parentheses (the engine writes the native id's address there).
    public override string ToString()
    {
      return "(" + (target == null ? pointer.ToInt64() : target.handle.Value) + ")";
    }
  }
}
