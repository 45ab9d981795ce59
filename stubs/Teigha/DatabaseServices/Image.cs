// Stand-in for Teigha.DatabaseServices.Image of the Teigha .NET engine (TD_Mgd): the base of the entities that show
// an image (raster images, wipeouts).
namespace Teigha.DatabaseServices
{
  public abstract class Image : Entity
  {
  }
}
