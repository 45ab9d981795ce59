// Stand-in for Teigha.GraphicsSystem.LayoutHelperDevice and View of the Teigha .NET engine (TD_Mgd): the device that
// shows the views of a database's active layout on another device, and a view of a device. It needs a device of a
// graphics module, and none can be loaded here: SetupActiveLayoutViews throws eNotApplicable, as what needs the
// renderer (Update, drawing the views; the active view and its snapshot) would. It keeps its palette and size.
using System.Drawing;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class LayoutHelperDevice : Device
  {
    private LayoutHelperDevice()
    {
    }

    public Color BackgroundColor { get; set; }

    /// <summary>
    /// Throws here; TD_Mgd returns a helper device for the active layout's views.
    /// </summary>
    public static LayoutHelperDevice SetupActiveLayoutViews(Device device, ContextForDbDatabase context)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    internal Color[] LogicalPalette { get; private set; }

    internal Rectangle OutputRectangle { get; private set; }

    public View ActiveView
    {
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }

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
