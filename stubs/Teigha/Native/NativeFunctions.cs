// Stand-in declarations of the native functions of the Teigha .NET engine's native part (TD_Mgd's C++ side and the
// ODA libraries under it) that TD_Mgd's Module1 (cfg.cs and Generated/Teigha.cs) calls: P/Invoke declarations of
// that native library, each signature read from Module1's calls. The library can't be had here, and nothing here is
// called at run time.
using System.Runtime.InteropServices;

internal partial class Module1
{
  private const string NativeLibrary = "TD_Mgd.Native";

  [DllImport(NativeLibrary)]
  internal static extern unsafe void _atexit_m(delegate*<void> p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void AssignBaseObject(NativeRecord202* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void AssignRxObject(NativeRecord73* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void ConstructColor(OdCmColor* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void ConstructColor(OdCmColor* p1, OdCmColor* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyGeometryOverruleWrapper(HollowJasperRecord* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyGripOverruleWrapper(HollowKettleRecord* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyHighlightOverruleWrapper(IvoryAnchorRecord* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyLayerStateManagerReactorImpl(Teigha.DatabaseServices.LayerStateManagerReactorImpl* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyLayoutManagerReactorImpl(Teigha.DatabaseServices.LayoutManagerReactorImpl* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyMgDevice(Teigha.GraphicsSystem.OdMgDevice* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyMgdPointRef(Teigha.DatabaseServices.OdDbMgdPointRef* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyMgGsReactor(Teigha.GraphicsSystem.OdMgGsReactor* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyMgLayoutPaperPE(Teigha.DatabaseServices.OdMgLayoutPaperPE* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyObjectOverruleWrapper(ObjectOverruleWrapper* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyOdError(OdError* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyOsnapOverruleWrapper(OsnapOverruleWrapper* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyPropertiesOverruleWrapper(PropertiesOverruleWrapper* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyRxObject(OdRxObject* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyRxOverrule(OdRxOverrule* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroySubentityOverruleWrapper(SubentityOverruleWrapper* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyTransactionManagerImpl(OdDbTransactionManagerImpl* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void DestroyTransformOverruleWrapper(TransformOverruleWrapper* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void EraseGraphNodes(GraphNodeCollection* p1, OdDbGraphNode** p2, OdDbGraphNode** p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void EraseGripsData(GripsData* p1, GripsDataBuffer* p2, GripsDataBuffer* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void EraseSlotRange(StorageSlot* p1, byte* p2, byte* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult GeometryOverruleGetGeomExtents(OdDbGeometryOverrule* p1, OdDbEntity* p2, OdGeExtents3d* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult GeometryOverruleIntersectWith(OdDbGeometryOverrule* p1, OdDbEntity* p2, OdDbEntity* p3, OdDb.Intersect p4, OdGePlane* p5, GripPointList* p6, long p7, long p8);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdDbGraphNode** GetGraphNodesBegin(GraphNodeCollection* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdDbGraphNode** GetGraphNodesEnd(GraphNodeCollection* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdDbGraphNode* GetGraphRootNode(OdDbGraph* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe GripsDataBuffer* GetGripsDataBegin(GripsData* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe GripsDataBuffer* GetGripsDataEnd(GripsData* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe byte* GetSlotBegin(StorageSlot* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe byte* GetSlotEnd(StorageSlot* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult GripOverruleGetGripPoints(OdDbGripOverrule* p1, OdDbEntity* p2, GripPointList* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult GripOverruleGetGripPoints(OdDbGripOverrule* p1, OdDbEntity* p2, GripsData* p3, double p4, int p5, OdGeVector3d* p6, int p7);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult GripOverruleGetStretchPoints(OdDbGripOverrule* p1, OdDbEntity* p2, GripPointList* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult GripOverruleMoveGripPointsAt(OdDbGripOverrule* p1, OdDbEntity* p2, GripList* p3, OdGeVector3d* p4, int p5);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult GripOverruleMoveGripPointsAt(OdDbGripOverrule* p1, OdDbEntity* p2, IndexList* p3, OdGeVector3d* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult GripOverruleMoveStretchPointsAt(OdDbGripOverrule* p1, OdDbEntity* p2, IndexList* p3, OdGeVector3d* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void GripOverruleOnGripStatusChanged(OdDbGripOverrule* p1, OdDbEntity* p2, OdDb.GripStat p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void HighlightOverruleHighlight(OdDbHighlightOverrule* p1, OdDbEntity* p2, [MarshalAs(UnmanagedType.U1)] bool p3, OdDbFullSubentPath* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void hpa(OdString* p1, OdString* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void hql(Teigha.Runtime.OdMgDynamicLinkerReactor* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void hrd(long p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void hrf(Teigha.Runtime.OdMgRxModule* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void hsn(uint* p1, OdCmEntityColor.ColorMethod p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdGePoint3d* hvl(GripPointList* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdGePoint2d* hwi(de* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void* hyj(long p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void IncrementBufferRefCount(long p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void InsertSlotRange(StorageSlot* p1, byte* p2, byte* p3, byte* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdGePoint3d* iyc(GripPointList* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void iye(GripPointList* p1, OdGePoint3d* p2, OdGePoint3d* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void iyi(NativeRecord19* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void iyk(NativeRecord68* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdGePoint2d* iym(de* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void iyo(de* p1, OdGePoint2d* p2, OdGePoint2d* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jaj(OdMgModule* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdRxObject* jbn(OdMgObjectFactoryBase* p1, OdRxClass* p2);

  [DllImport(NativeLibrary)]
  internal static extern void jck();

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jdn(ExHostAppServices* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jew(Teigha.Runtime.OdMgStreamBuf* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jfr(Teigha.GraphicsInterface.OdMgContext* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jgw(Teigha.GraphicsInterface.OdMgGiDrawable* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdDbObjectId* jhm(EntityInsertStack* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jhp(NativeRecord33* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jhv(vk* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdDbObjectId* jhx(EntityInsertStack* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jhy(EntityInsertStack* p1, OdDbObjectId* p2, OdDbObjectId* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jil(Teigha.GraphicsInterface.OdMgDrawableTraits* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jjm(Teigha.GraphicsInterface.OdMgLightTraits* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jkm(uint* p1, short p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jlv(Teigha.GraphicsInterface.OdMgSubEntityTraits* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe short jmo(uint* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jnu(Teigha.GraphicsInterface.OdMgViewport* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jpd(NativeHandle02* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jtu(Teigha.GraphicsInterface.NativeStateBlock* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jwy(NativeHandle03* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void jyo(Teigha.GraphicsInterface.NativeHandleBlock* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kgr(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kgx(Teigha.DatabaseServices.CDatabaseReactorImpl* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kix(std.yg.const_iterator* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kiy(std.yg.const_iterator* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdString* kkx(OdString* p1, ushort* p2);

  [DllImport(NativeLibrary)]
  internal static extern void klf();

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kmm(NativeRecord48* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kok(th* p1, NativeRecord232* p2, NativeRecord232* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe NativeRecord232* kos(th* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe NativeRecord232* kot(th* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kpb(NativeRecord87* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kpo(NativeRecord90* p1, OdRxObject* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kqc(Teigha.DatabaseServices.OdMgObjectReactor* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kqp(NativeRecord54* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kre(NativeRecord38* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void krf(NativeRecord372* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void ktw(Teigha.DatabaseServices.OdMgDwgFiler* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kwp(Teigha.DatabaseServices.OdMgDxfFiler* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kxu(ti* p1, OdDbDimData** p2, OdDbDimData** p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdDbDimData** kxy(ti* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdDbDimData** kxz(ti* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void kzp(NativeRecord11* p1, OdRxObject* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void law(NativeRecord53* p1, long p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void lch(Teigha.DatabaseServices.OdMgFieldEvaluator* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void lcj(Teigha.DatabaseServices.OdMgFieldEvaluatorLoader* p1);

  [DllImport(NativeLibrary)]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern unsafe bool OsnapOverruleIsContentSnappable(OdDbOsnapOverrule* p1, OdDbEntity* p2);

  [DllImport(NativeLibrary)]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern unsafe bool TransformOverruleCloneMeForDragging(OdDbTransformOverrule* p1, OdDbEntity* p2);

  [DllImport(NativeLibrary)]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern unsafe bool TransformOverruleHideMeForDragging(OdDbTransformOverrule* p1, OdDbEntity* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void MTextFragmentDestructor(OdDbMTextFragment* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void nen(OdValue* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void net(OdString* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void* @new(ulong p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void nfa(OdTimeStamp* p1, short p2, short p3, short p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void nfb(OdTimeStamp* p1, short p2, short p3, short p4, short p5);

  [DllImport(NativeLibrary)]
  internal static extern unsafe int nfg(OdTimeStamp* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe int nfh(OdTimeStamp* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void nfn(long p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void nfq(OdRxObject* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult ObjectOverruleClose(OdDbObjectOverrule* p1, OdDbObject* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult ObjectOverruleErase(OdDbObjectOverrule* p1, OdDbObject* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult ObjectOverruleOpen(OdDbObjectOverrule* p1, OdDbObject* p2, OdDb.OpenMode p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void odrxFree(void* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdRxObject* OpenCloseTransactionQueryX(OdMgOpenCloseTransaction* p1, OdRxClass* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult OsnapOverruleGetOsnapPoints(OdDbOsnapOverrule* p1, OdDbEntity* p2, OdDb.OsnapMode p3, long p4, OdGePoint3d* p5, OdGePoint3d* p6, OdGeMatrix3d* p7, GripPointList* p8);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult OsnapOverruleGetOsnapPoints(OdDbOsnapOverrule* p1, OdDbEntity* p2, OdDb.OsnapMode p3, long p4, OdGePoint3d* p5, OdGePoint3d* p6, OdGeMatrix3d* p7, GripPointList* p8, OdGeMatrix3d* p9);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void pvn(OdGeEntity3d* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void pwb(OdRxOverrule* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void qbp(OdGeEntity2d* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void qdr(OdGeInterval* p1, double p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void qho(OdGeCurveBoundary* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void qiq(OdGeInterval* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void rfa(OdAuditInfo* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void rok(OdDbObject* p1);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult rsd(OdDbGeometryOverrule* p1, OdDbEntity* p2, OdDbEntity* p3, OdDb.Intersect p4, GripPointList* p5, long p6, long p7);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleAddSubentPaths(OdDbSubentityOverrule* p1, OdDbEntity* p2, SubentityPathList* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleGetGripPointsAtSubentPath(OdDbSubentityOverrule* p1, OdDbEntity* p2, OdDbFullSubentPath* p3, GripsData* p4, double p5, int p6, OdGeVector3d* p7, uint p8);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleGetGsMarkersAtSubentPath(OdDbSubentityOverrule* p1, OdDbEntity* p2, OdDbFullSubentPath* p3, GsMarkerList* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleGetSubentClassId(OdDbSubentityOverrule* p1, OdDbEntity* p2, OdDbFullSubentPath* p3, void* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleGetSubentPathGeomExtents(OdDbSubentityOverrule* p1, OdDbEntity* p2, OdDbFullSubentPath* p3, OdGeExtents3d* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleGetSubentPathsAtGsMarker(OdDbSubentityOverrule* p1, OdDbEntity* p2, OdDb.SubentType p3, long p4, OdGePoint3d* p5, OdGeMatrix3d* p6, SubentityPathList* p7, EntityInsertStack* p8);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleMoveGripPointsAtSubentPaths(OdDbSubentityOverrule* p1, OdDbEntity* p2, SubentityPathList* p3, GripList* p4, OdGeVector3d* p5, uint p6);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void SubentityOverruleSubentGripStatus(OdDbSubentityOverrule* p1, OdDbEntity* p2, OdDb.GripStat p3, OdDbFullSubentPath* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleTransformSubentity(OdDbSubentityOverrule* p1, OdDbEntity* p2, OdGeMatrix3d* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult SubentityOverruleTransformSubentPaths(OdDbSubentityOverrule* p1, OdDbEntity* p2, SubentityPathList* p3, OdGeMatrix3d* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdRxObject* TransactionManagerQueryX(OdDbTransactionManager* p1, OdRxClass* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdRxObject* TransactionQueryX(OdTransaction* p1, OdRxClass* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult TransformOverruleExplode(OdDbTransformOverrule* p1, OdDbEntity* p2, EntitySet* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult TransformOverruleGetTransformedCopy(OdDbTransformOverrule* p1, OdDbEntity* p2, OdGeMatrix3d* p3, NativeRecord44* p4);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdResult TransformOverruleTransformBy(OdDbTransformOverrule* p1, OdDbEntity* p2, OdGeMatrix3d* p3);

  [DllImport(NativeLibrary)]
  internal static extern unsafe OdRxObject* WinNtCryptQueryX(OdWinNTCrypt* p1, OdRxClass* p2);

  [DllImport(NativeLibrary)]
  internal static extern unsafe void XrefSubentPathDestructor(OdDbXrefFullSubentPath* p1);
}
