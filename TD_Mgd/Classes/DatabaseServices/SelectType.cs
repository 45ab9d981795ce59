/*
 * Selection modes: Window 1 and Crossing 2; no member equals 0.
 */
namespace Teigha.DatabaseServices
{
  public enum SelectType
  {
    Window = 1,
    Crossing = 2,
  }
}
