// Stand-in for Teigha.GraphicsSystem.LayoutHelperDevice and View of the Teigha .NET engine (TD_Mgd): the device that
// shows a layout's views on another device, and a view of a device. They are the renderer's: what they do throws
// eNotApplicable.
using System.Drawing;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class LayoutHelperDevice : Device
  {
    public static LayoutHelperDevice SetupActiveLayoutViews(Device device, ContextForDbDatabase context)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public View ActiveView
    {
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }

    public System.Drawing.Color BackgroundColor
    {
      set { throw new Exception(ErrorStatus.NotApplicable); }
    }

    public void SetLogicalPalette(System.Drawing.Color[] palette)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void OnSize(Rectangle rectangle)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void Update()
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }

  public class View : RXObject
  {
    public Bitmap GetSnapshot(Rectangle region)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }
}
