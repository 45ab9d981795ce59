// Stand-in for Teigha.Runtime.StreamBuf and FileStreamBuf of the Teigha .NET engine (TD_Mgd): the engine's byte
// streams; a FileStreamBuf reads a file (a plot style table, ...).
namespace Teigha.Runtime
{
  public abstract class StreamBuf : RXObject
  {
  }

  public class FileStreamBuf : StreamBuf
  {
    public FileStreamBuf(string fileName)
    {
      if (!System.IO.File.Exists(fileName))
        throw new Exception(ErrorStatus.CantOpenFile);
      FileName = fileName;
    }

    internal string FileName { get; }
  }
}
