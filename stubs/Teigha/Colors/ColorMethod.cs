// Stand-in for Teigha.Colors.ColorMethod of the Teigha .NET engine (TD_Mgd): how an entity's color is given.
namespace Teigha.Colors
{
  public enum ColorMethod
  {
    ByLayer = 192,
    ByBlock = 193,
    ByColor = 194,
    ByAci = 195,
    ByPen = 196,
    Foreground = 197,
    LayerOff = 198,
    LayerFrozen = 199,
    None = 200,
  }
}
