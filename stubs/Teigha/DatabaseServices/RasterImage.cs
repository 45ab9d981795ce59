// Stand-in for Teigha.DatabaseServices.RasterImage of the Teigha .NET engine (TD_Mgd): an image of a raster image
// definition placed in the drawing: its orientation (the lower left corner and the vectors of its bottom and left
// edges) gives its position, size and rotation; it keeps its display settings (shown, clipped, transparent,
// brightness, contrast, fade) and its clip boundary, in the image's pixels (y down, pixel centers at whole numbers).
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class RasterImage : Image
  {
    private ObjectId imageDefId;
    private string name = "";
    private Point3d origin;
    private Vector3d u = Vector3d.XAxis;
    private Vector3d v = Vector3d.YAxis;
    private ImageDisplayOptions displayOptions = ImageDisplayOptions.Show;
    private bool imageTransparency;
    private sbyte brightness = 50, contrast = 50, fade;
    private ClipBoundaryType clipBoundaryType = ClipBoundaryType.Rect;
    private List<Point2d> clipBoundary = new List<Point2d>();

    public ObjectId ImageDefId
    {
      get { return imageDefId; }
      set { imageDefId = value; }
    }

    public void AssociateRasterDef(RasterImageDef imageDef)
    {
      imageDefId = imageDef.ObjectId;
    }

    private RasterImageDef Definition
    {
      get { return imageDefId.Target as RasterImageDef; }
    }

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    // The image's file: its definition's.
    public string Path
    {
      get { return Definition == null ? "" : Definition.SourceFileName; }
    }

    public CoordinateSystem3d Orientation
    {
      get { return new CoordinateSystem3d(origin, u, v); }
      set
      {
        origin = value.Origin;
        u = value.Xaxis;
        v = value.Yaxis;
      }
    }

    public Point3d Position
    {
      get { return origin; }
    }

    public double Width
    {
      get { return u.Length; }
    }

    public double Height
    {
      get { return v.Length; }
    }

    // The angle of the bottom edge in the plane of the image.
    public double Rotation
    {
      get
      {
        Matrix3d ecs = Matrix3d.PlaneToWorld(u.CrossProduct(v));
        return System.Math.Atan2(u.DotProduct(ecs * Vector3d.YAxis), u.DotProduct(ecs * Vector3d.XAxis));
      }
    }

    // The image's size in pixels, from its definition (reloading its file first where asked).
    public Vector2d ImageSize(bool reload)
    {
      if (Definition == null)
        return new Vector2d(1, 1);
      if (reload || !Definition.IsLoaded)
        Definition.Load();
      return Definition.Size;
    }

    public double ImageWidth
    {
      get { return ImageSize(false).X; }
    }

    public double ImageHeight
    {
      get { return ImageSize(false).Y; }
    }

    // The size of a pixel in the drawing.
    public Vector2d Scale
    {
      get
      {
        Vector2d pixels = ImageSize(false);
        return new Vector2d(Width / pixels.X, Height / pixels.Y);
      }
    }

    // From a pixel (x right, y down from the top left pixel's center) to the plane's coordinates of the drawing.
    public Matrix2d PixelToModelTransform
    {
      get
      {
        Vector2d pixels = ImageSize(false);
        Vector2d x = new Vector2d(u.X, u.Y) / pixels.X, y = new Vector2d(v.X, v.Y) / pixels.Y;
        Vector2d t = new Vector2d(origin.X, origin.Y) + 0.5 * x + (pixels.Y - 0.5) * y;
        return new Matrix2d(new double[] { x.X, -y.X, t.X, x.Y, -y.Y, t.Y, 0, 0, 1 });
      }
    }

    public ImageDisplayOptions DisplayOptions
    {
      get { return displayOptions; }
      set { displayOptions = value; }
    }

    public bool ShowImage
    {
      get { return (displayOptions & ImageDisplayOptions.Show) != 0; }
      set { displayOptions = value ? displayOptions | ImageDisplayOptions.Show : displayOptions & ~ImageDisplayOptions.Show; }
    }

    public bool ImageTransparency
    {
      get { return imageTransparency; }
      set { imageTransparency = value; }
    }

    public sbyte Brightness
    {
      get { return brightness; }
      set { brightness = value; }
    }

    public sbyte Contrast
    {
      get { return contrast; }
      set { contrast = value; }
    }

    public sbyte Fade
    {
      get { return fade; }
      set { fade = value; }
    }

    public ClipBoundaryType ClipBoundaryType
    {
      get { return clipBoundaryType; }
    }

    // A rectangle by two corners, or a polygon.
    public void SetClipBoundary(ClipBoundaryType type, Point2dCollection boundary)
    {
      clipBoundaryType = type;
      clipBoundary = new List<Point2d>(boundary);
    }

    // The whole of an image of the size given, in pixels.
    public void SetClipBoundary(Vector2d size)
    {
      clipBoundaryType = ClipBoundaryType.Rect;
      clipBoundary = new List<Point2d> { new Point2d(-0.5, -0.5), new Point2d(size.X - 0.5, size.Y - 0.5) };
    }

    public void SetClipBoundaryToWholeImage()
    {
      SetClipBoundary(ImageSize(false));
    }

    public Point2dCollection GetClipBoundary()
    {
      return new Point2dCollection(clipBoundary.ToArray());
    }

    // The corners of the image in the drawing: lower left, lower right, upper right, upper left.
    public Point3dCollection GetVertices()
    {
      return new Point3dCollection(new[] { origin, origin + u, origin + u + v, origin + v });
    }

    public override Extents3d GeometricExtents
    {
      get { return Extents3d.Of(GetVertices()); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      origin = origin.TransformBy(transform);
      u = u.TransformBy(transform);
      v = v.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(imageDefId);
      filer.WriteString(name);
      filer.WritePoint3d(origin);
      filer.WriteVector3d(u);
      filer.WriteVector3d(v);
      filer.WriteInt32((int)displayOptions);
      filer.WriteBoolean(imageTransparency);
      filer.WriteInt32(brightness);
      filer.WriteInt32(contrast);
      filer.WriteInt32(fade);
      filer.WriteInt32((int)clipBoundaryType);
      filer.WriteInt32(clipBoundary.Count);
      clipBoundary.ForEach(filer.WritePoint2d);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      imageDefId = filer.ReadHardPointerId();
      name = filer.ReadString();
      origin = filer.ReadPoint3d();
      u = filer.ReadVector3d();
      v = filer.ReadVector3d();
      displayOptions = (ImageDisplayOptions)filer.ReadInt32();
      imageTransparency = filer.ReadBoolean();
      brightness = (sbyte)filer.ReadInt32();
      contrast = (sbyte)filer.ReadInt32();
      fade = (sbyte)filer.ReadInt32();
      clipBoundaryType = (ClipBoundaryType)filer.ReadInt32();
      clipBoundary.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        clipBoundary.Add(filer.ReadPoint2d());
      return ErrorStatus.OK;
    }
  }
}
