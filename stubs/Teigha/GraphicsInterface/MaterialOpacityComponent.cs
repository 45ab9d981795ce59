// Stand-in for Teigha.GraphicsInterface.MaterialOpacityComponent of the Teigha .NET engine (TD_Mgd): a material's
// opacity channel: its percentage and map (a value).
namespace Teigha.GraphicsInterface
{
  public class MaterialOpacityComponent
  {
    public MaterialOpacityComponent(double percentage, MaterialMap map)
    {
      Percentage = percentage;
      Map = map;
    }

    public double Percentage { get; }

    public MaterialMap Map { get; }

    public override bool Equals(object obj)
    {
      return obj is MaterialOpacityComponent c && c.Percentage == Percentage && Equals(c.Map, Map);
    }

    public override int GetHashCode()
    {
      return Percentage.GetHashCode() ^ (Map == null ? 0 : Map.GetHashCode());
    }
  }
}
