// Stand-in for Teigha.DatabaseServices.DBText of the Teigha .NET engine (TD_Mgd): a line of text in a text style,
// placed at its position (and alignment point) in the plane of its normal. Its extents need the style's font, which
// the stand-in doesn't have (eNotApplicable).
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Keeps the placement, look and string of a single line of text as plain fields, writes and
  /// reads them with the filer in one fixed order, and always draws the text from its position,
  /// whatever its alignment modes, unlike Teigha, which places justified text by its alignment
  /// point.
  /// </summary>
  public class DBText : Entity
  {
    private Point3d position;
    private Point3d alignmentPoint;
    private Vector3d normal = Vector3d.ZAxis;
    private double height;
    private double widthFactor = 1;
    private double rotation;
    private double oblique;
    private double thickness;
    private string textString = "";
    private ObjectId textStyleId;
    private TextHorizontalMode horizontalMode = TextHorizontalMode.TextLeft;
    private TextVerticalMode verticalMode = TextVerticalMode.TextBase;

    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public Point3d AlignmentPoint
    {
      get { return alignmentPoint; }
      set { alignmentPoint = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public double Height
    {
      get { return height; }
      set { height = value; }
    }

    public double WidthFactor
    {
      get { return widthFactor; }
      set { widthFactor = value; }
    }

    public double Rotation
    {
      get { return rotation; }
      set { rotation = value; }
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

    public string TextString
    {
      get { return textString; }
      set { textString = value; }
    }

    public ObjectId TextStyleId
    {
      get { return textStyleId; }
      set { textStyleId = value; }
    }

    public TextHorizontalMode HorizontalMode
    {
      get { return horizontalMode; }
      set { horizontalMode = value; }
    }

    public TextVerticalMode VerticalMode
    {
      get { return verticalMode; }
      set { verticalMode = value; }
    }

    public bool IsDefaultAlignment
    {
      get { return horizontalMode == TextHorizontalMode.TextLeft && verticalMode == TextVerticalMode.TextBase; }
    }

    // Text of the default alignment stands at its position; placing other text at its alignment point needs its
    // width, which needs the style's font.
    public void AdjustAlignment(Database alignmentDatabase)
    {
      if (!IsDefaultAlignment)
        throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      if (textStyleId.IsNull)
        textStyleId = database.Textstyle;
    }

    /// <summary>
    /// Only the position, alignment point and normal move here; height, width factor, rotation and
    /// oblique stay as they are, unlike Teigha, where a transform that scales or rotates also
    /// changes the text's height and rotation.
    /// </summary>
    public override void TransformBy(Matrix3d transform)
    {
      position = position.TransformBy(transform);
      alignmentPoint = alignmentPoint.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
    }

    // Along the X axis of its plane (the arbitrary axis rule), turned by its rotation.
    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      Vector3d direction = (Matrix3d.PlaneToWorld(normal) * Vector3d.XAxis).RotateBy(rotation, normal);
      geometry.Text(position, normal, direction, height, widthFactor, oblique, textString);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(position);
      filer.WritePoint3d(alignmentPoint);
      filer.WriteVector3d(normal);
      filer.WriteDouble(height);
      filer.WriteDouble(widthFactor);
      filer.WriteDouble(rotation);
      filer.WriteDouble(oblique);
      filer.WriteDouble(thickness);
      filer.WriteString(textString);
      filer.WriteHardPointerId(textStyleId);
      filer.WriteInt32((int)horizontalMode);
      filer.WriteInt32((int)verticalMode);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      position = filer.ReadPoint3d();
      alignmentPoint = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      height = filer.ReadDouble();
      widthFactor = filer.ReadDouble();
      rotation = filer.ReadDouble();
      oblique = filer.ReadDouble();
      thickness = filer.ReadDouble();
      textString = filer.ReadString();
      textStyleId = filer.ReadHardPointerId();
      horizontalMode = (TextHorizontalMode)filer.ReadInt32();
      verticalMode = (TextVerticalMode)filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }
}
