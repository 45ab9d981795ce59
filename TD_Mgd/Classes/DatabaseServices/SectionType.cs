/*
 * Bit flags for section kinds: LiveSection 1, Section2d 2, Section3d 4.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Flags()]
  [Teigha.Runtime.Wrapper("OdDbSectionSettings::SectionType")]
  public enum SectionType
  {
    Section3d = 4,
    Section2d = 2,
    LiveSection = 1,
  }
}
