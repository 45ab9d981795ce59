// Stand-in for Teigha.GraphicsSystem.Device of the Teigha .NET engine (TD_Mgd): a graphics device that shows views,
// with its properties (bits per pixel, double buffering, the raster image it rendered) and the engine's palettes.
// A device comes from a graphics module, and none can be loaded here (GsModule), so the stand-in makes none.
using System.Drawing;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class Device : Runtime.RXObject
  {
    internal Device()
    {
    }

    public Dictionary Properties { get; } = new Dictionary("BitPerPixel", "DoubleBufferEnabled", "RasterImage");

    // The AutoCAD color index palette for a light background (color 7 is black): 1 to 9 the named colors, 10 to 249
    // 24 hues at 15 degrees with 5 shades each, full and half saturated, 250 to 255 grays.
    public static Color[] LightPalette
    {
      get
      {
        Color[] palette = new Color[256];
        palette[0] = Color.White;
        Color[] named = { Color.FromArgb(255, 0, 0), Color.FromArgb(255, 255, 0), Color.FromArgb(0, 255, 0),
          Color.FromArgb(0, 255, 255), Color.FromArgb(0, 0, 255), Color.FromArgb(255, 0, 255), Color.FromArgb(0, 0, 0),
          Color.FromArgb(128, 128, 128), Color.FromArgb(192, 192, 192) };
        named.CopyTo(palette, 1);
        double[] shades = { 1, 0.8, 0.6, 0.5, 0.3 };
        for (int i = 10; i < 250; i++)
          palette[i] = FromHsv((i / 10 - 1) * 15, i % 2 == 0 ? 1 : 0.5, shades[(i % 10) / 2]);
        for (int i = 250; i < 256; i++)
        {
          int gray = 51 + (i - 250) * 204 / 5;
          palette[i] = Color.FromArgb(gray, gray, gray);
        }
        return palette;
      }
    }

    private static Color FromHsv(double hue, double saturation, double value)
    {
      double[] rgb = new double[3];
      for (int c = 0; c < 3; c++)
      {
        double k = (5 - 2 * c + hue / 60) % 6;
        rgb[c] = value - value * saturation * System.Math.Max(0, System.Math.Min(System.Math.Min(k, 4 - k), 1));
      }
      return Color.FromArgb((int)(rgb[0] * 255), (int)(rgb[1] * 255), (int)(rgb[2] * 255));
    }
  }
}
