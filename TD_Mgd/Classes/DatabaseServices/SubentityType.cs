/*
 * Subentity kinds: Null 0, Face 1, Edge 2, Vertex 3, MlineCache 4, Class 5.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::SubentType")]
  public enum SubentityType
  {
    Null = 0,
    Class = 5,
    MlineCache = 4,
    Vertex = 3,
    Edge = 2,
    Face = 1,
  }
}
