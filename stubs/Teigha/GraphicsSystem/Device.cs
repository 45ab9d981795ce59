// Stand-in for Teigha.GraphicsSystem.Device of the Teigha .NET engine (TD_Mgd): a graphics device that shows views.
// The devices are the renderer's (a GsModule's); none can be had here, so what a device does throws eNotApplicable.
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class Device : RXObject
  {
    // The palette of a light background.
    public static System.Drawing.Color[] LightPalette
    {
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }

    public Dictionary Properties
    {
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }
  }
}
