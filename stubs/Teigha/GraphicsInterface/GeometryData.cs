// Stand-in for the data types of Teigha.GraphicsInterface of the Teigha .NET engine (TD_Mgd) that the drawing
// primitives and traits take (Geometry, SubEntityTraits): clip boundaries, the edge, face and vertex data of shells
// and meshes, images, owner-drawn objects, text styles, linetypes and plot style descriptors (a material's mapper is
// Mapper). The stand-in draws with none of them, so they carry nothing so far.
namespace Teigha.GraphicsInterface
{
  public class ClipBoundary
  {
  }

  public class EdgeData
  {
  }

  public class FaceData
  {
  }

  public class VertexData
  {
  }

  public class ImageBGRA32
  {
  }

  public class GdiDrawObject : Runtime.RXObject
  {
  }

  public class TextStyle
  {
  }

  public class LinetypeCollection
  {
  }

  public class PlotStyleDescriptor
  {
  }
}
