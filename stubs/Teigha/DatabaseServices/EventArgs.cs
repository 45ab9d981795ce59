// Stand-in for the event arguments of Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd) that TD_Mgd's delegates
// name, and the delegates TD_Mgd doesn't have. Those of the events the database stand-in raises carry what it tells.
namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Pairs delegates with argument classes that only hold what their constructors are given;
  /// classes here without a constructor, like the proxy, wblock and xref ones, keep their
  /// getter-only properties at their defaults.
  /// </summary>
  public delegate void DatabaseIOEventHandler(object sender, DatabaseIOEventArgs e);

  public class DatabaseIOEventArgs : System.EventArgs
  {
    public DatabaseIOEventArgs(string fileName)
    {
      FileName = fileName;
    }

    public string FileName { get; }
  }

  public class ObjectClosedEventArgs : System.EventArgs
  {
    public ObjectClosedEventArgs(ObjectId id)
    {
      Id = id;
    }

    public ObjectId Id { get; }
  }

  public class ObjectErasedEventArgs : System.EventArgs
  {
    public ObjectErasedEventArgs(DBObject dbObject, bool erased)
    {
      DBObject = dbObject;
      Erased = erased;
    }

    public DBObject DBObject { get; }

    public bool Erased { get; }
  }

  public class ObjectEventArgs : System.EventArgs
  {
    public ObjectEventArgs(DBObject dbObject)
    {
      DBObject = dbObject;
    }

    public DBObject DBObject { get; }
  }

  public class PlotStyleTableChangedEventArgs : System.EventArgs
  {
  }

  /// <summary>
  /// ApplicationName and Ids are never set in this stub, so they read null, unlike TD_Mgd, whose
  /// arguments carry the notification's data.
  /// </summary>
  public class ProxyResurrectionCompletedEventArgs : System.EventArgs
  {
    public string ApplicationName { get; }

    public ObjectIdCollection Ids { get; }
  }

  public class SystemVariableChangedEventArgs : System.EventArgs
  {
    public SystemVariableChangedEventArgs(string name, bool changed)
    {
      Name = name;
      Changed = changed;
    }

    public string Name { get; }

    public bool Changed { get; }
  }

  public class SystemVariableChangingEventArgs : System.EventArgs
  {
    public SystemVariableChangingEventArgs(string name)
    {
      Name = name;
    }

    public string Name { get; }
  }

  public class WblockNoticeEventArgs : System.EventArgs
  {
    public Database To { get; }
  }

  public class XrefBeginOperationEventArgs : System.EventArgs
  {
    internal XrefBeginOperationEventArgs(Database from, string fileName)
    {
      From = from;
      FileName = fileName;
    }

    public Database From { get; }

    public string FileName { get; }
  }

  public class XrefComandeeredEventArgs : System.EventArgs
  {
    public Database From { get; }

    public ObjectId Id { get; }
  }

  public class XrefPreXrefLockFileEventArgs : System.EventArgs
  {
  }

  public class XrefRedirectedEventArgs : System.EventArgs
  {
    public ObjectId OldId { get; }

    public ObjectId NewId { get; }
  }

  public class XrefSubCommandEventArgs : System.EventArgs
  {
    public XrefOperation xrefOp { get; }

    public string[] btrNames { get; }

    public ObjectIdCollection btrIds { get; }

    public string[] paths { get; }
  }

  public class XrefVetoableSubCommandEventArgs : XrefSubCommandEventArgs
  {
  }

  // The events of inserting, wblocking and deep cloning (the stand-in deep clones within a database only).

  public delegate void IdMappingEventHandler(object sender, IdMappingEventArgs e);

  public delegate void BeginInsertEventHandler(object sender, BeginInsertEventArgs e);

  public delegate void BeginWblockBlockEventHandler(object sender, BeginWblockBlockEventArgs e);

  public delegate void BeginWblockEntireDatabaseEventHandler(object sender, BeginWblockEntireDatabaseEventArgs e);

  public delegate void BeginWblockObjectsEventHandler(object sender, BeginWblockObjectsEventArgs e);

  public delegate void BeginWblockSelectedObjectsEventHandler(object sender, BeginWblockSelectedObjectsEventArgs e);

  public class IdMappingEventArgs : System.EventArgs
  {
    internal IdMappingEventArgs(IdMapping idMapping)
    {
      IdMapping = idMapping;
    }

    public IdMapping IdMapping { get; }
  }

  public class BeginInsertEventArgs : System.EventArgs
  {
    public Database From { get; }
  }

  public class BeginWblockBlockEventArgs : System.EventArgs
  {
    public Database From { get; }

    public ObjectId BlockId { get; }
  }

  public class BeginWblockEntireDatabaseEventArgs : System.EventArgs
  {
    public Database From { get; }
  }

  public class BeginWblockObjectsEventArgs : System.EventArgs
  {
    public Database From { get; }

    public IdMapping IdMapping { get; }
  }

  public class BeginWblockSelectedObjectsEventArgs : System.EventArgs
  {
    public Database From { get; }

    public Geometry.Point3d InsertionPoint { get; }
  }
}
