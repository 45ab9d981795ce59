// Stand-in for Teigha.DatabaseServices.TextStyleTable and TextStyleTableRecord of the Teigha .NET engine (TD_Mgd):
// the text styles (and shape files), with their font files, TrueType font and sizes.
using Teigha.GraphicsInterface;

namespace Teigha.DatabaseServices
{
  public sealed class TextStyleTable : SymbolTable
  {
    internal TextStyleTable()
      : base(typeof(TextStyleTableRecord))
    {
    }
  }

  public sealed class TextStyleTableRecord : SymbolTableRecord
  {
    private double textSize;
    private double xScale = 1;
    private double priorSize = 0.2;
    private double obliquingAngle;
    private string fileName = "";
    private string bigFontFileName = "";
    private bool isVertical;
    private bool isShapeFile;
    private byte flagBits;
    private FontDescriptor font = new FontDescriptor("", false, false, 0, 0);

    public double TextSize
    {
      get { return textSize; }
      set { textSize = value; }
    }

    public double XScale
    {
      get { return xScale; }
      set { xScale = value; }
    }

    public double PriorSize
    {
      get { return priorSize; }
      set { priorSize = value; }
    }

    public double ObliquingAngle
    {
      get { return obliquingAngle; }
      set { obliquingAngle = value; }
    }

    public string FileName
    {
      get { return fileName; }
      set { fileName = value; }
    }

    public string BigFontFileName
    {
      get { return bigFontFileName; }
      set { bigFontFileName = value; }
    }

    public bool IsVertical
    {
      get { return isVertical; }
      set { isVertical = value; }
    }

    public bool IsShapeFile
    {
      get { return isShapeFile; }
      set { isShapeFile = value; }
    }

    // Bit 2 mirrors the text backwards, bit 4 upside down.
    public byte FlagBits
    {
      get { return flagBits; }
      set { flagBits = value; }
    }

    public FontDescriptor Font
    {
      get { return font; }
      set { font = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteDouble(textSize);
      filer.WriteDouble(xScale);
      filer.WriteDouble(priorSize);
      filer.WriteDouble(obliquingAngle);
      filer.WriteString(fileName);
      filer.WriteString(bigFontFileName);
      filer.WriteBoolean(isVertical);
      filer.WriteBoolean(isShapeFile);
      filer.WriteByte(flagBits);
      filer.WriteString(font.TypeFace);
      filer.WriteBoolean(font.Bold);
      filer.WriteBoolean(font.Italic);
      filer.WriteInt32(font.CharacterSet);
      filer.WriteInt32(font.PitchAndFamily);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      textSize = filer.ReadDouble();
      xScale = filer.ReadDouble();
      priorSize = filer.ReadDouble();
      obliquingAngle = filer.ReadDouble();
      fileName = filer.ReadString();
      bigFontFileName = filer.ReadString();
      isVertical = filer.ReadBoolean();
      isShapeFile = filer.ReadBoolean();
      flagBits = filer.ReadByte();
      font = new FontDescriptor(filer.ReadString(), filer.ReadBoolean(), filer.ReadBoolean(), filer.ReadInt32(),
        filer.ReadInt32());
      return Runtime.ErrorStatus.OK;
    }
  }
}
