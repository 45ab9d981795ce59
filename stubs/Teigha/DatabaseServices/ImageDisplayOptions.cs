// Stand-in for Teigha.DatabaseServices.ImageDisplayOptions of the Teigha .NET engine (TD_Mgd): how a raster image
// shows (flags): shown, shown when not aligned with the screen, clipped, transparent.
namespace Teigha.DatabaseServices
{
  public enum ImageDisplayOptions
  {
    Show = 1,
    ShowUnaligned = 2,
    Clip = 4,
    Transparent = 8,
  }
}
