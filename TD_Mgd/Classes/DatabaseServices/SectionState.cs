/*
 * Section states as powers of two: Plane 1, Boundary 2, Volume 4.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbSection::State")]
  public enum SectionState
  {
    Volume = 4,
    Boundary = 2,
    Plane = 1,
  }
}
