// Stand-in for Teigha.Colors.EntityColor of the Teigha .NET engine (TD_Mgd): the plain color value that the rendering
// settings (backgrounds, materials) keep: a method with an ACI index or red, green and blue.
namespace Teigha.Colors
{
  public struct EntityColor
  {
    private readonly ColorMethod method;
    private readonly int value;

    public EntityColor(ColorMethod colorMethod)
    {
      method = colorMethod;
      value = colorMethod == ColorMethod.ByLayer ? 256 : 0;
    }

    public EntityColor(byte red, byte green, byte blue)
    {
      method = ColorMethod.ByColor;
      value = (red << 16) | (green << 8) | blue;
    }

    public ColorMethod ColorMethod
    {
      get { return method; }
    }

    public byte Red
    {
      get { return (byte)(value >> 16); }
    }

    public byte Green
    {
      get { return (byte)(value >> 8); }
    }

    public byte Blue
    {
      get { return (byte)value; }
    }

    // The method and value as one number, as the stand-in's drawing file keeps them.
    internal long Packed
    {
      get { return ((long)method << 32) | (uint)value; }
    }

    internal static EntityColor FromPacked(long packed)
    {
      return new EntityColor((ColorMethod)(packed >> 32), (int)(packed & 0xffffffff));
    }

    private EntityColor(ColorMethod method, int value)
    {
      this.method = method;
      this.value = value;
    }

    public override string ToString()
    {
      return method == ColorMethod.ByColor ? string.Format("{0},{1},{2}", Red, Green, Blue) : method.ToString();
    }
  }
}
