// Stand-in for Teigha.DatabaseServices.MText, MTextFragment and the enumerations of multiline text of the Teigha .NET
// engine (TD_Mgd): text of several lines and paragraphs in a box at its location, its contents holding the format
// codes (MText.WidthChange, ...). The entity keeps what is set: box, text height, line spacing (its distance is the
// factor times 5/3 of the text height), direction (turned by the rotation in the plane of the normal), background
// and columns; Text is the contents without their format codes. Laying the text out (actual size, bounding points,
// fragments, ascent and descent) needs the style's font, spelling a dictionary, and reading RTF into the contents
// the engine's RTF converter, which the stand-in doesn't have (eNotApplicable).
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum AttachmentPoint
  {
    TopLeft = 1,
    TopCenter = 2,
    TopRight = 3,
    MiddleLeft = 4,
    MiddleCenter = 5,
    MiddleRight = 6,
    BottomLeft = 7,
    BottomCenter = 8,
    BottomRight = 9,
  }

  public enum FlowDirection
  {
    LeftToRight = 1,
  }

  public enum LineSpacingStyle
  {
    AtLeast = 1,
    Exactly = 2,
  }

  public enum ColumnType
  {
    NoColumns = 0,
    StaticColumns = 1,
    DynamicColumns = 2,
  }

  public enum MTextFragmentCallbackStatus
  {
    Terminate = 0,
    Continue = 1,
  }

  public delegate MTextFragmentCallbackStatus MTextFragmentCallback(MTextFragment fragment, object userData);

  // A run of text in one format, as laying out the text gives it (ExplodeFragments); the stand-in makes none.
  public class MTextFragment
  {
    public Point3d Location { get; }

    public Vector3d Normal { get; }

    public Vector3d Direction { get; }

    public string Text { get; }

    public string TrueTypeFont { get; }

    public string ShxFont { get; }

    public string BigFont { get; }

    public bool Bold { get; }

    public bool Italic { get; }

    public bool Underlined { get; }

    public bool Overlined { get; }

    public bool LineBreak { get; }

    public bool NewParagraph { get; }

    public string StackTop { get; }

    public string StackBottom { get; }

    public Color Color { get; }

    public double ObliqueAngle { get; }

    public double TrackingFactor { get; }

    public double WidthFactor { get; }

    public Point3d[] Extents { get; }

    public Point3d[] GetOverLinePoints()
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public Point3d[] GetUnderLinePoints()
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }
  }

  public class MText : Entity
  {
    public const string AlignChange = "\\A";
    public const string BlockBegin = "{";
    public const string BlockEnd = "}";
    public const string ColorChange = "\\C";
    public const string FontChange = "\\F";
    public const string HeightChange = "\\H";
    public const string LineBreak = "\\P";
    public const string NonBreakSpace = "\\~";
    public const string ObliqueChange = "\\Q";
    public const string OverlineOff = "\\o";
    public const string OverlineOn = "\\O";
    public const string ParagraphBreak = "\\P";
    public const string StackStart = "\\S";
    public const string TrackChange = "\\T";
    public const string UnderlineOff = "\\l";
    public const string UnderlineOn = "\\L";
    public const string WidthChange = "\\W";

    private string contents = "";
    private Point3d location;
    private Vector3d normal = Vector3d.ZAxis;
    private double rotation;
    private double width;
    private double height;
    private double textHeight;
    private ObjectId textStyleId;
    private AttachmentPoint attachment = AttachmentPoint.TopLeft;
    private FlowDirection flowDirection = FlowDirection.LeftToRight;
    private LineSpacingStyle lineSpacingStyle = LineSpacingStyle.AtLeast;
    private double lineSpacingFactor = 1;
    private bool backgroundFill;
    private Color backgroundFillColor = new Color();
    private double backgroundScaleFactor = 1.5;
    private Transparency backgroundTransparency;
    private bool useBackgroundColor;
    private ColumnType columnType = ColumnType.NoColumns;
    private int columnCount;
    private double columnWidth;
    private double columnGutterWidth;
    private bool columnFlowReversed;
    private bool columnAutoHeight = true;
    private List<double> columnHeights = new List<double>();

    public string Contents
    {
      get { return contents; }
      set { contents = value; }
    }

    // The contents without format codes, paragraphs on lines of their own.
    public string Text
    {
      get
      {
        // Only the codes in this pattern are removed, so a stack (\S...;) stays in the text with
        // its code, and an escaped brace loses the brace but keeps its backslash (\{ gives \),
        // whereas the engine's plain text drops the stack code and keeps escaped braces and
        // backslashes as characters.
        string text = Regex.Replace(contents, @"\\[ACFfHQTWp][^;]*;|\\[LlOoKk]|[{}]", "");
        return text.Replace(ParagraphBreak, Environment.NewLine).Replace(NonBreakSpace, " ");
      }
    }

    public Point3d Location
    {
      get { return location; }
      set { location = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public double Rotation
    {
      get { return rotation; }
      set { rotation = value; }
    }

    // The X axis of the plane of the normal (the arbitrary axis rule) turned by the rotation.
    public Vector3d Direction
    {
      get { return (Matrix3d.PlaneToWorld(normal) * Vector3d.XAxis).RotateBy(rotation, normal); }
      set { rotation = (Matrix3d.PlaneToWorld(normal) * Vector3d.XAxis).GetAngleTo(value.OrthoProjectTo(normal), normal); }
    }

    public double Width
    {
      get { return width; }
      set { width = value; }
    }

    public double Height
    {
      get { return height; }
      set { height = value; }
    }

    public double TextHeight
    {
      get { return textHeight; }
      set { textHeight = value; }
    }

    public ObjectId TextStyleId
    {
      get { return textStyleId; }
      set { textStyleId = value; }
    }

    public string TextStyleName
    {
      get { return textStyleId.Target is SymbolTableRecord style ? style.Name : ""; }
    }

    public AttachmentPoint Attachment
    {
      get { return attachment; }
      set { attachment = value; }
    }

    // The engine moves the location so that the text stays where it is; the stand-in lays out no text, so the
    // attachment point alone changes.
    public void SetAttachmentMovingLocation(AttachmentPoint value)
    {
      attachment = value;
    }

    public FlowDirection FlowDirection
    {
      get { return flowDirection; }
      set { flowDirection = value; }
    }

    public LineSpacingStyle LineSpacingStyle
    {
      get { return lineSpacingStyle; }
      set { lineSpacingStyle = value; }
    }

    /// <summary>
    /// Any factor is stored here, including one derived through LineSpaceDistance, whereas the
    /// engine accepts only factors from 0.25 to 4 and throws eInvalidInput for others.
    /// </summary>
    public double LineSpacingFactor
    {
      get { return lineSpacingFactor; }
      set { lineSpacingFactor = value; }
    }

    // Text of no height has no factor to a distance (eInvalidInput).
    public double LineSpaceDistance
    {
      get { return lineSpacingFactor * textHeight * 5 / 3; }
      set
      {
        if (textHeight == 0)
          throw new Runtime.Exception(ErrorStatus.InvalidInput);
        lineSpacingFactor = value / (textHeight * 5 / 3);
      }
    }

    public bool BackgroundFill
    {
      get { return backgroundFill; }
      set { backgroundFill = value; }
    }

    public Color BackgroundFillColor
    {
      get { return backgroundFillColor; }
      set { backgroundFillColor = value; }
    }

    public double BackgroundScaleFactor
    {
      get { return backgroundScaleFactor; }
      set { backgroundScaleFactor = value; }
    }

    public Transparency BackgroundTransparency
    {
      get { return backgroundTransparency; }
      set { backgroundTransparency = value; }
    }

    public bool UseBackgroundColor
    {
      get { return useBackgroundColor; }
      set { useBackgroundColor = value; }
    }

    public ColumnType ColumnType
    {
      get { return columnType; }
      set { columnType = value; }
    }

    public int ColumnCount
    {
      get { return columnCount; }
      set { columnCount = value; }
    }

    public double ColumnWidth
    {
      get { return columnWidth; }
      set { columnWidth = value; }
    }

    public double ColumnGutterWidth
    {
      get { return columnGutterWidth; }
      set { columnGutterWidth = value; }
    }

    public bool ColumnFlowReversed
    {
      get { return columnFlowReversed; }
      set { columnFlowReversed = value; }
    }

    public bool ColumnAutoHeight
    {
      get { return columnAutoHeight; }
      set { columnAutoHeight = value; }
    }

    public void SetStaticColumns(double width, double gutter, int count)
    {
      columnType = ColumnType.StaticColumns;
      columnWidth = width;
      columnGutterWidth = gutter;
      columnCount = count;
    }

    public void SetDynamicColumns(double width, double gutter, bool autoHeight)
    {
      columnType = ColumnType.DynamicColumns;
      columnWidth = width;
      columnGutterWidth = gutter;
      columnAutoHeight = autoHeight;
    }

    // The height of a column of dynamic columns of manual height.
    public void SetColumnHeight(int index, double value)
    {
      while (columnHeights.Count <= index)
        columnHeights.Add(0);
      columnHeights[index] = value;
    }

    public double GetColumnHeight(int index)
    {
      if (index < 0 || index >= columnHeights.Count)
        throw new Runtime.Exception(ErrorStatus.InvalidIndex);
      return columnHeights[index];
    }

    public double ActualHeight
    {
      get { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public double ActualWidth
    {
      get { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public double Ascent
    {
      get { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public double Descent
    {
      get { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public Point3dCollection GetBoundingPoints()
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public void ExplodeFragments(MTextFragmentCallback fragmentCallback, object userData)
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public int SetContentsRtf(string rtfString)
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public int CorrectSpelling()
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      if (textStyleId.IsNull)
        textStyleId = database.Textstyle;
    }

    /// <summary>
    /// Only the location, normal and direction follow the transform here; the text height and the
    /// box's width and height keep their values, so a scaling matrix does not resize the text,
    /// whereas the engine scales them with the transform.
    /// </summary>
    public override void TransformBy(Matrix3d transform)
    {
      Vector3d direction = Direction.TransformBy(transform);
      location = location.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
      Direction = direction;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(contents);
      filer.WritePoint3d(location);
      filer.WriteVector3d(normal);
      filer.WriteDouble(rotation);
      filer.WriteDouble(width);
      filer.WriteDouble(height);
      filer.WriteDouble(textHeight);
      filer.WriteHardPointerId(textStyleId);
      filer.WriteInt32((int)attachment);
      filer.WriteInt32((int)flowDirection);
      filer.WriteInt32((int)lineSpacingStyle);
      filer.WriteDouble(lineSpacingFactor);
      filer.WriteBoolean(backgroundFill);
      filer.WriteInt64(backgroundFillColor.Packed);
      filer.WriteDouble(backgroundScaleFactor);
      filer.WriteByte(backgroundTransparency.Alpha);
      filer.WriteBoolean(useBackgroundColor);
      filer.WriteInt32((int)columnType);
      filer.WriteInt32(columnCount);
      filer.WriteDouble(columnWidth);
      filer.WriteDouble(columnGutterWidth);
      filer.WriteBoolean(columnFlowReversed);
      filer.WriteBoolean(columnAutoHeight);
      filer.WriteInt32(columnHeights.Count);
      foreach (double columnHeight in columnHeights)
        filer.WriteDouble(columnHeight);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      contents = filer.ReadString();
      location = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      rotation = filer.ReadDouble();
      width = filer.ReadDouble();
      height = filer.ReadDouble();
      textHeight = filer.ReadDouble();
      textStyleId = filer.ReadHardPointerId();
      attachment = (AttachmentPoint)filer.ReadInt32();
      flowDirection = (FlowDirection)filer.ReadInt32();
      lineSpacingStyle = (LineSpacingStyle)filer.ReadInt32();
      lineSpacingFactor = filer.ReadDouble();
      backgroundFill = filer.ReadBoolean();
      backgroundFillColor = Color.FromPacked(filer.ReadInt64());
      backgroundScaleFactor = filer.ReadDouble();
      backgroundTransparency = new Transparency(filer.ReadByte());
      useBackgroundColor = filer.ReadBoolean();
      columnType = (ColumnType)filer.ReadInt32();
      columnCount = filer.ReadInt32();
      columnWidth = filer.ReadDouble();
      columnGutterWidth = filer.ReadDouble();
      columnFlowReversed = filer.ReadBoolean();
      columnAutoHeight = filer.ReadBoolean();
      columnHeights = new List<double>();
      for (int i = filer.ReadInt32(); i > 0; i--)
        columnHeights.Add(filer.ReadDouble());
      return ErrorStatus.OK;
    }
  }
}
