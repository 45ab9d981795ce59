// Stand-in for Teigha.DatabaseServices.RasterVariables of the Teigha .NET engine (TD_Mgd): the drawing's settings for
// raster images (kept in the named objects dictionary under ACAD_IMAGE_VARS): whether frames show, the quality and
// the units of an image's pixels.
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class RasterVariables : DBObject
  {
    private FrameSetting imageFrame = FrameSetting.ImageFrameAbove;
    private ImageQuality imageQuality = ImageQuality.High;
    private Unit userScale = Unit.None;

    public FrameSetting ImageFrame
    {
      get { return imageFrame; }
      set { imageFrame = value; }
    }

    public ImageQuality ImageQuality
    {
      get { return imageQuality; }
      set { imageQuality = value; }
    }

    public Unit UserScale
    {
      get { return userScale; }
      set { userScale = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32((int)imageFrame);
      filer.WriteInt32((int)imageQuality);
      filer.WriteInt32((int)userScale);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      imageFrame = (FrameSetting)filer.ReadInt32();
      imageQuality = (ImageQuality)filer.ReadInt32();
      userScale = (Unit)filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }
}
