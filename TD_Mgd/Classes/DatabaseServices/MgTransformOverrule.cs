/*
 * Declares an opaque 48-byte value type marked as a native C++ class; the Size in StructLayout,
 * not its single private long, sets its byte length.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size = 48)]
  [Microsoft.VisualC.DebugInfoInPDB()]
  [Microsoft.VisualC.MiscellaneousBits((ushort)64)]
  [System.Runtime.CompilerServices.NativeCppClass]
  internal struct MgTransformOverrule
  {
    private long uwf;
  }
}
