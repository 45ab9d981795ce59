// Stand-in for Teigha.Runtime.DisposableWrapper of the Teigha .NET engine (TD_Mgd): the base of every managed
// wrapper. The stand-in's objects are managed only, so there is no native object behind them.
using System;

namespace Teigha.Runtime
{
  public abstract class DisposableWrapper : IDisposable
  {
    public bool IsDisposed { get; private set; }

    public IntPtr UnmanagedObject
    {
      get { return IntPtr.Zero; }
    }

    public void Dispose()
    {
      IsDisposed = true;
      GC.SuppressFinalize(this);
    }
  }
}
