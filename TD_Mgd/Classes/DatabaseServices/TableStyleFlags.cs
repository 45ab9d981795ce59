/*
 * Bit flags for a table style: three horizontal inside line bits, 1 to 4, plus TableStyleModified
 * at 8.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDb::TableStyleFlags")]
  [Flags()]
  public enum TableStyleFlags
  {
    TableStyleModified = 8,
    HorizontalInsideLineThird = 4,
    HorizontalInsideLineSecond = 2,
    HorizontalInsideLineFirst = 1,
  }
}
