// Stand-in for Teigha.Runtime.FileCreationDisposition of the Teigha .NET engine (TD_Mgd): whether a file the engine
// opens is created, or must be there.
namespace Teigha.Runtime
{
  public enum FileCreationDisposition
  {
    CreateNew = 1,
    CreateAlways = 2,
    OpenExisting = 3,
    OpenAlways = 4,
    TruncateExisting = 5,
  }
}
