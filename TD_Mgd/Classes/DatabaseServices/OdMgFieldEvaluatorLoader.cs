/*
 * Opaque 16-byte value type marked as a native C++ class; StructLayout's Size, not its single
 * private long, determines how many bytes it occupies.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [Microsoft.VisualC.DebugInfoInPDB()]
  [System.Runtime.CompilerServices.NativeCppClass]
  [Microsoft.VisualC.MiscellaneousBits((ushort)64)]
  internal struct OdMgFieldEvaluatorLoader
  {
    private long uqq;
  }
}
