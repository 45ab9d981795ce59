namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Line is 0 and the default; members are listed out of numeric order.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdDbPolyline::SegType")]
  public enum SegmentType
  {
    Point = 3,
    Line = 0,
    Empty = 4,
    Arc = 1,
    Coincident = 2,
  }
}
