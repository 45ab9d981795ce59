// Stand-in for Teigha.GraphicsSystem.LayoutHelperDevice of the Teigha .NET engine (TD_Mgd): a device that shows the
// views of a database's active layout. It needs a device of a graphics module, and none can be loaded here:
// SetupActiveLayoutViews throws eNotApplicable, as Update (drawing the views) would.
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

    internal Color[] LogicalPalette { get; private set; }

    internal Rectangle OutputRectangle { get; private set; }

    public void SetLogicalPalette(Color[] palette)
    {
      LogicalPalette = palette;
    }

    public void OnSize(Rectangle outputRectangle)
    {
      OutputRectangle = outputRectangle;
    }

    public void Update()
    {
      throw new Runtime.Exception(Runtime.ErrorStatus.NotApplicable);
    }
  }
}
