// Stand-in declarations of the native enums of the ODA libraries that TD_Mgd's Module1 (cfg.cs and
// Generated/Teigha.cs) passes on or returns, with the members it names. Those libraries can't be had here; nothing
// here is used at run time.

internal enum OdResult
{
  eOk,
  eNotApplicable,
}

internal partial struct OdCmEntityColor
{
  internal enum ColorMethod
  {
  }
}

internal partial struct OdGiAbstractClipBoundary
{
  internal enum BoundaryType
  {
    kNormal,
  }
}

namespace OdDb
{
  internal enum GripStat
  {
  }

  internal enum Intersect
  {
  }

  internal enum OpenMode
  {
  }

  internal enum OsnapMode
  {
  }

  internal enum SubentType
  {
  }
}

namespace Qualenix
{
  /// <summary>
  /// These members take 0 to 3 here. ODA's FileShareMode gives them 0x10 to 0x40.
  /// </summary>
  internal enum FileShareMode
  {
    kShareDenyReadWrite,
    kShareDenyWrite,
    kShareDenyRead,
    kShareDenyNo,
  }
}
