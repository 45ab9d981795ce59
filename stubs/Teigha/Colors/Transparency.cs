// Stand-in for Teigha.Colors.Transparency of the Teigha .NET engine (TD_Mgd): a transparency by its alpha (0 clear,
// 255 opaque).
namespace Teigha.Colors
{
  public struct Transparency
  {
    public Transparency(byte alpha)
    {
      Alpha = alpha;
    }

    public byte Alpha { get; }

    public override string ToString()
    {
      return Alpha.ToString();
    }
  }
}
