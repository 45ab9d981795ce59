// Stand-in for Teigha.Runtime.Services of the Teigha .NET engine (TD_Mgd): the engine's start-up object, made once by
// the host program and disposed when it ends. The stand-in has no native engine to start.
namespace Teigha.Runtime
{
  public class Services : RXObject
  {
  }
}
