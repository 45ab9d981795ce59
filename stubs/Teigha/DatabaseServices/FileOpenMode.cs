// Stand-in for Teigha.DatabaseServices.FileOpenMode of the Teigha .NET engine (TD_Mgd): how a drawing file is opened
// and shared.
namespace Teigha.DatabaseServices
{
  public enum FileOpenMode
  {
    OpenForReadAndReadShare,
    OpenForReadAndWriteNoShare,
    OpenForReadAndAllShare,
    OpenTryForReadShare,
  }
}
