// Stand-in for Teigha.GraphicsInterface.MaterialRefractionComponent of the Teigha .NET engine (TD_Mgd): a material's
// refraction channel: its index and map (a value).
namespace Teigha.GraphicsInterface
{
  public class MaterialRefractionComponent
  {
    public MaterialRefractionComponent(double index, MaterialMap map)
    {
      Index = index;
      Map = map;
    }

    public double Index { get; }

    public MaterialMap Map { get; }

    public override bool Equals(object obj)
    {
      return obj is MaterialRefractionComponent c && c.Index == Index && Equals(c.Map, Map);
    }

    public override int GetHashCode()
    {
      return Index.GetHashCode() ^ (Map == null ? 0 : Map.GetHashCode());
    }
  }
}
