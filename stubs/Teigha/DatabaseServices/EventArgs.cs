// Stand-in for the event arguments of Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd) that 006's delegates
// name. Plain: what 007 reads from them comes with the database stand-in.
namespace Teigha.DatabaseServices
{
  public class ObjectClosedEventArgs : System.EventArgs
  {
  }

  public class ObjectErasedEventArgs : System.EventArgs
  {
  }

  public class ObjectEventArgs : System.EventArgs
  {
  }

  public class PlotStyleTableChangedEventArgs : System.EventArgs
  {
  }

  public class ProxyResurrectionCompletedEventArgs : System.EventArgs
  {
  }

  public class SystemVariableChangedEventArgs : System.EventArgs
  {
  }

  public class SystemVariableChangingEventArgs : System.EventArgs
  {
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
