/*
 * Object snap modes, each a distinct integer from 1 to 13 and listed out of numeric order; because
 * the values are consecutive rather than single bits, compare whole values instead of testing
 * bits.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::OsnapMode")]
  [Flags()]
  public enum ObjectSnapModes
  {
    ModeApparentIntersection = 11,
    ModeStartpoint = 13,
    ModeParallel = 12,
    ModeIntersection = 6,
    ModeTangent = 9,
    ModeQuad = 5,
    ModePerpendicular = 8,
    ModeNode = 4,
    ModeNear = 10,
    ModeMid = 2,
    ModeIns = 7,
    ModeEnd = 1,
    ModeCenter = 3,
  }
}
