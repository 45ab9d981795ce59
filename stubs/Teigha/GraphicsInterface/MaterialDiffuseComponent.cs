// Stand-in for Teigha.GraphicsInterface.MaterialDiffuseComponent of the Teigha .NET engine (TD_Mgd): a material's
// diffuse channel: its color and map (a value).
namespace Teigha.GraphicsInterface
{
  public class MaterialDiffuseComponent
  {
    public MaterialDiffuseComponent(MaterialColor color, MaterialMap map)
    {
      Color = color;
      Map = map;
    }

    public MaterialColor Color { get; }

    public MaterialMap Map { get; }

    public override bool Equals(object obj)
    {
      return obj is MaterialDiffuseComponent c && Equals(c.Color, Color) && Equals(c.Map, Map);
    }

    public override int GetHashCode()
    {
      return (Color == null ? 0 : Color.GetHashCode()) ^ (Map == null ? 0 : Map.GetHashCode());
    }
  }
}
