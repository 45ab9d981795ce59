/*
 * Opaque 24-byte value type marked as a native C++ class; StructLayout's Size, not its single
 * private long, sets its length.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [Microsoft.VisualC.MiscellaneousBits((ushort)64)]
  [Microsoft.VisualC.DebugInfoInPDB()]
  [System.Runtime.CompilerServices.NativeCppClass]
  internal struct UnmgdAuditInfo
  {
    private long umu;
  }
}
