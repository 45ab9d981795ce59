// Stand-in for Teigha.DatabaseServices.Shape of the Teigha .NET engine (TD_Mgd): a shape of a shape file, by its
// number, drawn with a text style that names the file. The shapes' names are read from the shape file, which the
// stand-in doesn't load: a shape has no name.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Shape : Entity
  {
    private Point3d position;
    private Vector3d normal = Vector3d.ZAxis;
    private double size;
    private double rotation;
    private double widthFactor = 1;
    private double oblique;
    private double thickness;
    private int shapeNumber;
    private ObjectId styleId;

    public Shape()
    {
    }

    public Shape(Point3d position, double size, double rotation, double widthFactor)
    {
      this.position = position;
      this.size = size;
      this.rotation = rotation;
      this.widthFactor = widthFactor;
    }

    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public double Size
    {
      get { return size; }
      set { size = value; }
    }

    public double Rotation
    {
      get { return rotation; }
      set { rotation = value; }
    }

    public double WidthFactor
    {
      get { return widthFactor; }
      set { widthFactor = value; }
    }

    public double Oblique
    {
      get { return oblique; }
      set { oblique = value; }
    }

    public double Thickness
    {
      get { return thickness; }
      set { thickness = value; }
    }

    public int ShapeNumber
    {
      get { return shapeNumber; }
      set { shapeNumber = value; }
    }

    // The text style of the shape file.
    public ObjectId StyleId
    {
      get { return styleId; }
      set { styleId = value; }
    }

    public ObjectId ShapeIndex
    {
      get { return styleId; }
    }

    public string Name
    {
      get { return ""; }
    }

    public override void TransformBy(Matrix3d transform)
    {
      // Only the position and normal move in this stub, so a scaling or rotating matrix leaves
      // size and rotation as they were, whereas the engine's shape also scales its size and turns
      // its rotation with the transform.
      position = position.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(position);
      filer.WriteVector3d(normal);
      filer.WriteDouble(size);
      filer.WriteDouble(rotation);
      filer.WriteDouble(widthFactor);
      filer.WriteDouble(oblique);
      filer.WriteDouble(thickness);
      filer.WriteInt32(shapeNumber);
      filer.WriteHardPointerId(styleId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      position = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      size = filer.ReadDouble();
      rotation = filer.ReadDouble();
      widthFactor = filer.ReadDouble();
      oblique = filer.ReadDouble();
      thickness = filer.ReadDouble();
      shapeNumber = filer.ReadInt32();
      styleId = filer.ReadHardPointerId();
      return ErrorStatus.OK;
    }
  }
}
