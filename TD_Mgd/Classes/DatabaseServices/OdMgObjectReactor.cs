/*
 * Opaque 24-byte value type marked as a native C++ class; StructLayout's Size, not its one private
 * long, fixes its length.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [Microsoft.VisualC.DebugInfoInPDB()]
  [Microsoft.VisualC.MiscellaneousBits((ushort)64)]
  [System.Runtime.CompilerServices.NativeCppClass]
  internal struct OdMgObjectReactor
  {
    private long upm;
  }
}
