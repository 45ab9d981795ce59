// Stand-in for Teigha.DatabaseServices.AbstractViewTableRecord of the Teigha .NET engine (TD_Mgd): what a named view
// and a viewport share: the view (center, size, target, direction), its background and visual style, and the user
// coordinate system that goes with it.
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public abstract class AbstractViewTableRecord : SymbolTableRecord
  {
    private Point2d centerPoint;
    private double height = 1;
    private double width = 1;
    private Point3d target;
    private Vector3d viewDirection = Vector3d.ZAxis;
    private double viewTwist;
    private ObjectId background;
    private ObjectId visualStyleId;
    private Point3d ucsOrigin;
    private Vector3d ucsXAxis = Vector3d.XAxis;
    private Vector3d ucsYAxis = Vector3d.YAxis;

    public Point2d CenterPoint
    {
      get { return centerPoint; }
      set { centerPoint = value; }
    }

    public double Height
    {
      get { return height; }
      set { height = value; }
    }

    public double Width
    {
      get { return width; }
      set { width = value; }
    }

    public Point3d Target
    {
      get { return target; }
      set { target = value; }
    }

    public Vector3d ViewDirection
    {
      get { return viewDirection; }
      set { viewDirection = value; }
    }

    public double ViewTwist
    {
      get { return viewTwist; }
      set { viewTwist = value; }
    }

    public ObjectId Background
    {
      get { return background; }
      set { background = value; }
    }

    public ObjectId VisualStyleId
    {
      get { return visualStyleId; }
      set { visualStyleId = value; }
    }

    public void SetUcs(Point3d origin, Vector3d xAxis, Vector3d yAxis)
    {
      ucsOrigin = origin;
      ucsXAxis = xAxis;
      ucsYAxis = yAxis;
    }

    public CoordinateSystem3d Ucs
    {
      get { return new CoordinateSystem3d(ucsOrigin, ucsXAxis, ucsYAxis); }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint2d(centerPoint);
      filer.WriteDouble(height);
      filer.WriteDouble(width);
      filer.WritePoint3d(target);
      filer.WriteVector3d(viewDirection);
      filer.WriteDouble(viewTwist);
      filer.WriteHardPointerId(background);
      filer.WriteHardPointerId(visualStyleId);
      filer.WritePoint3d(ucsOrigin);
      filer.WriteVector3d(ucsXAxis);
      filer.WriteVector3d(ucsYAxis);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      centerPoint = filer.ReadPoint2d();
      height = filer.ReadDouble();
      width = filer.ReadDouble();
      target = filer.ReadPoint3d();
      viewDirection = filer.ReadVector3d();
      viewTwist = filer.ReadDouble();
      background = filer.ReadHardPointerId();
      visualStyleId = filer.ReadHardPointerId();
      ucsOrigin = filer.ReadPoint3d();
      ucsXAxis = filer.ReadVector3d();
      ucsYAxis = filer.ReadVector3d();
      return Runtime.ErrorStatus.OK;
    }
  }
}
