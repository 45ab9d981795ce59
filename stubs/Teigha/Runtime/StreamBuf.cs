// Stand-in for Teigha.Runtime.StreamBuf of the Teigha .NET engine (TD_Mgd): the base of the engine's byte streams.
// A file's is a FileStreamBuf.
namespace Teigha.Runtime
{
  public abstract class StreamBuf : RXObject
  {
  }
}
