// Stand-in for Teigha.DatabaseServices.Database of the Teigha .NET engine (TD_Mgd): the drawing database. Plain so far:
// the stand-in holds no drawing, and saving creates the file it is given, empty, as the place the drawing would go.
using System.IO;

namespace Teigha.DatabaseServices
{
  public class Database : Runtime.RXObject
  {
    public Database(bool buildDefaultDrawing, bool noDocument)
    {
    }

    // The wrapper of a native database (006's Module1 makes one for the database events).
    internal Database(System.IntPtr unmanagedPointer, bool autoDelete)
    {
    }

    public void SaveAs(string fileName, DwgVersion version)
    {
      File.Create(fileName).Dispose();
    }

    public void SaveAs(string fileName, DwgVersion version, bool bBakAndRename)
    {
      SaveAs(fileName, version);
    }

    public void DxfOut(string fileName, int precision, DwgVersion version)
    {
      File.Create(fileName).Dispose();
    }
  }
}
