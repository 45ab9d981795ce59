// Stand-in for Teigha.DatabaseServices.Dimension, its kinds and CenterMarkType of the Teigha .NET engine (TD_Mgd):
// rotated, aligned, arc, diametric, radial, large radial, two-line and three-point angular and ordinate dimensions. A
// dimension keeps its defining points and numbers (rotation, oblique angle, leader length, ...) in its kind's slots,
// its text (where "<>" stands for the measurement), text position and dimension style; the dimension variables
// (Dimasz, Dimtxt, the arrows Dimblk..., ...) it sets override its style's. A new dimension without a style takes the
// database's current one. It measures its points (Measurement, by its kind: the distance between the extension line
// points along the dimension line's direction (rotated) or their own (aligned), the radius, the diameter, the angle
// at the center of a three-point angular dimension); the stand-in measures no other kind (eNotApplicable).
// FormatMeasurement writes a measurement as the variables say (units, decimals, rounding, zero suppression,
// separator, prefix and suffix, alternate units). The lines, arrows and text of a dimension are a block that the
// engine's dimension module (RecomputeDimBlock) makes, which the stand-in can't load: RecomputeDimensionBlock throws
// eNotApplicable and a dimension has no block of its own.
using System;
using System.Globalization;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  // What a radial dimension draws at its center (DIMCEN: above zero a mark, below zero center lines, zero nothing).
  public enum CenterMarkType
  {
    Mark = 0,
    Line = 1,
    None = 2,
  }

  public abstract class Dimension : Entity
  {
    // The kind's defining points and numbers, by slot; the points in the order DimAssocPointType names them, first
    // extension line point first (an association moves them: DimAssoc.UpdateDimension).
    internal Point3d[] points;
    internal double[] numbers;
    private readonly DimensionVariables overrides = new DimensionVariables();
    private ObjectId dimensionStyle;
    private string dimensionText = "";
    private Point3d textPosition;
    private bool usingDefaultTextPosition = true;
    private double textRotation;
    private double horizontalRotation;
    private Vector3d normal = Vector3d.ZAxis;
    private double elevation;
    private AttachmentPoint textAttachment = AttachmentPoint.MiddleCenter;
    private double textLineSpacingFactor = 1;
    private LineSpacingStyle textLineSpacingStyle = LineSpacingStyle.AtLeast;
    private bool dynamicDimension;
    private Point3d dimBlockPosition;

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

    private DimStyleTableRecord Style
    {
      get { return dimensionStyle.Target as DimStyleTableRecord; }
    }

    // The dimension's own value, else its style's, else the Standard style's.
    internal T Get<T>(string name)
    {
      if (overrides.TryGet(name, out object value))
        return DimensionVariables.As<T>(value);
      return Style != null ? Style.Get<T>(name) : DimensionVariables.As<T>(DimensionVariables.Default(name));
    }

    // Sets the dimension's own value; the scale, the text height and the extension of the dimension line can't be
    // negative, nor the text height zero.
    internal void Set(string name, object value)
    {
      if ((name == "DIMSCALE" || name == "DIMDLE") && Convert.ToDouble(value) < 0)
        throw new Runtime.Exception(ErrorStatus.MustBeNonNegative);
      if (name == "DIMTXT" && Convert.ToDouble(value) <= 0)
        throw new Runtime.Exception(ErrorStatus.MustBePositive);
      overrides.Put(name, value);
    }

    public ObjectId DimensionStyle
    {
      get { return dimensionStyle; }
      set { dimensionStyle = value; }
    }

    public string DimensionStyleName
    {
      get { return Style == null ? "" : Style.Name; }
      set
      {
        Database names = database ?? HostApplicationServices.WorkingDatabase;
        dimensionStyle = ((DimStyleTable)names.DimStyleTableId.Resolve())[value];
      }
    }

    public string DimensionText
    {
      get { return dimensionText; }
      set { dimensionText = value ?? ""; }
    }

    // Set, the text is no longer at its default position.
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

    public double TextRotation
    {
      get { return textRotation; }
      set { textRotation = value; }
    }

    public double HorizontalRotation
    {
      get { return horizontalRotation; }
      set { horizontalRotation = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public double Elevation
    {
      get { return elevation; }
      set { elevation = value; }
    }

    public AttachmentPoint TextAttachment
    {
      get { return textAttachment; }
      set { textAttachment = value; }
    }

    public double TextLineSpacingFactor
    {
      get { return textLineSpacingFactor; }
      set { textLineSpacingFactor = value; }
    }

    public LineSpacingStyle TextLineSpacingStyle
    {
      get { return textLineSpacingStyle; }
      set { textLineSpacingStyle = value; }
    }

    public bool DynamicDimension
    {
      get { return dynamicDimension; }
      set { dynamicDimension = value; }
    }

    // The block of the dimension's lines, arrows and text, which the stand-in doesn't make.
    public ObjectId DimBlockId
    {
      get { return ObjectId.Null; }
    }

    public Point3d DimBlockPosition
    {
      get { return dimBlockPosition; }
    }

    public void RecomputeDimensionBlock(bool forceUpdate)
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable, "eNotApplicable: a dimension's block is made by the "
        + "dimension module of the Teigha engine (RecomputeDimBlock), which the stand-in can't load");
    }

    // The measurement: a length, or an angle in radians.
    public virtual double Measurement
    {
      get { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    internal virtual bool IsAngular
    {
      get { return false; }
    }

    public ObjectId TextStyleId
    {
      get { return Get<ObjectId>("DIMTXSTY"); }
      set { Set("DIMTXSTY", value); }
    }

    public int Dimadec { get { return Get<int>("DIMADEC"); } set { Set("DIMADEC", value); } }

    public bool Dimalt { get { return Get<bool>("DIMALT"); } set { Set("DIMALT", value); } }

    public int Dimaltd { get { return Get<int>("DIMALTD"); } set { Set("DIMALTD", value); } }

    public double Dimaltf { get { return Get<double>("DIMALTF"); } set { Set("DIMALTF", value); } }

    public double Dimaltrnd { get { return Get<double>("DIMALTRND"); } set { Set("DIMALTRND", value); } }

    public int Dimalttd { get { return Get<int>("DIMALTTD"); } set { Set("DIMALTTD", value); } }

    public short Dimalttz { get { return Get<short>("DIMALTTZ"); } set { Set("DIMALTTZ", value); } }

    public int Dimaltu { get { return Get<int>("DIMALTU"); } set { Set("DIMALTU", value); } }

    public short Dimaltz { get { return Get<short>("DIMALTZ"); } set { Set("DIMALTZ", value); } }

    public string Dimapost { get { return Get<string>("DIMAPOST"); } set { Set("DIMAPOST", value); } }

    public int Dimarcsym { get { return Get<int>("DIMARCSYM"); } set { Set("DIMARCSYM", value); } }

    public double Dimasz { get { return Get<double>("DIMASZ"); } set { Set("DIMASZ", value); } }

    public int Dimatfit { get { return Get<int>("DIMATFIT"); } set { Set("DIMATFIT", value); } }

    public int Dimaunit { get { return Get<int>("DIMAUNIT"); } set { Set("DIMAUNIT", value); } }

    public short Dimazin { get { return Get<short>("DIMAZIN"); } set { Set("DIMAZIN", value); } }

    public double Dimcen { get { return Get<double>("DIMCEN"); } set { Set("DIMCEN", value); } }

    public Color Dimclrd { get { return Get<Color>("DIMCLRD"); } set { Set("DIMCLRD", value); } }

    public Color Dimclre { get { return Get<Color>("DIMCLRE"); } set { Set("DIMCLRE", value); } }

    public Color Dimclrt { get { return Get<Color>("DIMCLRT"); } set { Set("DIMCLRT", value); } }

    public int Dimdec { get { return Get<int>("DIMDEC"); } set { Set("DIMDEC", value); } }

    public double Dimdle { get { return Get<double>("DIMDLE"); } set { Set("DIMDLE", value); } }

    public double Dimdli { get { return Get<double>("DIMDLI"); } set { Set("DIMDLI", value); } }

    public char Dimdsep { get { return Get<char>("DIMDSEP"); } set { Set("DIMDSEP", value); } }

    public double Dimexe { get { return Get<double>("DIMEXE"); } set { Set("DIMEXE", value); } }

    public double Dimexo { get { return Get<double>("DIMEXO"); } set { Set("DIMEXO", value); } }

    public int Dimfrac { get { return Get<int>("DIMFRAC"); } set { Set("DIMFRAC", value); } }

    public double Dimfxlen { get { return Get<double>("DIMFXL"); } set { Set("DIMFXL", value); } }

    public bool DimfxlenOn { get { return Get<bool>("DIMFXLON"); } set { Set("DIMFXLON", value); } }

    public double Dimgap { get { return Get<double>("DIMGAP"); } set { Set("DIMGAP", value); } }

    public double Dimjogang { get { return Get<double>("DIMJOGANG"); } set { Set("DIMJOGANG", value); } }

    public int Dimjust { get { return Get<int>("DIMJUST"); } set { Set("DIMJUST", value); } }

    public double Dimlfac { get { return Get<double>("DIMLFAC"); } set { Set("DIMLFAC", value); } }

    public bool Dimlim { get { return Get<bool>("DIMLIM"); } set { Set("DIMLIM", value); } }

    public ObjectId Dimltex1 { get { return Get<ObjectId>("DIMLTEX1"); } set { Set("DIMLTEX1", value); } }

    public ObjectId Dimltex2 { get { return Get<ObjectId>("DIMLTEX2"); } set { Set("DIMLTEX2", value); } }

    public ObjectId Dimltype { get { return Get<ObjectId>("DIMLTYPE"); } set { Set("DIMLTYPE", value); } }

    public int Dimlunit { get { return Get<int>("DIMLUNIT"); } set { Set("DIMLUNIT", value); } }

    public LineWeight Dimlwd { get { return Get<LineWeight>("DIMLWD"); } set { Set("DIMLWD", value); } }

    public LineWeight Dimlwe { get { return Get<LineWeight>("DIMLWE"); } set { Set("DIMLWE", value); } }

    public string Dimpost { get { return Get<string>("DIMPOST"); } set { Set("DIMPOST", value); } }

    public double Dimrnd { get { return Get<double>("DIMRND"); } set { Set("DIMRND", value); } }

    public bool Dimsah { get { return Get<bool>("DIMSAH"); } set { Set("DIMSAH", value); } }

    // The arrows, as blocks or by name (see DimStyleTableRecord).
    public ObjectId Dimblk { get { return Get<ObjectId>("DIMBLK"); } set { Set("DIMBLK", value); } }

    public ObjectId Dimblk1 { get { return Get<ObjectId>("DIMBLK1"); } set { Set("DIMBLK1", value); } }

    public ObjectId Dimblk2 { get { return Get<ObjectId>("DIMBLK2"); } set { Set("DIMBLK2", value); } }

    public string Dimblks
    {
      get { return DimStyleTableRecord.ArrowName(Dimblk); }
      set { Dimblk = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimblk1s
    {
      get { return DimStyleTableRecord.ArrowName(Dimblk1); }
      set { Dimblk1 = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimblk2s
    {
      get { return DimStyleTableRecord.ArrowName(Dimblk2); }
      set { Dimblk2 = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimldrblks
    {
      get { return DimStyleTableRecord.ArrowName(Get<ObjectId>("DIMLDRBLK")); }
      set { Set("DIMLDRBLK", DimStyleTableRecord.ArrowBlock(database, value)); }
    }

    public double Dimscale { get { return Get<double>("DIMSCALE"); } set { Set("DIMSCALE", value); } }

    public bool Dimsd1 { get { return Get<bool>("DIMSD1"); } set { Set("DIMSD1", value); } }

    public bool Dimsd2 { get { return Get<bool>("DIMSD2"); } set { Set("DIMSD2", value); } }

    public bool Dimse1 { get { return Get<bool>("DIMSE1"); } set { Set("DIMSE1", value); } }

    public bool Dimse2 { get { return Get<bool>("DIMSE2"); } set { Set("DIMSE2", value); } }

    public bool Dimsoxd { get { return Get<bool>("DIMSOXD"); } set { Set("DIMSOXD", value); } }

    public int Dimtad { get { return Get<int>("DIMTAD"); } set { Set("DIMTAD", value); } }

    public int Dimtdec { get { return Get<int>("DIMTDEC"); } set { Set("DIMTDEC", value); } }

    public double Dimtfac { get { return Get<double>("DIMTFAC"); } set { Set("DIMTFAC", value); } }

    public int Dimtfill { get { return Get<int>("DIMTFILL"); } set { Set("DIMTFILL", value); } }

    public Color Dimtfillclr { get { return Get<Color>("DIMTFILLCLR"); } set { Set("DIMTFILLCLR", value); } }

    public bool Dimtih { get { return Get<bool>("DIMTIH"); } set { Set("DIMTIH", value); } }

    public bool Dimtix { get { return Get<bool>("DIMTIX"); } set { Set("DIMTIX", value); } }

    public double Dimtm { get { return Get<double>("DIMTM"); } set { Set("DIMTM", value); } }

    public int Dimtmove { get { return Get<int>("DIMTMOVE"); } set { Set("DIMTMOVE", value); } }

    public bool Dimtofl { get { return Get<bool>("DIMTOFL"); } set { Set("DIMTOFL", value); } }

    public bool Dimtoh { get { return Get<bool>("DIMTOH"); } set { Set("DIMTOH", value); } }

    public bool Dimtol { get { return Get<bool>("DIMTOL"); } set { Set("DIMTOL", value); } }

    public int Dimtolj { get { return Get<int>("DIMTOLJ"); } set { Set("DIMTOLJ", value); } }

    public double Dimtp { get { return Get<double>("DIMTP"); } set { Set("DIMTP", value); } }

    public double Dimtsz { get { return Get<double>("DIMTSZ"); } set { Set("DIMTSZ", value); } }

    public double Dimtvp { get { return Get<double>("DIMTVP"); } set { Set("DIMTVP", value); } }

    public double Dimtxt { get { return Get<double>("DIMTXT"); } set { Set("DIMTXT", value); } }

    public short Dimtzin { get { return Get<short>("DIMTZIN"); } set { Set("DIMTZIN", value); } }

    public bool Dimupt { get { return Get<bool>("DIMUPT"); } set { Set("DIMUPT", value); } }

    public short Dimzin { get { return Get<short>("DIMZIN"); } set { Set("DIMZIN", value); } }

    // The text before and after the measurement's place ("<>", "[]" for the alternate units) in a post string.
    private static string Before(string post, string place)
    {
      int at = post.IndexOf(place, StringComparison.Ordinal);
      return at < 0 ? "" : post.Substring(0, at);
    }

    private static string After(string post, string place)
    {
      int at = post.IndexOf(place, StringComparison.Ordinal);
      return at < 0 ? post : post.Substring(at + place.Length);
    }

    public string Prefix
    {
      get { return Before(Dimpost, "<>"); }
      set { Dimpost = value + "<>" + Suffix; }
    }

    public string Suffix
    {
      get { return After(Dimpost, "<>"); }
      set { Dimpost = Prefix + "<>" + value; }
    }

    public string AlternatePrefix
    {
      get { return Before(Dimapost, "[]"); }
      set { Dimapost = value + "[]" + AlternateSuffix; }
    }

    public string AlternateSuffix
    {
      get { return After(Dimapost, "[]"); }
      set { Dimapost = AlternatePrefix + "[]" + value; }
    }

    // The zero suppression of a variable: bits 1 and 2 say which of zero feet and zero inches show (0 neither, 1
    // both, 2 zero feet, 3 zero inches), 4 suppresses leading zeros, 8 trailing zeros.
    private bool ZeroFlag(string name, int bit)
    {
      return (Get<short>(name) & bit) != 0;
    }

    private void SetZeroFlag(string name, int bit, bool value)
    {
      int flags = Get<short>(name);
      Set(name, (short)(value ? flags | bit : flags & ~bit));
    }

    private bool ZeroFeetSuppressed(string name)
    {
      int feetInches = Get<short>(name) & 3;
      return feetInches == 0 || feetInches == 3;
    }

    private bool ZeroInchesSuppressed(string name)
    {
      int feetInches = Get<short>(name) & 3;
      return feetInches == 0 || feetInches == 2;
    }

    private void SetFeetInches(string name, bool suppressFeet, bool suppressInches)
    {
      int feetInches = suppressFeet ? (suppressInches ? 0 : 3) : (suppressInches ? 2 : 1);
      Set(name, (short)((Get<short>(name) & ~3) | feetInches));
    }

    public bool SuppressLeadingZeros { get { return ZeroFlag("DIMZIN", 4); } set { SetZeroFlag("DIMZIN", 4, value); } }

    public bool SuppressTrailingZeros { get { return ZeroFlag("DIMZIN", 8); } set { SetZeroFlag("DIMZIN", 8, value); } }

    public bool AltSuppressLeadingZeros { get { return ZeroFlag("DIMALTZ", 4); } set { SetZeroFlag("DIMALTZ", 4, value); } }

    public bool AltSuppressTrailingZeros { get { return ZeroFlag("DIMALTZ", 8); } set { SetZeroFlag("DIMALTZ", 8, value); } }

    public bool ToleranceSuppressLeadingZeros { get { return ZeroFlag("DIMTZIN", 4); } set { SetZeroFlag("DIMTZIN", 4, value); } }

    public bool ToleranceSuppressTrailingZeros { get { return ZeroFlag("DIMTZIN", 8); } set { SetZeroFlag("DIMTZIN", 8, value); } }

    public bool AltToleranceSuppressLeadingZeros { get { return ZeroFlag("DIMALTTZ", 4); } set { SetZeroFlag("DIMALTTZ", 4, value); } }

    public bool AltToleranceSuppressTrailingZeros { get { return ZeroFlag("DIMALTTZ", 8); } set { SetZeroFlag("DIMALTTZ", 8, value); } }

    // DIMAZIN: 1 suppresses leading zeros of angles, 2 trailing ones.
    public bool SuppressAngularLeadingZeros { get { return ZeroFlag("DIMAZIN", 1); } set { SetZeroFlag("DIMAZIN", 1, value); } }

    public bool SuppressAngularTrailingZeros { get { return ZeroFlag("DIMAZIN", 2); } set { SetZeroFlag("DIMAZIN", 2, value); } }

    public bool SuppressZeroFeet
    {
      get { return ZeroFeetSuppressed("DIMZIN"); }
      set { SetFeetInches("DIMZIN", value, ZeroInchesSuppressed("DIMZIN")); }
    }

    public bool SuppressZeroInches
    {
      get { return ZeroInchesSuppressed("DIMZIN"); }
      set { SetFeetInches("DIMZIN", ZeroFeetSuppressed("DIMZIN"), value); }
    }

    public bool AltSuppressZeroFeet
    {
      get { return ZeroFeetSuppressed("DIMALTZ"); }
      set { SetFeetInches("DIMALTZ", value, ZeroInchesSuppressed("DIMALTZ")); }
    }

    public bool AltSuppressZeroInches
    {
      get { return ZeroInchesSuppressed("DIMALTZ"); }
      set { SetFeetInches("DIMALTZ", ZeroFeetSuppressed("DIMALTZ"), value); }
    }

    public bool ToleranceSuppressZeroFeet
    {
      get { return ZeroFeetSuppressed("DIMTZIN"); }
      set { SetFeetInches("DIMTZIN", value, ZeroInchesSuppressed("DIMTZIN")); }
    }

    public bool ToleranceSuppressZeroInches
    {
      get { return ZeroInchesSuppressed("DIMTZIN"); }
      set { SetFeetInches("DIMTZIN", ZeroFeetSuppressed("DIMTZIN"), value); }
    }

    public bool AltToleranceSuppressZeroFeet
    {
      get { return ZeroFeetSuppressed("DIMALTTZ"); }
      set { SetFeetInches("DIMALTTZ", value, ZeroInchesSuppressed("DIMALTTZ")); }
    }

    public bool AltToleranceSuppressZeroInches
    {
      get { return ZeroInchesSuppressed("DIMALTTZ"); }
      set { SetFeetInches("DIMALTTZ", ZeroFeetSuppressed("DIMALTTZ"), value); }
    }

    // A number with its decimals, rounded, its leading and trailing zeros suppressed as the flags say.
    private string Number(double value, int decimals, double round, bool leading, bool trailing, char separator,
      bool scientific)
    {
      if (round > 0)
        value = Math.Round(value / round) * round;
      string text = value.ToString((scientific ? "E" : "F") + Math.Max(0, decimals), CultureInfo.InvariantCulture);
      if (trailing && !scientific && text.Contains("."))
        text = text.TrimEnd('0').TrimEnd('.');
      if (leading && text.StartsWith("0.", StringComparison.Ordinal))
        text = text.Substring(1);
      else if (leading && text.StartsWith("-0.", StringComparison.Ordinal))
        text = "-" + text.Substring(2);
      return text.Replace('.', separator);
    }

    // An angle in the angular units (0 degrees, 1 degrees minutes seconds, 2 gradians, 3 radians) with their marks.
    private string Angle(double radians)
    {
      int decimals = Dimadec < 0 ? Dimdec : Dimadec;
      bool leading = SuppressAngularLeadingZeros, trailing = SuppressAngularTrailingZeros;
      double degrees = radians * 180 / Math.PI;
      switch (Dimaunit)
      {
        case 1:
          int whole = (int)degrees, minutes = (int)((degrees - whole) * 60);
          double seconds = ((degrees - whole) * 60 - minutes) * 60;
          return whole + "%%d" + minutes + "'" + Number(seconds, decimals, 0, leading, trailing, Dimdsep, false) + "\"";
        case 2:
          return Number(radians * 200 / Math.PI, decimals, 0, leading, trailing, Dimdsep, false) + "g";
        case 3:
          return Number(radians, decimals, 0, leading, trailing, Dimdsep, false) + "r";
        default:
          return Number(degrees, decimals, 0, leading, trailing, Dimdsep, false) + "%%d";
      }
    }

    // The measurement as the dimension shows it, put in the text given in place of "<>" (the text is the measurement
    // where it has no "<>" and is empty).
    public string FormatMeasurement(double measurement, string dimensionText)
    {
      string value;
      if (IsAngular)
        value = Angle(measurement);
      else
      {
        double length = measurement * Dimlfac;
        value = Number(length, Dimdec, Dimrnd, SuppressLeadingZeros, SuppressTrailingZeros, Dimdsep, Dimlunit == 1);
        if (Dimalt)
          value += " [" + AlternatePrefix + Number(length * Dimaltf, Dimaltd, Dimaltrnd, AltSuppressLeadingZeros,
            AltSuppressTrailingZeros, Dimdsep, Dimaltu == 1) + AlternateSuffix + "]";
      }
      value = Prefix + value + Suffix;
      if (string.IsNullOrEmpty(dimensionText))
        return value;
      return dimensionText.Replace("<>", value);
    }

    // The dimension variables of its style with its own over them, as a record of no database.
    public DimStyleTableRecord GetDimstyleData()
    {
      DimStyleTableRecord data = new DimStyleTableRecord();
      if (Style != null)
      {
        data.Name = Style.Name;
        data.Variables.CopyFrom(Style.Variables);
      }
      foreach (System.Collections.Generic.KeyValuePair<string, object> value in overrides.Set)
        data.Variables.Put(value.Key, value.Value);
      return data;
    }

    // Takes the variables the record sets as the dimension's own.
    public void SetDimstyleData(DimStyleTableRecord data)
    {
      foreach (System.Collections.Generic.KeyValuePair<string, object> value in data.Variables.Set)
        overrides.Put(value.Key, value.Value);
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
      dimBlockPosition = dimBlockPosition.TransformBy(transform);
      normal = normal.TransformBy(transform).GetNormal();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(dimensionStyle);
      filer.WriteString(dimensionText);
      filer.WritePoint3d(textPosition);
      filer.WriteBoolean(usingDefaultTextPosition);
      filer.WriteDouble(textRotation);
      filer.WriteDouble(horizontalRotation);
      filer.WriteVector3d(normal);
      filer.WriteDouble(elevation);
      filer.WriteInt32((int)textAttachment);
      filer.WriteDouble(textLineSpacingFactor);
      filer.WriteInt32((int)textLineSpacingStyle);
      filer.WriteBoolean(dynamicDimension);
      filer.WritePoint3d(dimBlockPosition);
      overrides.Write(filer);
      foreach (Point3d point in points)
        filer.WritePoint3d(point);
      foreach (double number in numbers)
        filer.WriteDouble(number);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      dimensionStyle = filer.ReadHardPointerId();
      dimensionText = filer.ReadString();
      textPosition = filer.ReadPoint3d();
      usingDefaultTextPosition = filer.ReadBoolean();
      textRotation = filer.ReadDouble();
      horizontalRotation = filer.ReadDouble();
      normal = filer.ReadVector3d();
      elevation = filer.ReadDouble();
      textAttachment = (AttachmentPoint)filer.ReadInt32();
      textLineSpacingFactor = filer.ReadDouble();
      textLineSpacingStyle = (LineSpacingStyle)filer.ReadInt32();
      dynamicDimension = filer.ReadBoolean();
      dimBlockPosition = filer.ReadPoint3d();
      overrides.Read(filer);
      for (int i = 0; i < points.Length; i++)
        points[i] = filer.ReadPoint3d();
      for (int i = 0; i < numbers.Length; i++)
        numbers[i] = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }


  // Its dimension line at its rotation (in the plane of its normal), its extension lines at its oblique angle; it
  // measures the distance between its extension line points along the dimension line.
  public class RotatedDimension : Dimension
  {
    public RotatedDimension()
      : base(3, 2)
    {
    }

    public RotatedDimension(double rotation, Point3d xLine1Point, Point3d xLine2Point, Point3d dimLinePoint,
      string dimText, ObjectId dimStyle)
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

    // The angle of the extension lines from the perpendicular of the dimension line.
    public double Oblique
    {
      get { return numbers[1]; }
      set { numbers[1] = value; }
    }

    public override double Measurement
    {
      get
      {
        Matrix3d ecs = Matrix3d.PlaneToWorld(Normal);
        Vector3d direction = Math.Cos(Rotation) * (ecs * Vector3d.XAxis)
          + Math.Sin(Rotation) * (ecs * Vector3d.YAxis);
        return Math.Abs((XLine2Point - XLine1Point).DotProduct(direction));
      }
    }
  }

  // Along the line between its two extension line points; it measures their distance.
  public class AlignedDimension : Dimension
  {
    public AlignedDimension()
      : base(3, 1)
    {
    }

    public AlignedDimension(Point3d xLine1Point, Point3d xLine2Point, Point3d dimLinePoint, string dimText,
      ObjectId dimStyle)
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

    // The angle of the extension lines from the perpendicular of the dimension line.
    public double Oblique
    {
      get { return numbers[0]; }
      set { numbers[0] = value; }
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

  // The diameter of a circle or arc between two opposite chord points, with the length of the leader; it measures their
  // distance.
  public class DiametricDimension : Dimension
  {
    public DiametricDimension()
      : base(2, 1)
    {
    }

    public DiametricDimension(Point3d chordPoint, Point3d farChordPoint, double leaderLength, string dimText,
      ObjectId dimStyle)
      : base(1, dimText, dimStyle, chordPoint, farChordPoint)
    {
      LeaderLength = leaderLength;
    }

    public Point3d ChordPoint
    {
      get { return points[0]; }
      set { points[0] = value; }
    }

    public Point3d FarChordPoint
    {
      get { return points[1]; }
      set { points[1] = value; }
    }

    public double LeaderLength
    {
      get { return numbers[0]; }
      set { numbers[0] = value; }
    }

    public override double Measurement
    {
      get { return ChordPoint.DistanceTo(FarChordPoint); }
    }
  }

  // The radius of a circle or arc, from its center to the chord point, with the length of the leader; it measures the
  // radius. Its center mark follows DIMCEN (its size the absolute value).
  public class RadialDimension : Dimension
  {
    public RadialDimension()
      : base(2, 1)
    {
    }

    public RadialDimension(Point3d center, Point3d chordPoint, double leaderLength, string dimText, ObjectId dimStyle)
      : base(1, dimText, dimStyle, center, chordPoint)
    {
      LeaderLength = leaderLength;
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

    public RadialDimensionLarge(Point3d center, Point3d chordPoint, Point3d overrideCenter, Point3d jogPoint,
      double jogAngle, string dimText, ObjectId dimStyle)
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

    internal override bool IsAngular
    {
      get { return true; }
    }
  }

  // The angle at its center point between the lines to its two extension line points, on the side of its arc point; it
  // measures that angle (radians).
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

    internal override bool IsAngular
    {
      get { return true; }
    }

    // The angle between the lines, or its complement to a full turn where the arc point lies outside it.
    public override double Measurement
    {
      get
      {
        Vector3d first = XLine1Point - CenterPoint, second = XLine2Point - CenterPoint, arc = ArcPoint - CenterPoint;
        if (first.IsZeroLength() || second.IsZeroLength())
          return 0;
        double angle = first.GetAngleTo(second);
        if (arc.IsZeroLength())
          return angle;
        bool inside = Math.Abs(first.GetAngleTo(arc) + arc.GetAngleTo(second) - angle) <= 1e-9;
        return inside ? angle : 2 * Math.PI - angle;
      }
    }
  }

  // The X or Y distance of its defining point from its origin.
  public class OrdinateDimension : Dimension
  {
    public OrdinateDimension()
      : base(3, 1)
    {
    }

    public OrdinateDimension(bool useXAxis, Point3d definingPoint, Point3d leaderEndPoint, string dimText,
      ObjectId dimStyle)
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
