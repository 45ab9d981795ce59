// Stand-in for Teigha.Runtime.FileStreamBuf of the Teigha .NET engine (TD_Mgd): a file as a byte stream the engine
// reads (an import's input) or writes (an export's output); disposing it closes the file.
using System.IO;

namespace Teigha.Runtime
{
  public class FileStreamBuf : StreamBuf
  {
    private readonly FileStream stream;

    // Opens the file for read.
    public FileStreamBuf(string fileName)
      : this(fileName, true, FileShareMode.DenyWrite, FileCreationDisposition.OpenExisting)
    {
    }

    public FileStreamBuf(string fileName, bool read, FileShareMode shareMode, FileCreationDisposition creationDisposition)
    {
      FileMode mode = creationDisposition == FileCreationDisposition.CreateNew ? FileMode.CreateNew
        : creationDisposition == FileCreationDisposition.CreateAlways ? FileMode.Create
        : creationDisposition == FileCreationDisposition.OpenAlways ? FileMode.OpenOrCreate
        : creationDisposition == FileCreationDisposition.TruncateExisting ? FileMode.Truncate : FileMode.Open;
      FileShare share = shareMode == FileShareMode.DenyNo ? FileShare.ReadWrite
        : shareMode == FileShareMode.DenyWrite ? FileShare.Read
        : shareMode == FileShareMode.DenyRead ? FileShare.Write : FileShare.None;
      try
      {
        stream = new FileStream(fileName, mode, read ? FileAccess.Read : FileAccess.ReadWrite, share);
      }
      catch (IOException e)
      {
        throw new Exception(ErrorStatus.CantOpenFile, "eCantOpenFile: " + fileName + ": " + e.Message);
      }
      FileName = fileName;
    }

    public string FileName { get; }

    internal Stream Stream
    {
      get { return stream; }
    }

    protected override void DeleteUnmanagedObject()
    {
      stream.Dispose();
    }
  }
}
