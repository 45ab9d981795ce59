// Stand-in for Teigha.GraphicsInterface.MaterialMap of the Teigha .NET engine (TD_Mgd): a map of a material's
// channel: where it comes from (a file, the scene, a procedure), its file, texture, blend factor, mapper and filter.
// Maps are values: two are equal when all of these are.
namespace Teigha.GraphicsInterface
{
  public class MaterialMap : Runtime.RXObject
  {
    public MaterialMap()
      : this(Source.File, "", null, 1, new Mapper(), MapFilter.Default)
    {
    }

    public MaterialMap(Source source, MaterialTexture texture, double blendFactor, Mapper mapper)
      : this(source, "", texture, blendFactor, mapper, MapFilter.Default)
    {
    }

    public MaterialMap(Source source, MaterialTexture texture, double blendFactor, Mapper mapper, MapFilter filter)
      : this(source, "", texture, blendFactor, mapper, filter)
    {
    }

    public MaterialMap(Source source, string sourceFileName, MaterialTexture texture, double blendFactor, Mapper mapper)
      : this(source, sourceFileName, texture, blendFactor, mapper, MapFilter.Default)
    {
    }

    internal MaterialMap(Source source, string sourceFileName, MaterialTexture texture, double blendFactor, Mapper mapper,
      MapFilter filter)
    {
      Source = source;
      SourceFileName = sourceFileName;
      Texture = texture;
      BlendFactor = blendFactor;
      Mapper = mapper;
      Filter = filter;
    }

    public Source Source { get; }

    public string SourceFileName { get; }

    public MaterialTexture Texture { get; }

    public double BlendFactor { get; }

    public Mapper Mapper { get; }

    public MapFilter Filter { get; }

    public override bool Equals(object obj)
    {
      return obj is MaterialMap m && m.Source == Source && m.SourceFileName == SourceFileName && m.Texture == Texture
        && m.BlendFactor == BlendFactor && Equals(m.Mapper, Mapper) && m.Filter == Filter;
    }

    public override int GetHashCode()
    {
      return (int)Source * 31 + SourceFileName.GetHashCode() + BlendFactor.GetHashCode();
    }

    public static bool operator ==(MaterialMap a, MaterialMap b)
    {
      return Equals(a, b);
    }

    public static bool operator !=(MaterialMap a, MaterialMap b)
    {
      return !Equals(a, b);
    }
  }
}
