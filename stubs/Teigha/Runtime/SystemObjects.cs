// Stand-in for Teigha.Runtime.SystemObjects and Teigha.Runtime.DynamicLinker of the Teigha .NET engine (TD_Mgd):
// the engine's loader of extension modules (.tx/.txv). None of the native modules (SpaModeler, GripPoints, the
// graphics devices, ...) can be had here, so nothing loads: the loader answers null, as the engine does for a module
// it can't find.
namespace Teigha.Runtime
{
  public static class SystemObjects
  {
    public static DynamicLinker DynamicLinker { get; } = new DynamicLinker();

    public static Dictionary ClassDictionary { get; } = RXClass.Classes();
  }

  public class DynamicLinker : RXObject
  {
    public RXObject LoadApp(string applicationName, bool loadAsDependency, bool silent)
    {
      return null;
    }

    public RXObject LoadModule(string fileName, bool loadAsDependency, bool silent)
    {
      return null;
    }

    public void UnloadApp(string applicationName, bool silent)
    {
    }
  }
}
