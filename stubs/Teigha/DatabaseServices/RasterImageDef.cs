// Stand-in for Teigha.DatabaseServices.RasterImageDef of the Teigha .NET engine (TD_Mgd): the definition of an image
// that raster images show, kept in the database's image dictionary (ACAD_IMAGE_DICT): the file name it was given
// (source) and the file found for it (active), "" where there is none. Loading reads the file's image (with
// System.Drawing) for its size in pixels; loading an image whose file can't be found fails (eFileAccessErr).
using System.IO;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class RasterImageDef : DBObject
  {
    private string sourceFileName = "";
    private string activeFileName = "";
    private Vector2d size;

    public static ObjectId CreateImageDictionary(Database database)
    {
      return database.NamedDictionary("ACAD_IMAGE_DICT", true);
    }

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

    // The image's width and height in pixels, once loaded.
    public Vector2d Size
    {
      get { return size; }
    }

    public void Load()
    {
      if (!File.Exists(activeFileName))
        throw new Exception(ErrorStatus.FileAccessErr);
      using (System.Drawing.Image image = System.Drawing.Image.FromFile(activeFileName))
        size = new Vector2d(image.Width, image.Height);
      IsLoaded = true;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(sourceFileName);
      filer.WriteString(activeFileName);
      filer.WriteVector2d(size);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      sourceFileName = filer.ReadString();
      activeFileName = filer.ReadString();
      size = filer.ReadVector2d();
      IsLoaded = false;
      return ErrorStatus.OK;
    }
  }
}
