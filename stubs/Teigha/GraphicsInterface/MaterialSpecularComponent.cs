// Stand-in for Teigha.GraphicsInterface.MaterialSpecularComponent of the Teigha .NET engine (TD_Mgd): a material's
// specular channel: its color, map and gloss (a value).
namespace Teigha.GraphicsInterface
{
  public class MaterialSpecularComponent
  {
    public MaterialSpecularComponent(MaterialColor color, MaterialMap map, double gloss)
    {
      Color = color;
      Map = map;
      Gloss = gloss;
    }

    public MaterialColor Color { get; }

    public MaterialMap Map { get; }

    public double Gloss { get; }

    public override bool Equals(object obj)
    {
      return obj is MaterialSpecularComponent c && Equals(c.Color, Color) && Equals(c.Map, Map) && c.Gloss == Gloss;
    }

    public override int GetHashCode()
    {
      return (Color == null ? 0 : Color.GetHashCode()) ^ (Map == null ? 0 : Map.GetHashCode()) ^ Gloss.GetHashCode();
    }
  }
}
