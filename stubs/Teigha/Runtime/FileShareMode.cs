// Stand-in for Teigha.Runtime.FileShareMode of the Teigha .NET engine (TD_Mgd): how a file the engine opens may be
// shared with others.
namespace Teigha.Runtime
{
  public enum FileShareMode
  {
    DenyReadWrite = 0x10,
    DenyWrite = 0x20,
    DenyRead = 0x30,
    DenyNo = 0x40,
  }
}
