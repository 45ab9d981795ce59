// Stand-in for Teigha.DatabaseServices.RasterImageDef of the Teigha .NET engine (TD_Mgd): the definition of a raster
// image that raster images show: its file, kept in the database's image dictionary (ACAD_IMAGE_DICT). Loading reads
// the file's image (with System.Drawing) for its size in pixels.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class RasterImageDef : DBObject
  {
    private string sourceFileName = "";
    private Vector2d size;
    private bool isLoaded;

    public static ObjectId CreateImageDictionary(Database database)
    {
      return database.NamedDictionary("ACAD_IMAGE_DICT", true);
    }

    public string SourceFileName
    {
      get { return sourceFileName; }
      set { sourceFileName = value; }
    }

    public bool IsLoaded
    {
      get { return isLoaded; }
    }

    // The image's width and height in pixels, once loaded.
    public Vector2d Size
    {
      get { return size; }
    }

    public void Load()
    {
      if (!System.IO.File.Exists(sourceFileName))
        throw new Exception(ErrorStatus.CantOpenFile, "eCantOpenFile: " + sourceFileName);
      using (System.Drawing.Image image = System.Drawing.Image.FromFile(sourceFileName))
        size = new Vector2d(image.Width, image.Height);
      isLoaded = true;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(sourceFileName);
      filer.WriteVector2d(size);
      filer.WriteBoolean(isLoaded);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      sourceFileName = filer.ReadString();
      size = filer.ReadVector2d();
      isLoaded = filer.ReadBoolean();
      return ErrorStatus.OK;
    }
  }
}
