// Stand-in for Teigha.DatabaseServices.LineSpacingStyle of the Teigha .NET engine (TD_Mgd): whether lines of text are
// spaced at least or exactly by their spacing factor.
namespace Teigha.DatabaseServices
{
  public enum LineSpacingStyle
  {
    AtLeast = 1,
    Exactly = 2,
  }
}
