// Stand-in for Teigha.DatabaseServices.FrameSetting of the Teigha .NET engine (TD_Mgd): whether the frames of raster
// images show, over or under them.
namespace Teigha.DatabaseServices
{
  public enum FrameSetting
  {
    ImageFrameOff = 0,
    ImageFrameAbove = 1,
    ImageFrameBelow = 2,
  }
}
