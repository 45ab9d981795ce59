// Stand-in for Teigha.DatabaseServices.AttachmentPoint of the Teigha .NET engine (TD_Mgd): where a text (a multiline
// text, a dimension's text) is attached to its position.
namespace Teigha.DatabaseServices
{
  public enum AttachmentPoint
  {
    TopLeft = 1,
    TopCenter = 2,
    TopRight = 3,
    MiddleLeft = 4,
    MiddleCenter = 5,
    MiddleRight = 6,
    BottomLeft = 7,
    BottomCenter = 8,
    BottomRight = 9,
  }
}
