// Stand-in for Teigha.GraphicsInterface.MaterialTexture of the Teigha .NET engine (TD_Mgd): the texture a material's
// map is made of (an image file, or one the engine computes). Plain: the stand-in renders no textures.
namespace Teigha.GraphicsInterface
{
  public class MaterialTexture : Runtime.RXObject
  {
  }
}
