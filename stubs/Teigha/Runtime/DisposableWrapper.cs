// Stand-in for Teigha.Runtime.DisposableWrapper of the Teigha .NET engine (TD_Mgd): the base of every managed
// wrapper. The stand-in's objects are managed only, so there is no native object behind them; disposing a wrapper
// lets it do what the engine does when it lets go of its object (a database object is closed).
using System;

namespace Teigha.Runtime
{
  public abstract class DisposableWrapper : IDisposable
  {
    public bool IsDisposed { get; protected set; }

    public IntPtr UnmanagedObject
    {
      get { return IntPtr.Zero; }
    }

    public void Dispose()
    {
      DeleteUnmanagedObject();
      IsDisposed = true;
      GC.SuppressFinalize(this);
    }

    protected virtual void DeleteUnmanagedObject()
    {
    }
  }
}
