// Stand-in declarations of the native classes of the Teigha .NET engine's own native part (TD_Mgd's C++ side:
// the overrule, reactor and stream implementations) that Module1 (cfg.cs and Generated/Teigha.cs) handles through
// pointers, in the namespaces TD_Mgd gives its own (e.g. Teigha.DatabaseServices.OdMgHostApplicationServices). That part
// can't be had here: each is a placeholder in the shape of TD_Mgd's, with nothing in it. Nothing here is used at run time.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace Teigha.DatabaseServices
{
  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct CDatabaseReactorImpl
  {
    /// <summary>
    /// Never read or written; none of the native class's members are declared here.
    /// </summary>
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct CUnMgdDatabaseEventImpl
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct LayerStateManagerReactorImpl
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct LayoutManagerReactorImpl
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct MgGeometryOverrule
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct MgGripOverrule
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct MgHighlightOverrule
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct MgObjectOverrule
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct MgOsnapOverrule
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct MgPropertiesOverrule
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct MgSubentityOverrule
  {
    private long nativeData;
  }
}

namespace Teigha.Runtime
{
  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct OdMgDynamicLinkerReactor
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct OdMgRxModule
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct OdMgStreamBuf
  {
    private long nativeData;
  }
}
