// Stand-in for Teigha.Runtime.RXObject of the Teigha .NET engine (TD_Mgd): the base of the engine's run-time objects.
namespace Teigha.Runtime
{
  public abstract class RXObject : DisposableWrapper
  {
  }
}
