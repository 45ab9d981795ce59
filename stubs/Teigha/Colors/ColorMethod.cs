// Stand-in for Teigha.Colors.ColorMethod of the Teigha .NET engine (TD_Mgd): how an entity's color is given.
namespace Teigha.Colors
{
  public enum ColorMethod
  {
    ByBlock,
    ByAci,
    None,
  }
}
