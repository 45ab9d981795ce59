/*
 * Display aspects as powers of two: Content 1, Thumbnail 2, Icon 4, DocPrint 8.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::SubentType")]
  public enum OleDvAspect
  {
    DocPrint = 8,
    Icon = 4,
    Thumbnail = 2,
    Content = 1,
  }
}
