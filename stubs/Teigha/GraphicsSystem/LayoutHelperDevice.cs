// Stand-in for Teigha.GraphicsSystem.LayoutHelperDevice of the Teigha .NET engine (TD_Mgd): a device that shows the
// views of a database's active layout. It needs a device of a graphics module, and none can be loaded here:
// SetupActiveLayoutViews throws eNotApplicable.
using System.Drawing;

namespace Teigha.GraphicsSystem
{
  public class LayoutHelperDevice : Device
  {
    private LayoutHelperDevice()
    {
    }

    public Color BackgroundColor { get; set; }

    public static LayoutHelperDevice SetupActiveLayoutViews(Device device, ContextForDbDatabase context)
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotApplicable);
    }

    public void SetLogicalPalette(Color[] palette)
    {
    }

    public void OnSize(Rectangle outputRectangle)
    {
    }

    public void Update()
    {
    }
  }
}
