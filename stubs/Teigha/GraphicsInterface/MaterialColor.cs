// Stand-in for Teigha.GraphicsInterface.MaterialColor of the Teigha .NET engine (TD_Mgd): the color of a material's
// channel: the current color (Inherit) or its own (Override), with a factor. Colors are values.
using Teigha.Colors;

namespace Teigha.GraphicsInterface
{
  public class MaterialColor : Runtime.RXObject
  {
    public MaterialColor()
      : this(Method.Inherit, 1, new EntityColor(ColorMethod.ByLayer))
    {
    }

    public MaterialColor(Method method, double factor, EntityColor color)
    {
      Method = method;
      Factor = factor;
      Color = color;
    }

    public Method Method { get; }

    public double Factor { get; }

    public EntityColor Color { get; }

    public override bool Equals(object obj)
    {
      return obj is MaterialColor c && c.Method == Method && c.Factor == Factor && c.Color.Equals(Color);
    }

    public override int GetHashCode()
    {
      return (int)Method * 31 + Factor.GetHashCode() + Color.GetHashCode();
    }
  }
}
