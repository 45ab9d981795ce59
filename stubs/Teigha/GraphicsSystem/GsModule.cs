// Stand-in for Teigha.GraphicsSystem.GsModule of the Teigha .NET engine (TD_Mgd): a graphics module (WinOpenGL.txv,
// WinGDI.txv, ...), which makes the devices that render views. No such module can be loaded here (DynamicLinker
// gives null), so the stand-in has none; a device would need a renderer: CreateBitmapDevice throws eNotApplicable.
namespace Teigha.GraphicsSystem
{
  public class GsModule : Runtime.RXObject
  {
    public Device CreateBitmapDevice()
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotApplicable);
    }
  }
}
