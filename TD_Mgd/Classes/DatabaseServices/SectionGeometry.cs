/*
 * Bit flags selecting which section geometry to produce; each member is a distinct power of two
 * from 1 to 16.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Flags()]
  [Teigha.Runtime.Wrapper("OdDbSectionSettings::Geometry")]
  public enum SectionGeometry
  {
    CurveTangencyLines = 16,
    ForegroundGeometry = 8,
    BackgroundGeometry = 4,
    IntersectionFill = 2,
    IntersectionBoundary = 1,
  }
}
