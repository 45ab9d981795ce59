// Stand-in for Teigha.Runtime.DisposableWrapper of the Teigha .NET engine (TD_Mgd): the base of every managed
// wrapper. The stand-in's objects are managed only, so there is no native object behind them; disposing a wrapper
// lets it do what the engine does when it lets go of its object (a database object is closed). A wrapper stands for
// its own native object: its UnmanagedObject is a number that names it (FromUnmanagedObject), given when first asked.
using System;
using System.Collections.Generic;

namespace Teigha.Runtime
{
  public abstract class DisposableWrapper : IDisposable
  {
    private static readonly Dictionary<IntPtr, WeakReference<DisposableWrapper>> wrappers =
      new Dictionary<IntPtr, WeakReference<DisposableWrapper>>();
    private IntPtr unmanagedObject;

    public bool IsDisposed { get; protected set; }

    public IntPtr UnmanagedObject
    {
      get
      {
        lock (wrappers)
        {
          if (unmanagedObject == IntPtr.Zero)
          {
            unmanagedObject = new IntPtr(wrappers.Count + 1);
            wrappers.Add(unmanagedObject, new WeakReference<DisposableWrapper>(this));
          }
          return unmanagedObject;
        }
      }
    }

    // The wrapper whose UnmanagedObject that is, if it lives.
    internal static DisposableWrapper FromUnmanagedObject(IntPtr unmanagedPointer)
    {
      lock (wrappers)
        return wrappers.TryGetValue(unmanagedPointer, out WeakReference<DisposableWrapper> wrapper) &&
          wrapper.TryGetTarget(out DisposableWrapper target) ? target : null;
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
