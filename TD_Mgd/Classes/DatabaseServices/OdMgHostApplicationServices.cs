/*
 * Opaque 416-byte value type marked as a native C++ class; StructLayout's Size sets that length,
 * far beyond its one private long field.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size = 416)]
  [Microsoft.VisualC.DebugInfoInPDB()]
  [System.Runtime.CompilerServices.NativeCppClass]
  [Microsoft.VisualC.MiscellaneousBits((ushort)64)]
  internal struct OdMgHostApplicationServices
  {
    private long usf;
  }
}
