// Stand-in for Teigha.GraphicsInterface.GIRasterImage of the Teigha .NET engine (TD_Mgd): a raster image, as a
// device renders one (its "RasterImage" property). The stand-in renders nothing, so it makes no raster image: the
// members say so (eNotApplicable).
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public class GIRasterImage : RXObject
  {
    private GIRasterImage()
    {
    }

    private static Runtime.Exception NotRendered()
    {
      return new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public uint PixelWidth { get { throw NotRendered(); } }

    public uint PixelHeight { get { throw NotRendered(); } }

    public uint ColorDepth { get { throw NotRendered(); } }

    public uint NumColors { get { throw NotRendered(); } }

    public uint ScanLineSize { get { throw NotRendered(); } }

    public uint ScanLinesAlignment { get { throw NotRendered(); } }

    public uint TransparentColor { get { throw NotRendered(); } }

    public uint PaletteDataSize { get { throw NotRendered(); } }

    public TransparencyMode ImgTransparencyMode { get { throw NotRendered(); } }

    public object imageSource { get { throw NotRendered(); } }

    // The size in bytes of a scan line of a BMP image: padded to 4 bytes.
    public static uint CalcBMPScanLineSize(uint width, uint bitsPerPixel)
    {
      return (width * bitsPerPixel + 31) / 32 * 4;
    }

    public void DefaultResolution(double xPelsPerUnit, double yPelsPerUnit)
    {
      throw NotRendered();
    }

    public System.Drawing.Imaging.PixelFormat pixelFormat()
    {
      throw NotRendered();
    }

    public byte[] ScanLines()
    {
      throw NotRendered();
    }

    public byte[] ScanLines(int firstScanline, int numLines)
    {
      throw NotRendered();
    }

    public byte[] PaletteData()
    {
      throw NotRendered();
    }

    public GIRasterImage ChangeTransparencyMode(TransparencyMode mode)
    {
      throw NotRendered();
    }

    public GIRasterImage Crop(int x, int y, int width, int height)
    {
      throw NotRendered();
    }

    public GIRasterImage Convert(bool rgb)
    {
      throw NotRendered();
    }
  }
}
