// Stand-in for the collections of Teigha.Colors of the Teigha .NET engine (TD_Mgd): lists of entity colors and of
// transparencies (a polygon's outlines and fills, Geometry.PolyPolygon).
using System.Collections.ObjectModel;

namespace Teigha.Colors
{
  public class EntityColorCollection : Collection<EntityColor>
  {
  }

  public class TransparencyCollection : Collection<Transparency>
  {
  }
}
