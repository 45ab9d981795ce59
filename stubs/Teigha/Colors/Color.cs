// Stand-in for Teigha.Colors.Color of the Teigha .NET engine (TD_Mgd): a color as an entity or a style carries it,
// by layer, by block, by an index of the AutoCAD color index (ACI) or by its red, green and blue.
using System;

namespace Teigha.Colors
{
  public sealed class Color : Runtime.RXObject
  {
    private readonly ColorMethod method;
    // The ACI index, or the red, green and blue as 0xRRGGBB.
    private readonly int value;

    public Color()
      : this(ColorMethod.ByLayer, 256)
    {
    }

    private Color(ColorMethod method, int value)
    {
      this.method = method;
      this.value = value;
    }

    public static Color FromRgb(byte red, byte green, byte blue)
    {
      return new Color(ColorMethod.ByColor, (red << 16) | (green << 8) | blue);
    }

    public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex)
    {
      switch (colorMethod)
      {
        case ColorMethod.ByLayer:
          return new Color(colorMethod, 256);
        case ColorMethod.ByBlock:
          return new Color(colorMethod, 0);
        case ColorMethod.ByAci:
        case ColorMethod.ByPen:
        case ColorMethod.Foreground:
        case ColorMethod.None:
          return new Color(colorMethod, colorIndex);
        default:
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput);
      }
    }

    public ColorMethod ColorMethod
    {
      get { return method; }
    }

    // The ACI index: 256 by layer, 0 by block; for a true color, the index nearest to it is not kept: -1.
    public short ColorIndex
    {
      get { return (short)(method == ColorMethod.ByColor ? -1 : value); }
    }

    public byte Red
    {
      get { return (byte)(method == ColorMethod.ByColor ? value >> 16 : 0); }
    }

    public byte Green
    {
      get { return (byte)(method == ColorMethod.ByColor ? value >> 8 : 0); }
    }

    public byte Blue
    {
      get { return (byte)(method == ColorMethod.ByColor ? value : 0); }
    }

    public bool IsByLayer
    {
      get { return method == ColorMethod.ByLayer; }
    }

    public bool IsByBlock
    {
      get { return method == ColorMethod.ByBlock; }
    }

    public bool IsByAci
    {
      get { return method == ColorMethod.ByAci; }
    }

    public bool IsByColor
    {
      get { return method == ColorMethod.ByColor; }
    }

    // The method and value as one number, as the stand-in's drawing file keeps them.
    internal long Packed
    {
      get { return ((long)method << 32) | (uint)value; }
    }

    internal static Color FromPacked(long packed)
    {
      return new Color((ColorMethod)(packed >> 32), (int)(packed & 0xffffffff));
    }

    public override bool Equals(object obj)
    {
      return obj is Color c && c.method == method && c.value == value;
    }

    public override int GetHashCode()
    {
      return ((int)method * 397) ^ value;
    }

    public static bool operator ==(Color a, Color b)
    {
      return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
    }

    public static bool operator !=(Color a, Color b)
    {
      return !(a == b);
    }

    public override string ToString()
    {
      switch (method)
      {
        case ColorMethod.ByLayer:
          return "BYLAYER";
        case ColorMethod.ByBlock:
          return "BYBLOCK";
        case ColorMethod.ByColor:
          return String.Format("{0},{1},{2}", Red, Green, Blue);
        case ColorMethod.None:
          return "NONE";
        default:
          return value.ToString();
      }
    }
  }
}
