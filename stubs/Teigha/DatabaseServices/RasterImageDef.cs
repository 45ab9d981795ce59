// Stand-in for Teigha.DatabaseServices.RasterImageDef of the Teigha .NET engine (TD_Mgd): the definition of an image
// that raster images show: the file name it was given (source) and the file found for it (active), "" where there is
// none. Loading an image whose file can't be found fails (eFileAccessErr).
using System.IO;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class RasterImageDef : DBObject
  {
    private string sourceFileName = "";
    private string activeFileName = "";

    public string SourceFileName
    {
      get { return sourceFileName; }
      set
      {
        sourceFileName = value;
        activeFileName = File.Exists(value) ? value : "";
        IsLoaded = false;
      }
    }

    // A file that is there.
    public string ActiveFileName
    {
      get { return activeFileName; }
      set
      {
        if (!File.Exists(value))
          throw new Exception(ErrorStatus.InvalidInput);
        activeFileName = value;
        IsLoaded = false;
      }
    }

    public bool IsLoaded { get; private set; }

    public void Load()
    {
      if (!File.Exists(activeFileName))
        throw new Exception(ErrorStatus.FileAccessErr);
      IsLoaded = true;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(sourceFileName);
      filer.WriteString(activeFileName);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      sourceFileName = filer.ReadString();
      activeFileName = filer.ReadString();
      IsLoaded = false;
      return ErrorStatus.OK;
    }
  }
}
