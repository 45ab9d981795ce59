/*
 * Bit flags for section generation, where bits 1 and 2 choose the source objects and bits 16 to 64
 * choose the destination.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbSectionSettings::Generation")]
  [Flags()]
  public enum SectionGeneration
  {
    DestinationFile = 64,
    DestinationReplaceBlock = 32,
    DestinationNewBlock = 16,
    SourceSelectedObjects = 2,
    SourceAllObjects = 1,
  }
}
