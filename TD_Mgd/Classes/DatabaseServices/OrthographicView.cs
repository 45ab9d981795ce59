/*
 * Orthographic view directions numbered 1 to 6, with NonOrthoView as 0.
 */
namespace Teigha.DatabaseServices
{
  public enum OrthographicView
  {
    TopView = 1,
    RightView = 6,
    NonOrthoView = 0,
    LeftView = 5,
    FrontView = 3,
    BottomView = 2,
    BackView = 4,
  }
}
