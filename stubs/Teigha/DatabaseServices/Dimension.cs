// Stand-in for Teigha.DatabaseServices.Dimension, its kinds and CenterMarkType of the Teigha .NET engine (TD_Mgd):
// rotated, aligned, arc, diametric, radial, large radial, two-line and three-point angular and ordinate dimensions. A
// dimension keeps its defining points (in a kind's slots), its text, text position and style, its arrows (as a style
// keeps them, see DimStyleTableRecord), and the numbers that set it (rotation, oblique angle, leader length, ...). A
// new dimension without a style takes the database's current one. The measurement is what the points give: the
// distance between the extension line points along the dimension line's direction (rotated), or along their own
// (aligned), and the radius from the center to the chord point (radial); the stand-in measures no other kind
// (eNotApplicable). The block that draws a dimension is computed by the engine from its style, which the stand-in
// doesn't do.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum CenterMarkType
  {
    Mark = 0,
    Line = 1,
    None = 2,
  }

  public abstract class Dimension : Entity
  {
    // The kind's defining points and numbers, by slot.
    internal Point3d[] points;
    internal double[] numbers;
    private Point3d textPosition;
    private Vector3d normal = Vector3d.ZAxis;
    private bool usingDefaultTextPosition = true;
    private string dimensionText = "";
    private ObjectId dimensionStyle;
    private ObjectId dimblk;
    private ObjectId dimblk1;
    private ObjectId dimblk2;
    private ObjectId dimldrblk;

    internal Dimension(int pointCount, int numberCount)
    {
      points = new Point3d[pointCount];
      numbers = new double[numberCount];
    }

    internal Dimension(int numberCount, string dimensionText, ObjectId dimensionStyle, params Point3d[] points)
      : this(points.Length, numberCount)
    {
      this.points = points;
      DimensionText = dimensionText;
      this.dimensionStyle = dimensionStyle;
    }

    public string DimensionText
    {
      get { return dimensionText; }
      set { dimensionText = value ?? ""; }
    }

    public ObjectId DimensionStyle
    {
      get { return dimensionStyle; }
      set { dimensionStyle = value; }
    }

    public string DimensionStyleName
    {
      get { return dimensionStyle.Target is SymbolTableRecord style ? style.Name : ""; }
    }

    public Point3d TextPosition
    {
      get { return textPosition; }
      set
      {
        textPosition = value;
        usingDefaultTextPosition = false;
      }
    }

    public bool UsingDefaultTextPosition
    {
      get { return usingDefaultTextPosition; }
      set { usingDefaultTextPosition = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public virtual double Measurement
    {
      get { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public ObjectId Dimblk
    {
      get { return dimblk; }
      set { dimblk = value; }
    }

    public ObjectId Dimblk1
    {
      get { return dimblk1; }
      set { dimblk1 = value; }
    }

    public ObjectId Dimblk2
    {
      get { return dimblk2; }
      set { dimblk2 = value; }
    }

    public string Dimblks
    {
      get { return DimStyleTableRecord.ArrowName(dimblk); }
      set { dimblk = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimblk1s
    {
      get { return DimStyleTableRecord.ArrowName(dimblk1); }
      set { dimblk1 = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimblk2s
    {
      get { return DimStyleTableRecord.ArrowName(dimblk2); }
      set { dimblk2 = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimldrblks
    {
      get { return DimStyleTableRecord.ArrowName(dimldrblk); }
      set { dimldrblk = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      if (dimensionStyle.IsNull)
        dimensionStyle = database.Dimstyle;
    }

    public override void TransformBy(Matrix3d transform)
    {
      for (int i = 0; i < points.Length; i++)
        points[i] = points[i].TransformBy(transform);
      textPosition = textPosition.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      foreach (Point3d point in points)
        filer.WritePoint3d(point);
      foreach (double number in numbers)
        filer.WriteDouble(number);
      filer.WritePoint3d(textPosition);
      filer.WriteVector3d(normal);
      filer.WriteBoolean(usingDefaultTextPosition);
      filer.WriteString(dimensionText);
      filer.WriteHardPointerId(dimensionStyle);
      filer.WriteHardPointerId(dimblk);
      filer.WriteHardPointerId(dimblk1);
      filer.WriteHardPointerId(dimblk2);
      filer.WriteHardPointerId(dimldrblk);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      for (int i = 0; i < points.Length; i++)
        points[i] = filer.ReadPoint3d();
      for (int i = 0; i < numbers.Length; i++)
        numbers[i] = filer.ReadDouble();
      textPosition = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      usingDefaultTextPosition = filer.ReadBoolean();
      dimensionText = filer.ReadString();
      dimensionStyle = filer.ReadHardPointerId();
      dimblk = filer.ReadHardPointerId();
      dimblk1 = filer.ReadHardPointerId();
      dimblk2 = filer.ReadHardPointerId();
      dimldrblk = filer.ReadHardPointerId();
      return ErrorStatus.OK;
    }
  }

  // Its dimension line at its rotation, its extension lines at its oblique angle.
  public class RotatedDimension : Dimension
  {
    public RotatedDimension()
      : base(3, 2)
    {
    }

    public RotatedDimension(double rotation, Point3d xLine1Point, Point3d xLine2Point, Point3d dimLinePoint, string dimText,
      ObjectId dimStyle)
      : base(2, dimText, dimStyle, xLine1Point, xLine2Point, dimLinePoint)
    {
      Rotation = rotation;
    }

    public Point3d XLine1Point
    {
      get { return points[0]; }
      set { points[0] = value; }
    }

    public Point3d XLine2Point
    {
      get { return points[1]; }
      set { points[1] = value; }
    }

    public Point3d DimLinePoint
    {
      get { return points[2]; }
      set { points[2] = value; }
    }

    public double Rotation
    {
      get { return numbers[0]; }
      set { numbers[0] = value; }
    }

    public double Oblique
    {
      get { return numbers[1]; }
      set { numbers[1] = value; }
    }

    public override double Measurement
    {
      get
      {
        return Math.Abs((XLine2Point - XLine1Point).DotProduct(new Vector3d(Math.Cos(Rotation), Math.Sin(Rotation), 0)));
      }
    }
  }

  public class AlignedDimension : Dimension
  {
    public AlignedDimension()
      : base(3, 1)
    {
    }

    public AlignedDimension(Point3d xLine1Point, Point3d xLine2Point, Point3d dimLinePoint, string dimText, ObjectId dimStyle)
      : base(1, dimText, dimStyle, xLine1Point, xLine2Point, dimLinePoint)
    {
    }

    public Point3d XLine1Point
    {
      get { return points[0]; }
      set { points[0] = value; }
    }

    public Point3d XLine2Point
    {
      get { return points[1]; }
      set { points[1] = value; }
    }

    public Point3d DimLinePoint
    {
      get { return points[2]; }
      set { points[2] = value; }
    }

    public override double Measurement
    {
      get { return XLine1Point.DistanceTo(XLine2Point); }
    }
  }

  // Measures the arc about its center between its extension lines, drawn through its arc point.
  public class ArcDimension : Dimension
  {
    public ArcDimension()
      : base(6, 5)
    {
    }

    public ArcDimension(Point3d centerPoint, Point3d xLine1Point, Point3d xLine2Point, Point3d arcPoint, string dimText,
      ObjectId dimStyle)
      : base(5, dimText, dimStyle, centerPoint, xLine1Point, xLine2Point, arcPoint, new Point3d(), new Point3d())
    {
    }

    public Point3d CenterPoint
    {
      get { return points[0]; }
      set { points[0] = value; }
    }

    public Point3d XLine1Point
    {
      get { return points[1]; }
      set { points[1] = value; }
    }

    public Point3d XLine2Point
    {
      get { return points[2]; }
      set { points[2] = value; }
    }

    public Point3d ArcPoint
    {
      get { return points[3]; }
      set { points[3] = value; }
    }

    public Point3d Leader1Point
    {
      get { return points[4]; }
      set { points[4] = value; }
    }

    public Point3d Leader2Point
    {
      get { return points[5]; }
      set { points[5] = value; }
    }

    public bool HasLeader
    {
      get { return numbers[0] != 0; }
      set { numbers[0] = value ? 1 : 0; }
    }

    public bool IsPartial
    {
      get { return numbers[1] != 0; }
      set { numbers[1] = value ? 1 : 0; }
    }

    public double ArcStartParam
    {
      get { return numbers[2]; }
      set { numbers[2] = value; }
    }

    public double ArcEndParam
    {
      get { return numbers[3]; }
      set { numbers[3] = value; }
    }

    public int ArcSymbolType
    {
      get { return (int)numbers[4]; }
      set { numbers[4] = value; }
    }
  }

  public class DiametricDimension : Dimension
  {
    public DiametricDimension()
      : base(2, 1)
    {
    }

    public DiametricDimension(Point3d chordPoint, Point3d farChordPoint, double leaderLength, string dimText, ObjectId dimStyle)
      : base(1, dimText, dimStyle, chordPoint, farChordPoint)
    {
      numbers[0] = leaderLength;
    }
  }

  public class RadialDimension : Dimension
  {
    public RadialDimension()
      : base(2, 1)
    {
    }

    public RadialDimension(Point3d center, Point3d chordPoint, double leaderLength, string dimText, ObjectId dimStyle)
      : base(1, dimText, dimStyle, center, chordPoint)
    {
      numbers[0] = leaderLength;
    }

    // The center mark's size, and whether it is a mark, lines or none, follow from DIMCEN; the stand-in's styles keep
    // none, so it is the default drawing's (a mark of 0.09).
    private const double Dimcen = 0.09;

    public Point3d Center
    {
      get { return points[0]; }
      set { points[0] = value; }
    }

    public Point3d ChordPoint
    {
      get { return points[1]; }
      set { points[1] = value; }
    }

    public double LeaderLength
    {
      get { return numbers[0]; }
      set { numbers[0] = value; }
    }

    public double CenterMarkSize
    {
      get { return Math.Abs(Dimcen); }
    }

    public CenterMarkType CenterMarkType
    {
      get { return Dimcen > 0 ? CenterMarkType.Mark : Dimcen < 0 ? CenterMarkType.Line : CenterMarkType.None; }
    }

    public override double Measurement
    {
      get { return Center.DistanceTo(ChordPoint); }
    }
  }

  // A radius with a jogged dimension line from its override center.
  public class RadialDimensionLarge : Dimension
  {
    public RadialDimensionLarge()
      : base(4, 1)
    {
    }

    public RadialDimensionLarge(Point3d center, Point3d chordPoint, Point3d overrideCenter, Point3d jogPoint, double jogAngle,
      string dimText, ObjectId dimStyle)
      : base(1, dimText, dimStyle, center, chordPoint, overrideCenter, jogPoint)
    {
      JogAngle = jogAngle;
    }

    public Point3d Center
    {
      get { return points[0]; }
      set { points[0] = value; }
    }

    public Point3d ChordPoint
    {
      get { return points[1]; }
      set { points[1] = value; }
    }

    public Point3d OverrideCenter
    {
      get { return points[2]; }
      set { points[2] = value; }
    }

    public Point3d JogPoint
    {
      get { return points[3]; }
      set { points[3] = value; }
    }

    public double JogAngle
    {
      get { return numbers[0]; }
      set { numbers[0] = value; }
    }
  }

  // The angle between two lines, each from its start to its end, drawn through its arc point.
  public class LineAngularDimension2 : Dimension
  {
    public LineAngularDimension2()
      : base(5, 0)
    {
    }

    public LineAngularDimension2(Point3d xLine1Start, Point3d xLine1End, Point3d xLine2Start, Point3d xLine2End,
      Point3d arcPoint, string dimText, ObjectId dimStyle)
      : base(0, dimText, dimStyle, xLine1Start, xLine1End, xLine2Start, xLine2End, arcPoint)
    {
    }

    public Point3d XLine1Start
    {
      get { return points[0]; }
      set { points[0] = value; }
    }

    public Point3d XLine1End
    {
      get { return points[1]; }
      set { points[1] = value; }
    }

    public Point3d XLine2Start
    {
      get { return points[2]; }
      set { points[2] = value; }
    }

    public Point3d XLine2End
    {
      get { return points[3]; }
      set { points[3] = value; }
    }

    public Point3d ArcPoint
    {
      get { return points[4]; }
      set { points[4] = value; }
    }
  }

  public class Point3AngularDimension : Dimension
  {
    public Point3AngularDimension()
      : base(4, 0)
    {
    }

    public Point3AngularDimension(Point3d centerPoint, Point3d xLine1Point, Point3d xLine2Point, Point3d arcPoint,
      string dimText, ObjectId dimStyle)
      : base(0, dimText, dimStyle, centerPoint, xLine1Point, xLine2Point, arcPoint)
    {
    }
  }

  // The X or Y distance of its defining point from its origin.
  public class OrdinateDimension : Dimension
  {
    public OrdinateDimension()
      : base(3, 1)
    {
    }

    public OrdinateDimension(bool useXAxis, Point3d definingPoint, Point3d leaderEndPoint, string dimText, ObjectId dimStyle)
      : base(1, dimText, dimStyle, definingPoint, leaderEndPoint, new Point3d())
    {
      UsingXAxis = useXAxis;
    }

    public Point3d DefiningPoint
    {
      get { return points[0]; }
      set { points[0] = value; }
    }

    public Point3d LeaderEndPoint
    {
      get { return points[1]; }
      set { points[1] = value; }
    }

    public Point3d Origin
    {
      get { return points[2]; }
      set { points[2] = value; }
    }

    public bool UsingXAxis
    {
      get { return numbers[0] != 0; }
      set { numbers[0] = value ? 1 : 0; }
    }

    public bool UsingYAxis
    {
      get { return !UsingXAxis; }
      set { UsingXAxis = !value; }
    }
  }
}
