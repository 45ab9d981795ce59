/*
 * Opaque 16-byte value type marked as a native C++ class; its length comes from StructLayout's
 * Size, not from its single private long.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [System.Runtime.CompilerServices.NativeCppClass]
  [Microsoft.VisualC.DebugInfoInPDB()]
  [Microsoft.VisualC.MiscellaneousBits((ushort)64)]
  internal struct OdMgDxfFiler
  {
    private long uqb;
  }
}
