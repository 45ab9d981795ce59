/*
 * Opaque 16-byte value type marked as a native C++ class; the Size in StructLayout, rather than
 * its one private long, sets its byte length.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [Microsoft.VisualC.MiscellaneousBits((ushort)64)]
  [Microsoft.VisualC.DebugInfoInPDB()]
  [System.Runtime.CompilerServices.NativeCppClass]
  internal struct OdDbMgdPointRef
  {
    private long uwt;
  }
}
