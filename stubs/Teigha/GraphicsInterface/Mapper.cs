// Stand-in for Teigha.GraphicsInterface.Mapper of the Teigha .NET engine (TD_Mgd): how a material's map is laid on
// an object: the projection, the tiling along U and V, the automatic transform and the map's own transform. Two
// mappers are equal when all of these are.
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  public class Mapper : Runtime.RXObject
  {
    public Mapper()
      : this(Projection.Planar, Tiling.Tile, Tiling.Tile, AutoTransform.None, Matrix3d.Identity)
    {
    }

    public Mapper(Projection projection, Tiling uTiling, Tiling vTiling, AutoTransform autoTransform, Matrix3d transform)
    {
      Projection = projection;
      UTiling = uTiling;
      VTiling = vTiling;
      AutoTransform = autoTransform;
      Transform = transform;
    }

    public Projection Projection { get; set; }

    public Tiling UTiling { get; set; }

    public Tiling VTiling { get; set; }

    public AutoTransform AutoTransform { get; set; }

    public Matrix3d Transform { get; set; }

    public override bool Equals(object obj)
    {
      return obj is Mapper m && m.Projection == Projection && m.UTiling == UTiling && m.VTiling == VTiling
        && m.AutoTransform == AutoTransform && m.Transform == Transform;
    }

    public override int GetHashCode()
    {
      return ((int)Projection * 31 + (int)UTiling) * 31 + (int)VTiling * 7 + (int)AutoTransform;
    }
  }
}
