// Stand-in for the event arguments of Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd) that 006's delegates
// name, and the delegates 006 doesn't have. Those of the events the database stand-in raises carry what it tells.
namespace Teigha.DatabaseServices
{
  public delegate void DatabaseIOEventHandler(object sender, DatabaseIOEventArgs e);

  public class DatabaseIOEventArgs : System.EventArgs
  {
    public DatabaseIOEventArgs(string fileName)
    {
      FileName = fileName;
    }

    public string FileName { get; }
  }

  public delegate void BeginInsertEventHandler(object sender, BeginInsertEventArgs e);

  public class BeginInsertEventArgs : System.EventArgs
  {
    public BeginInsertEventArgs(Database from)
    {
      From = from;
    }

    public Database From { get; }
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

  public class ProxyResurrectionCompletedEventArgs : System.EventArgs
  {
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
  }

  public class XrefBeginOperationEventArgs : System.EventArgs
  {
  }

  public class XrefComandeeredEventArgs : System.EventArgs
  {
  }

  public class XrefPreXrefLockFileEventArgs : System.EventArgs
  {
  }

  public class XrefRedirectedEventArgs : System.EventArgs
  {
  }

  public class XrefSubCommandEventArgs : System.EventArgs
  {
  }

  public class XrefVetoableSubCommandEventArgs : XrefSubCommandEventArgs
  {
  }
}
