// Stand-in for Teigha.DatabaseServices.MText of the Teigha .NET engine (TD_Mgd): paragraphs of formatted text in a
// box at its location. Its contents are kept as given; reading RTF into them needs the engine's RTF converter, which
// the stand-in doesn't have (eNotApplicable).
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class MText : Entity
  {
    private Point3d location;
    private double height;
    private double width;
    private string contents = "";

    public Point3d Location
    {
      get { return location; }
      set { location = value; }
    }

    public double Height
    {
      get { return height; }
      set { height = value; }
    }

    public double Width
    {
      get { return width; }
      set { width = value; }
    }

    public string Contents
    {
      get { return contents; }
      set { contents = value; }
    }

    public int SetContentsRtf(string rtfString)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(location);
      filer.WriteDouble(height);
      filer.WriteDouble(width);
      filer.WriteString(contents);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      location = filer.ReadPoint3d();
      height = filer.ReadDouble();
      width = filer.ReadDouble();
      contents = filer.ReadString();
      return ErrorStatus.OK;
    }
  }
}
