// Stand-in for Teigha.GraphicsInterface.MaterialNormalMapComponent of the Teigha .NET engine (TD_Mgd): a material's
// normal map: its map, method and strength (a value).
namespace Teigha.GraphicsInterface
{
  public class MaterialNormalMapComponent
  {
    public MaterialNormalMapComponent(MaterialMap map, NormalMapMethod method, double strength)
    {
      Map = map;
      Method = method;
      Strength = strength;
    }

    public MaterialMap Map { get; }

    public NormalMapMethod Method { get; }

    public double Strength { get; }

    public override bool Equals(object obj)
    {
      return obj is MaterialNormalMapComponent c && Equals(c.Map, Map) && c.Method == Method && c.Strength == Strength;
    }

    public override int GetHashCode()
    {
      return (Map == null ? 0 : Map.GetHashCode()) ^ Method.GetHashCode() ^ Strength.GetHashCode();
    }
  }
}
