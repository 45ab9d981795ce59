/*
 * Object open access levels: ForRead 0, ForWrite 1, ForNotify 2.
 */
namespace Teigha.DatabaseServices
{
  public enum OpenMode
  {
    ForNotify = 2,
    ForWrite = 1,
    ForRead = 0,
  }
}
