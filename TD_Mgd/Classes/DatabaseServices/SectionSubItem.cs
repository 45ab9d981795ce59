/*
 * Section sub-item identifiers, each a single bit from 1 to 128, with SectionSubItemNone as 0;
 * bitwise OR joins them into a mask.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbSection::SubItem")]
  public enum SectionSubItem
  {
    VerticalLineBottom = 128,
    VerticalLineTop = 64,
    BackLineBottom = 32,
    BackLineTop = 16,
    BackLine = 8,
    SectionLineBottom = 4,
    SectionLineTop = 2,
    SectionLine = 1,
    SectionSubItemNone = 0,
  }
}
