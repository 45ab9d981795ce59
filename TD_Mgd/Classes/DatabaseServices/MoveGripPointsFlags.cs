/*
 * Bit flags describing a grip move; each member is a distinct power of two, so members combine
 * with bitwise OR.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbGripOperations::MoveGripPointsFlags")]
  [Flags()]
  public enum MoveGripPointsFlags
  {
    Keyboard = 16,
    ZDir = 8,
    ObjectTrack = 4,
    Polar = 2,
    Osnapped = 1,
  }
}
