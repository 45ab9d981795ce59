// Stand-in for Teigha.GraphicsSystem.GsModule of the Teigha .NET engine (TD_Mgd): a renderer's module (WinOpenGL.txv,
// WinDirectX.txv), which makes devices. No renderer can be had here: the loader gives no module
// (DynamicLinker.LoadModule), and a module can make no device (eNotApplicable).
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class GsModule : RXObject
  {
    /// <summary>
    /// Throws here; TD_Mgd returns a new bitmap device.
    /// </summary>
    public Device CreateBitmapDevice()
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }
}
