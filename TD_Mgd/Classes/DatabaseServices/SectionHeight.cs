/*
 * Side of the section line that a height applies to: above is 1, below is 2.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbSection::Height")]
  public enum SectionHeight
  {
    HeightBelowSectionLine = 2,
    HeightAboveSectionLine = 1,
  }
}
