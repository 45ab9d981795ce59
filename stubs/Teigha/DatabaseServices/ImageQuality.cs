// Stand-in for Teigha.DatabaseServices.ImageQuality of the Teigha .NET engine (TD_Mgd): the quality raster images are
// shown in.
namespace Teigha.DatabaseServices
{
  public enum ImageQuality
  {
    Draft = 0,
    High = 1,
  }
}
