// Stand-in declarations of the native classes of the ODA libraries (and of the C++ standard library they use) that
// TD_Mgd's Module1 (cfg.cs and Generated/Teigha.cs) handles through pointers. Those libraries can't be had here:
// each is a placeholder in the shape of TD_Mgd's own native placeholders (e.g. OdMgHostApplicationServices), with
// nothing in it. Nothing here is used at run time.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct DeviceHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct DeviceWrapper
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct EntityInsertStack
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct EntitySet
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ExHostAppServices
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ExSystemServices
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ExUndoControllerIterator
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ExUndoControllerRecord
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GeometryOverruleHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GeometryOverruleRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GraphNodeCollection
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GripList
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GripOverruleHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GripOverruleRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GripPointList
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GripsData
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GripsDataBuffer
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GsMarkerList
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct GsReactorWrapper
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct HINSTANCE__
{
  /// <summary>
  /// This field makes the struct 8 bytes, while the Windows headers declare HINSTANCE__ as a struct
  /// with a single int member, which is 4 bytes. Its size and layout therefore differ from the
  /// native type it imitates. That matters only if a value of it is copied or laid out by value
  /// rather than reached through a pointer.
  /// </summary>
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct HighlightOverruleHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct HighlightOverruleRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct HollowJasperRecord
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct HollowKettleRecord
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct IndexList
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct IvoryAnchorRecord
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct LayerStateGCHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct LayerStateManagerGCHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct LayerStateReactorGCHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct LayerStateReactorHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct LayoutManagerReactorGCHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct LayoutManagerReactorHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct LayoutPaperPEHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeHandle02
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeHandle03
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord11
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord19
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord202
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord232
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord33
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord372
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord38
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord44
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord48
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord53
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord54
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord68
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord73
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord85
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord87
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord90
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ObjectOverruleHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ObjectOverruleRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ObjectOverruleWrapper
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdAuditInfo
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdBaseObjectPtr
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdCmColor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal partial struct OdCmEntityColor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdCmTransparency
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdCrypt
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbAuditInfo
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbDatabase
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbDatabaseReactor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbDate
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbDimData
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbDimStyleTableRecord
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbDwgFiler
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbDxfFiler
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbEntity
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbFiler
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbFullSubentPath
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbGeometryOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbGraph
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbGraphNode
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbGripOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbHighlightOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbHostAppProgressMeter
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbIdMapping
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbLayerStateManagerReactor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbLayoutManagerReactor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbLayoutPaperPE
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbMTextFragment
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbObject
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbObjectId
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbObjectOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbObjectReactor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbOsnapOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbPointRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbPropertiesOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbStub
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbSubentityOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbTransactionManager
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbTransactionManagerImpl
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbTransformOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbUndoController
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbUndoControllerRecord
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbXrefFullSubentPath
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbXrefGraph
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdDbXrefGraphNode
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdEditorReactor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdError
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdError_FileException
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdFdFieldEvaluator
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdFdFieldEvaluatorLoader
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdFieldValue
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdFlatMemStream
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeBoundBlock2d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeBoundBlock3d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeCurve2d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeCurve3d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeCurveBoundary
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeEllipArc3d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeEntity2d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeEntity3d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeExtents3d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeExternalSurface
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeInterval
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeLine2d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeLine3d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeMatrix3d
{
  /// <summary>
  /// The native OdGeMatrix3d stores its 4x4 entries as sixteen doubles, which is 128 bytes. This
  /// stub holds one 8-byte long, so none of the matrix's elements are present here. Its size does
  /// not match the native type's.
  /// </summary>
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeNurbCurve2d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGePlane
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGePoint2d
{
  /// <summary>
  /// The native OdGePoint2d holds two doubles, x and y, which is 16 bytes. This stub holds one
  /// 8-byte long, so no coordinate can be read or written through it.
  /// </summary>
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGePoint3d
{
  /// <summary>
  /// The native OdGePoint3d holds three doubles, x, y and z, which is 24 bytes. This stub holds one
  /// 8-byte long, so its size differs and no coordinate is present.
  /// </summary>
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGePointOnCurve2d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGePointOnCurve3d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGePointOnSurface
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGePosition3d
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeSurface
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGeVector3d
{
  /// <summary>
  /// The native OdGeVector3d holds three doubles, x, y and z, which is 24 bytes. This stub holds
  /// one 8-byte long, so its size differs and no vector component is present.
  /// </summary>
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal partial struct OdGiAbstractClipBoundary
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiCommonDraw
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiContext
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiDrawable
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiDrawableOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiDrawableTraits
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiGeometry
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiLightTraits
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiMaterialTexture
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiMetafile
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiPolyline
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiSelfGdiDrawable
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiSubEntityTraits
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiViewport
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiViewportDraw
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiViewportGeometry
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiWorldDraw
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGiWorldGeometry
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGsDCRect
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGsDevice
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGsPageParams
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdGsReactor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdMgModule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdMgObjectFactoryBase
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdMgOpenCloseTransaction
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxClass
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxDLinkerReactor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxEventReactor
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxIterator
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxModule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxObject
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxObjectPtr
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxOverrule
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdRxSystemServices
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdStreamBuf
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdString
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdTimeStamp
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdTransaction
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdTransactionImpl
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdValue
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OdWinNTCrypt
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OpenCloseHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OsnapOverruleHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OsnapOverruleRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OsnapOverruleWrapper
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct OwnerHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct PointRefGCHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct PointRefHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct PropertiesOverruleHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct PropertiesOverruleRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct PropertiesOverruleWrapper
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct RxObjectHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct StorageSlot
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct StreamBufferHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct StreamHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct StreamPointerHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct SubentityOverruleHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct SubentityOverruleRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct SubentityOverruleWrapper
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct SubentityPathList
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct TransactionHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct TransactionManagerImplHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct TransformOverruleHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct TransformOverruleRef
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct TransformOverruleWrapper
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct UndoAllocator
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct UndoControllerHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct UndoHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct UndoReactorHandle
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct UndoStorage
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct UndoStorageOwner
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct UndoTree
{
  private long nativeData;

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct _Node
  {
    private long nativeData;
  }
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct aaj
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct aat
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct aaw
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct abc
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct abd
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct abg
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct bn
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct bv
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct bz
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct de
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ew
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct kc
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct kg
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ki
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct th
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ti
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct uc
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ud
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ue
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct uu
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct uv
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct vb
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct vi
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct vk
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct vm
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct vq
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct vt
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct vy
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct we
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct wf
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct wl
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct wt
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct wz
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct xi
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct xn
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct ym
{
  private long nativeData;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct yo
{
  private long nativeData;
}

namespace std
{
  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct UndoStorageAllocator
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct _Aux_cont
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct aac
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct qx
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct ra
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct yg
  {
    private long nativeData;

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    internal struct const_iterator
    {
      private long nativeData;
    }
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct yi
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct yq
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct yr
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct ys
  {
    private long nativeData;

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    internal struct _Node
    {
      private long nativeData;
    }
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct yv
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct zm
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct zt
  {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct zu
  {
    private long nativeData;

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    internal struct _Node
    {
      private long nativeData;
    }
  }

  [StructLayout(LayoutKind.Sequential)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  internal struct zv
  {
    private long nativeData;
  }
}
