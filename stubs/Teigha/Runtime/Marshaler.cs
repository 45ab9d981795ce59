// Stand-in for Teigha.Runtime.Marshaler of the Teigha .NET engine (TD_Mgd): the managed wrapper of a native object, by
// its pointer. The stand-in's wrappers are their own native objects (DisposableWrapper.UnmanagedObject).
using System;
using Teigha.GraphicsInterface;

namespace Teigha.Runtime
{
  public static class Marshaler
  {
    // The drawing context of that pointer; null where the pointer names another kind of object.
    public static ViewportDraw ViewportDraw(IntPtr unmanagedPointer, bool autoDelete)
    {
      return DisposableWrapper.FromUnmanagedObject(unmanagedPointer) as ViewportDraw;
    }

    public static WorldDraw WorldDraw(IntPtr unmanagedPointer, bool autoDelete)
    {
      return DisposableWrapper.FromUnmanagedObject(unmanagedPointer) as WorldDraw;
    }
  }
}
