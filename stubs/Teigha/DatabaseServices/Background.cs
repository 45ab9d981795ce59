// Stand-in for Teigha.DatabaseServices.Background, SolidBackground, GroundPlaneBackground and ImageBackground of the
// Teigha .NET engine (TD_Mgd): the backgrounds a view or viewport is rendered on, kept in the named objects
// dictionary's ACAD_BACKGROUND dictionary: a color, a ground plane with its sky, or an image file. The stand-in
// renders none of them; they keep their settings.
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract class Background : DBObject
  {
    public static ObjectId GetBackgroundDictionaryId(Database database, bool createIfNotPresent)
    {
      return database.NamedDictionary("ACAD_BACKGROUND", createIfNotPresent);
    }
  }

  public class SolidBackground : Background
  {
    private EntityColor color = new EntityColor(0, 0, 0);

    public EntityColor Color
    {
      get { return color; }
      set { color = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt64(color.Packed);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      color = EntityColor.FromPacked(filer.ReadInt64());
      return ErrorStatus.OK;
    }
  }

  public class GroundPlaneBackground : Background
  {
    // Sky zenith, sky horizon, underground horizon, underground azimuth, ground plane near, ground plane far.
    private readonly EntityColor[] colors =
    {
      new EntityColor(0, 0, 255), new EntityColor(255, 255, 255), new EntityColor(128, 128, 128),
      new EntityColor(0, 0, 0), new EntityColor(128, 128, 128), new EntityColor(64, 64, 64),
    };

    public EntityColor ColorSkyZenith
    {
      get { return colors[0]; }
      set { colors[0] = value; }
    }

    public EntityColor ColorSkyHorizon
    {
      get { return colors[1]; }
      set { colors[1] = value; }
    }

    public EntityColor ColorUndergroundHorizon
    {
      get { return colors[2]; }
      set { colors[2] = value; }
    }

    public EntityColor ColorUndergroundAzimuth
    {
      get { return colors[3]; }
      set { colors[3] = value; }
    }

    public EntityColor ColorGroundPlaneNear
    {
      get { return colors[4]; }
      set { colors[4] = value; }
    }

    public EntityColor ColorGroundPlaneFar
    {
      get { return colors[5]; }
      set { colors[5] = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      foreach (EntityColor color in colors)
        filer.WriteInt64(color.Packed);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      for (int i = 0; i < colors.Length; i++)
        colors[i] = EntityColor.FromPacked(filer.ReadInt64());
      return ErrorStatus.OK;
    }
  }

  public class ImageBackground : Background
  {
    private string imageFileName = "";
    private bool fitToScreen;
    private bool maintainAspectRatio = true;
    private bool useTiling;
    private Vector2d offset;
    private Scale2d scale = new Scale2d(1);

    public string ImageFileName
    {
      get { return imageFileName; }
      set { imageFileName = value; }
    }

    public bool FitToScreen
    {
      get { return fitToScreen; }
      set { fitToScreen = value; }
    }

    public bool MaintainAspectRatio
    {
      get { return maintainAspectRatio; }
      set { maintainAspectRatio = value; }
    }

    public bool UseTiling
    {
      get { return useTiling; }
      set { useTiling = value; }
    }

    public Vector2d Offset
    {
      get { return offset; }
      set { offset = value; }
    }

    public Scale2d Scale
    {
      get { return scale; }
      set { scale = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(imageFileName);
      filer.WriteBoolean(fitToScreen);
      filer.WriteBoolean(maintainAspectRatio);
      filer.WriteBoolean(useTiling);
      filer.WriteVector2d(offset);
      filer.WriteDouble(scale.X);
      filer.WriteDouble(scale.Y);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      imageFileName = filer.ReadString();
      fitToScreen = filer.ReadBoolean();
      maintainAspectRatio = filer.ReadBoolean();
      useTiling = filer.ReadBoolean();
      offset = filer.ReadVector2d();
      scale = new Scale2d(filer.ReadDouble(), filer.ReadDouble());
      return ErrorStatus.OK;
    }
  }
}
