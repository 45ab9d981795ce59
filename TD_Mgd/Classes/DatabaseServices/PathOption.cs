/*
 * Path storage choices numbered 1 to 4, so a zero-initialized value matches no member.
 */
namespace Teigha.DatabaseServices
{
  public enum PathOption
  {
    RelativePath = 2,
    PathAndFile = 4,
    NoPath = 1,
    AbsolutePath = 3,
  }
}
