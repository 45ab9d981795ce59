/*
 * Connects a managed layer to a native drawing-database runtime. Each static helper takes raw
 * native pointers and does one of three jobs: it forwards a callback to the native base
 * implementation, it releases native memory or objects, or it maps a stored GCHandle back to its
 * managed object. Overrule forwarders cast the wrapper pointer to the matching native overrule
 * type and pass every other argument through unchanged, so the native default behaviour runs and
 * its OdResult comes back untouched. Resolve helpers read a GCHandle value from the first 8 bytes
 * of a native handle, and the paired Free helpers release that GCHandle and zero the slot, so any
 * resolve must happen before the free. The other members cover reference-counted handle copies,
 * guarded in-place construction, destructors driven by a delete flag, transparency tests, and
 * transaction, filer and service callbacks that do nothing or return a fixed result.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Value the top byte of a packed transparency must hold before its low byte is read as an
    /// alpha by IsTransparencyCleared and IsTransparencySolid.
    /// </summary>
    private const byte TransparencyByAlphaMethod = 2;

    /// <summary>
    /// Runs the native base intersection logic for an overruled entity. The cast keeps the same
    /// address, so the wrapper and the native geometry overrule must begin at the same place.
    /// Intersection points are written into points by the native call.
    /// </summary>
    internal static unsafe OdResult ForwardIntersectWith(Teigha.DatabaseServices.MgGeometryOverrule* overrule, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, OdGePlane* projPlane, GripPointList* points, long thisGsMarker, long otherGsMarker)
    {
        return GeometryOverruleIntersectWith((OdDbGeometryOverrule*)overrule, pThisEnt, pEnt, intType, projPlane, points, thisGsMarker, otherGsMarker);
    }

    /// <summary>
    /// Lets the native base overrule fill extents for pSubject; the result code is returned as is.
    /// </summary>
    internal static unsafe OdResult ForwardGetGeomExtents(Teigha.DatabaseServices.MgGeometryOverrule* overrule, OdDbEntity* pSubject, OdGeExtents3d* extents)
    {
        return GeometryOverruleGetGeomExtents((OdDbGeometryOverrule*)overrule, pSubject, extents);
    }

    /// <summary>
    /// Turns the GCHandle value stored in a native handle back into the managed geometry overrule
    /// that owns it.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.GeometryOverrule ResolveGeometryOverrule(GeometryOverruleHandle* handle)
    {
        // The first 8 bytes of the handle hold the IntPtr form of a GCHandle. GCHandle.FromIntPtr
        // throws InvalidOperationException when that value is zero, which is the state the
        // Free*GCHandle helpers leave behind.
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        // The cast throws InvalidCastException if the handle targets another type; a null target
        // passes through as null.
        return (Teigha.DatabaseServices.GeometryOverrule)target.Target;
    }

    /// <summary>
    /// Memory handed back here must have come from the runtime's own allocator, because odrxFree is
    /// used and not the C# or CRT free.
    /// </summary>
    internal static unsafe void FreeGeometryOverruleBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Both this method and DisposeGeometryOverruleHandle reinterpret their argument as the same
    /// record type and call the same destroy routine, so either pointer form tears down the
    /// wrapper.
    /// </summary>
    internal static unsafe void DisposeGeometryOverrule(Teigha.DatabaseServices.MgGeometryOverrule* overrule)
    {
        DestroyGeometryOverruleWrapper((HollowJasperRecord*)overrule);
    }

    internal static unsafe void DisposeGeometryOverruleHandle(GeometryOverruleRef* overrule)
    {
        DestroyGeometryOverruleWrapper((HollowJasperRecord*)overrule);
    }

    /// <summary>
    /// Destroys the native base part through the generic overrule destroy routine.
    /// </summary>
    internal static unsafe void ReleaseGeometryOverruleBase(OdDbGeometryOverrule* overrule)
    {
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    /// <summary>
    /// Empties a native graph-node collection by erasing the range from its first element to its
    /// end.
    /// </summary>
    internal static unsafe void ClearGraphNodes(GraphNodeCollection* nodes)
    {
        // The end pointer is read first and then passed with a fresh begin. On an empty collection
        // begin equals end, so nothing is erased.
        OdDbGraphNode** end = GetGraphNodesEnd(nodes);
        EraseGraphNodes(nodes, GetGraphNodesBegin(nodes), end);
    }

    internal static unsafe void FreeGraphNodeBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Erases the whole [begin, end) range of the grip data array, leaving it empty; an already
    /// empty array is left unchanged.
    /// </summary>
    internal static unsafe void ClearGripsData(GripsData* grips)
    {
        GripsDataBuffer* end = GetGripsDataEnd(grips);
        EraseGripsData(grips, GetGripsDataBegin(grips), end);
    }

    /// <summary>
    /// Forwards the plain grip-point query to the native base overrule, which appends points to
    /// gripPoints.
    /// </summary>
    internal static unsafe OdResult ForwardGetGripPoints(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, GripPointList* gripPoints)
    {
        return GripOverruleGetGripPoints((OdDbGripOverrule*)overrule, pSubject, gripPoints);
    }

    /// <summary>
    /// Extended grip query. It calls the GripOverruleGetGripPoints overload that takes grip data,
    /// view unit size, grip size, view direction and flags, not the plain point list.
    /// </summary>
    internal static unsafe OdResult ForwardGetGrips(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, GripsData* gripsData, double curViewUnitSize, int gripSize, OdGeVector3d* curViewDir, int bitFlags)
    {
        return GripOverruleGetGripPoints((OdDbGripOverrule*)overrule, pSubject, gripsData, curViewUnitSize, gripSize, curViewDir, bitFlags);
    }

    /// <summary>
    /// Moves the grip points named by indices by offset through the native base implementation.
    /// </summary>
    internal static unsafe OdResult ForwardMoveGripPointsAtIndices(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, IndexList* indices, OdGeVector3d* offset)
    {
        return GripOverruleMoveGripPointsAt((OdDbGripOverrule*)overrule, pSubject, indices, offset);
    }

    /// <summary>
    /// Grip-data form of the move: it calls the GripOverruleMoveGripPointsAt overload that takes a
    /// grip list and bitFlags.
    /// </summary>
    internal static unsafe OdResult ForwardMoveGrips(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, GripList* grips, OdGeVector3d* offset, int bitFlags)
    {
        return GripOverruleMoveGripPointsAt((OdDbGripOverrule*)overrule, pSubject, grips, offset, bitFlags);
    }

    internal static unsafe OdResult ForwardGetStretchPoints(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, GripPointList* stretchPoints)
    {
        return GripOverruleGetStretchPoints((OdDbGripOverrule*)overrule, pSubject, stretchPoints);
    }

    /// <summary>
    /// Stretch-point move by index. It mirrors ForwardMoveGripPointsAtIndices but goes to the
    /// stretch-specific native routine.
    /// </summary>
    internal static unsafe OdResult ForwardMoveStretchPoints(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, IndexList* indices, OdGeVector3d* offset)
    {
        return GripOverruleMoveStretchPointsAt((OdDbGripOverrule*)overrule, pSubject, indices, offset);
    }

    /// <summary>
    /// Notifies the native base overrule of a grip status change; there is no result to return.
    /// </summary>
    internal static unsafe void ForwardSetGripStatus(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, OdDb.GripStat status)
    {
        GripOverruleOnGripStatusChanged((OdDbGripOverrule*)overrule, pSubject, status);
    }

    /// <summary>
    /// Same GCHandle lookup as ResolveGeometryOverrule, cast to the grip overrule type.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.GripOverrule ResolveGripOverrule(GripOverruleHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Teigha.DatabaseServices.GripOverrule)target.Target;
    }

    internal static unsafe void FreeGripBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// The handle overload below shares this destroy routine through the same record cast.
    /// </summary>
    internal static unsafe void DisposeGripOverrule(Teigha.DatabaseServices.MgGripOverrule* overrule)
    {
        DestroyGripOverruleWrapper((HollowKettleRecord*)overrule);
    }

    internal static unsafe void DisposeGripOverruleHandle(GripOverruleRef* overrule)
    {
        DestroyGripOverruleWrapper((HollowKettleRecord*)overrule);
    }

    internal static unsafe void ReleaseGripOverruleBase(OdDbGripOverrule* overrule)
    {
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    /// <summary>
    /// Runs the native color constructor in place on memory the caller already holds. A null
    /// pointer makes it return without constructing anything.
    /// </summary>
    internal static unsafe void CreateColorSafely(OdCmColor* pObject)
    {
        if (pObject == null)
            return;
        // The flag is set only after ConstructColor returns. If the constructor throws, the
        // finally block deletes the storage and the exception still propagates, because there is
        // no catch.
        bool constructed = false;
        try
        {
            ConstructColor(pObject);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)pObject, (void*)pObject);
        }
    }

    /// <summary>
    /// Copy-construction counterpart of CreateColorSafely: value is copied into pObject with the
    /// same null check and the same cleanup when construction throws.
    /// </summary>
    internal static unsafe void CopyColorSafely(OdCmColor* pObject, OdCmColor* value)
    {
        if (pObject == null)
            return;
        bool constructed = false;
        try
        {
            ConstructColor(pObject, value);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)pObject, (void*)pObject);
        }
    }

    /// <summary>
    /// Forwards a highlight request. Both bools marshal as one byte each, so native callers pass 0
    /// or 1 in a single byte.
    /// </summary>
    internal static unsafe void ForwardHighlight(Teigha.DatabaseServices.MgHighlightOverrule* overrule, OdDbEntity* pSubject, [MarshalAs(UnmanagedType.U1)] bool bDoIt, OdDbFullSubentPath* pSubId, [MarshalAs(UnmanagedType.U1)] bool highlightAll)
    {
        HighlightOverruleHighlight((OdDbHighlightOverrule*)overrule, pSubject, bDoIt, pSubId, highlightAll);
    }

    /// <summary>
    /// GCHandle lookup that returns the managed highlight overrule.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.HighlightOverrule ResolveHighlightOverrule(HighlightOverruleHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Teigha.DatabaseServices.HighlightOverrule)target.Target;
    }

    internal static unsafe void FreeHighlightBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Each highlight wrapper form ends in the same destroy routine through the same record cast.
    /// </summary>
    internal static unsafe void DisposeHighlightOverrule(Teigha.DatabaseServices.MgHighlightOverrule* overrule)
    {
        DestroyHighlightOverruleWrapper((IvoryAnchorRecord*)overrule);
    }

    internal static unsafe void DisposeHighlightOverruleHandle(HighlightOverruleRef* overrule)
    {
        DestroyHighlightOverruleWrapper((IvoryAnchorRecord*)overrule);
    }

    internal static unsafe void ReleaseHighlightOverruleBase(OdDbHighlightOverrule* overrule)
    {
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    /// <summary>
    /// The two undo buffer helpers below behave the same way; each returns memory through odrxFree.
    /// </summary>
    internal static unsafe void FreeUndoBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeUndoControllerBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Deletes the object whose address sits in the owner's first 8 bytes; the slot itself is not
    /// reset, so the owner still holds that address afterwards.
    /// </summary>
    internal static unsafe void DeleteUndoStorage(UndoStorageOwner* owner)
    {
        delete((void*)*(long*)owner);
    }

    /// <summary>
    /// Undo controllers are torn down through the generic runtime object destroy routine.
    /// </summary>
    internal static unsafe void ReleaseUndoController(OdDbUndoController* controller)
    {
        DestroyRxObject((OdRxObject*)controller);
    }

    /// <summary>
    /// allocator and count are not read here; exactly one node is deleted through the pointer
    /// given.
    /// </summary>
    internal static unsafe void DeleteUndoNode(UndoAllocator* allocator, UndoTree._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void FreeLayerStateBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Reinterprets the reactor handle as the managed-side reactor implementation and destroys it.
    /// </summary>
    internal static unsafe void DisposeLayerStateReactor(LayerStateReactorHandle* reactor)
    {
        DestroyLayerStateManagerReactorImpl((Teigha.DatabaseServices.LayerStateManagerReactorImpl*)reactor);
    }

    internal static unsafe void ReleaseLayerStateReactorBase(OdDbLayerStateManagerReactor* reactor)
    {
        DestroyRxObject((OdRxObject*)reactor);
    }

    /// <summary>
    /// Releases the GCHandle stored in a layer-state handle and clears the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeLayerStateGCHandle(LayerStateGCHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        // The handle is freed first and the slot zeroed afterwards. After this, a resolve on the
        // same slot throws in FromIntPtr instead of reading a released handle value.
        target.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Same free-then-zero sequence as FreeLayerStateGCHandle, applied to a reactor handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeLayerStateReactorGCHandle(LayerStateReactorGCHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        target.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Same free-then-zero sequence, applied to a layer state manager handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeLayerStateManagerGCHandle(LayerStateManagerGCHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        target.Free();
        *(long*)handle = 0L;
    }

    internal static unsafe void FreeLayoutPaperBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Reinterprets the handle as the managed-side layout paper protocol extension and destroys it.
    /// </summary>
    internal static unsafe void DisposeLayoutPaperPE(LayoutPaperPEHandle* paper)
    {
        DestroyMgLayoutPaperPE((Teigha.DatabaseServices.OdMgLayoutPaperPE*)paper);
    }

    internal static unsafe void ReleaseLayoutPaperPE(OdDbLayoutPaperPE* paper)
    {
        DestroyRxObject((OdRxObject*)paper);
    }

    internal static unsafe void ReleaseLayoutManagerReactor(OdDbLayoutManagerReactor* reactor)
    {
        DestroyRxObject((OdRxObject*)reactor);
    }

    /// <summary>
    /// Frees the layout manager reactor's GCHandle and zeroes its slot, following the same rule as
    /// the layer-state helpers.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeLayoutManagerReactorGCHandle(LayoutManagerReactorGCHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        target.Free();
        *(long*)handle = 0L;
    }

    internal static unsafe void FreeLayoutManagerBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Destroys the managed-side layout manager reactor implementation behind this handle.
    /// </summary>
    internal static unsafe void DisposeLayoutManagerReactor(LayoutManagerReactorHandle* reactor)
    {
        DestroyLayoutManagerReactorImpl((Teigha.DatabaseServices.LayoutManagerReactorImpl*)reactor);
    }

    /// <summary>
    /// Runs the fragment destructor every time and frees the memory only when bit 0 of flags is
    /// set. For example, flags 0 destructs in place and keeps the storage, while flags 1 (or 3)
    /// also deletes it. The original pointer is returned either way, even when it no longer refers
    /// to live memory.
    /// </summary>
    internal static unsafe void* DestroyMTextFragment(OdDbMTextFragment* fragment, uint flags)
    {
        MTextFragmentDestructor(fragment);
        if ((flags & 1u) != 0u)
            delete((void*)fragment);
        return (void*)fragment;
    }

    /// <summary>
    /// Lets the native base object overrule handle an open in the given mode.
    /// </summary>
    internal static unsafe OdResult ForwardObjectOpen(Teigha.DatabaseServices.MgObjectOverrule* overrule, OdDbObject* pSubject, OdDb.OpenMode mode)
    {
        return ObjectOverruleOpen((OdDbObjectOverrule*)overrule, pSubject, mode);
    }

    internal static unsafe OdResult ForwardObjectClose(Teigha.DatabaseServices.MgObjectOverrule* overrule, OdDbObject* pSubject)
    {
        return ObjectOverruleClose((OdDbObjectOverrule*)overrule, pSubject);
    }

    /// <summary>
    /// The erasing flag marshals as a single byte and selects erase or un-erase in the native base
    /// call.
    /// </summary>
    internal static unsafe OdResult ForwardObjectErase(Teigha.DatabaseServices.MgObjectOverrule* overrule, OdDbObject* pSubject, [MarshalAs(UnmanagedType.U1)] bool erasing)
    {
        return ObjectOverruleErase((OdDbObjectOverrule*)overrule, pSubject, erasing);
    }

    /// <summary>
    /// GCHandle lookup that returns the managed object overrule.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.ObjectOverrule ResolveObjectOverrule(ObjectOverruleHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Teigha.DatabaseServices.ObjectOverrule)target.Target;
    }

    /// <summary>
    /// GCHandle lookup that returns the managed properties overrule, stored in the same
    /// first-8-byte slot layout.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.PropertiesOverrule ResolvePropertiesOverrule(PropertiesOverruleHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Teigha.DatabaseServices.PropertiesOverrule)target.Target;
    }

    internal static unsafe void FreeObjectOverruleBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreePropertiesOverruleBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// The object and properties overrule wrappers each have two dispose entry points, and both
    /// entry points of a pair reach the same destroy routine.
    /// </summary>
    internal static unsafe void DisposeObjectOverrule(Teigha.DatabaseServices.MgObjectOverrule* overrule)
    {
        DestroyObjectOverruleWrapper((ObjectOverruleWrapper*)overrule);
    }

    internal static unsafe void DisposePropertiesOverrule(Teigha.DatabaseServices.MgPropertiesOverrule* overrule)
    {
        DestroyPropertiesOverruleWrapper((PropertiesOverruleWrapper*)overrule);
    }

    internal static unsafe void DisposeObjectOverruleHandle(ObjectOverruleRef* overrule)
    {
        DestroyObjectOverruleWrapper((ObjectOverruleWrapper*)overrule);
    }

    internal static unsafe void DisposePropertiesOverruleHandle(PropertiesOverruleRef* overrule)
    {
        DestroyPropertiesOverruleWrapper((PropertiesOverruleWrapper*)overrule);
    }

    /// <summary>
    /// The native base parts of object and properties overrules are destroyed through the generic
    /// overrule routine.
    /// </summary>
    internal static unsafe void ReleaseObjectOverruleBase(OdDbObjectOverrule* overrule)
    {
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    internal static unsafe void ReleasePropertiesOverruleBase(OdDbPropertiesOverrule* overrule)
    {
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    /// <summary>
    /// A flat memory stream is destroyed as a generic runtime object.
    /// </summary>
    internal static unsafe void ReleaseFlatMemStream(OdFlatMemStream* stream)
    {
        DestroyRxObject((OdRxObject*)stream);
    }

    internal static unsafe void ReleaseRxObjectHandle(RxObjectHandle* handle)
    {
        DestroyRxObject((OdRxObject*)handle);
    }

    /// <summary>
    /// These two entry points do nothing, so releasing through them leaves the object alive.
    /// </summary>
    internal static unsafe void NoOpObjectRelease(RxObjectHandle* handle)
    {
    }

    internal static unsafe void NoOpHandleRelease(RxObjectHandle* handle)
    {
    }

    /// <summary>
    /// Forwards an object-snap query. The native call appends snap points to snapPoints using the
    /// pick point, last point and world-to-eye transform.
    /// </summary>
    internal static unsafe OdResult ForwardGetOsnapPoints(Teigha.DatabaseServices.MgOsnapOverrule* overrule, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, long gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, GripPointList* snapPoints)
    {
        return OsnapOverruleGetOsnapPoints((OdDbOsnapOverrule*)overrule, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints);
    }

    /// <summary>
    /// Same as ForwardGetOsnapPoints, but also passes an insertion matrix for the overload that
    /// accounts for block insertion.
    /// </summary>
    internal static unsafe OdResult ForwardGetOsnapPointsWithInsertion(Teigha.DatabaseServices.MgOsnapOverrule* overrule, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, long gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, GripPointList* snapPoints, OdGeMatrix3d* insertionMat)
    {
        return OsnapOverruleGetOsnapPoints((OdDbOsnapOverrule*)overrule, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints, insertionMat);
    }

    /// <summary>
    /// Returns what the native base reports for whether the entity's content is snappable; the bool
    /// marshals as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ForwardOsnapAllowed(Teigha.DatabaseServices.MgOsnapOverrule* overrule, OdDbEntity* pSubject)
    {
        return OsnapOverruleIsContentSnappable((OdDbOsnapOverrule*)overrule, pSubject);
    }

    /// <summary>
    /// GCHandle lookup that returns the managed osnap overrule.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.OsnapOverrule ResolveOsnapOverrule(OsnapOverruleHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Teigha.DatabaseServices.OsnapOverrule)target.Target;
    }

    internal static unsafe void FreeOsnapBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Both osnap dispose forms destroy the same wrapper type.
    /// </summary>
    internal static unsafe void DisposeOsnapOverrule(Teigha.DatabaseServices.MgOsnapOverrule* overrule)
    {
        DestroyOsnapOverruleWrapper((OsnapOverruleWrapper*)overrule);
    }

    internal static unsafe void DisposeOsnapOverruleHandle(OsnapOverruleRef* overrule)
    {
        DestroyOsnapOverruleWrapper((OsnapOverruleWrapper*)overrule);
    }

    internal static unsafe void ReleaseOsnapOverruleBase(OdDbOsnapOverrule* overrule)
    {
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    /// <summary>
    /// Makes target share the buffer held by source and increments that buffer's count. Any pointer
    /// target held before is overwritten without a matching decrement.
    /// </summary>
    internal static unsafe OwnerHandle* AssignOwnerHandle(OwnerHandle* target, OwnerHandle* source)
    {
        // The stored value points 16 bytes past the address whose count is bumped. For example,
        // data 0x1010 makes the count adjustment at 0x1000.
        long data = *(long*)source;
        *(long*)target = data;
        IncrementBufferRefCount(data - 16L);
        return target;
    }

    /// <summary>
    /// Starts the target slot empty and then lets AssignBaseObject attach the object held by
    /// pObject.
    /// </summary>
    internal static unsafe NativeRecord202* InitializeBaseObjectPtr(NativeRecord202* target, OdBaseObjectPtr* pObject)
    {
        *(long*)target = 0L;
        // Zeroing the slot first means AssignBaseObject finds no previous object in the target
        // when it runs.
        AssignBaseObject(target, *(long*)pObject);
        return target;
    }

    /// <summary>
    /// Forwards the subentity path query; the native call fills paths.
    /// </summary>
    internal static unsafe OdResult ForwardGetSubentityPaths(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, SubentityPathList* paths)
    {
        return SubentityOverruleAddSubentPaths((OdDbSubentityOverrule*)overrule, pSubject, paths);
    }

    /// <summary>
    /// Applies xform to the listed subentity paths through the native base implementation.
    /// </summary>
    internal static unsafe OdResult ForwardTransformSubentityPaths(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, SubentityPathList* paths, OdGeMatrix3d* xform)
    {
        return SubentityOverruleTransformSubentPaths((OdDbSubentityOverrule*)overrule, pSubject, paths, xform);
    }

    /// <summary>
    /// Grip query for one subentity path, with the same view arguments as the entity-level grip
    /// query but with unsigned flags.
    /// </summary>
    internal static unsafe OdResult ForwardGetSubentityGrips(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* path, GripsData* grips, double curViewUnitSize, int gripSize, OdGeVector3d* curViewDir, uint bitflags)
    {
        return SubentityOverruleGetGripPointsAtSubentPath((OdDbSubentityOverrule*)overrule, pSubject, path, grips, curViewUnitSize, gripSize, curViewDir, bitflags);
    }

    /// <summary>
    /// Moves grips on the listed subentity paths by offset through the native base call.
    /// </summary>
    internal static unsafe OdResult ForwardMoveSubentityGrips(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, SubentityPathList* paths, GripList* gripAppData, OdGeVector3d* offset, uint bitflags)
    {
        return SubentityOverruleMoveGripPointsAtSubentPaths((OdDbSubentityOverrule*)overrule, pSubject, paths, gripAppData, offset, bitflags);
    }

    /// <summary>
    /// Maps a GS marker and pick point to subentity paths. The insert stack lets the native call
    /// report nested entities.
    /// </summary>
    internal static unsafe OdResult ForwardGetSubentityPickPath(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDb.SubentType t, long gsMark, OdGePoint3d* pickPoint, OdGeMatrix3d* viewXform, SubentityPathList* subentPaths, EntityInsertStack* pEntAndInsertStack)
    {
        return SubentityOverruleGetSubentPathsAtGsMarker((OdDbSubentityOverrule*)overrule, pSubject, t, gsMark, pickPoint, viewXform, subentPaths, pEntAndInsertStack);
    }

    /// <summary>
    /// Reverse of the pick-path query: it lists the GS markers that belong to one subentity path.
    /// </summary>
    internal static unsafe OdResult ForwardGetSubentityMarkers(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* subPath, GsMarkerList* gsMarkers)
    {
        return SubentityOverruleGetGsMarkersAtSubentPath((OdDbSubentityOverrule*)overrule, pSubject, subPath, gsMarkers);
    }

    internal static unsafe OdResult ForwardTransformSubentity(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xMat)
    {
        return SubentityOverruleTransformSubentity((OdDbSubentityOverrule*)overrule, pSubject, xMat);
    }

    /// <summary>
    /// Computes extents for one subentity path into extents.
    /// </summary>
    internal static unsafe OdResult ForwardGetSubentityExtents(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* path, OdGeExtents3d* extents)
    {
        return SubentityOverruleGetSubentPathGeomExtents((OdDbSubentityOverrule*)overrule, pSubject, path, extents);
    }

    /// <summary>
    /// clsId is passed as an untyped pointer, so the native call decides what is written there.
    /// </summary>
    internal static unsafe OdResult ForwardGetSubentityClassId(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* path, void* clsId)
    {
        return SubentityOverruleGetSubentClassId((OdDbSubentityOverrule*)overrule, pSubject, path, clsId);
    }

    /// <summary>
    /// Reports a grip status change for one subentity; no result is returned.
    /// </summary>
    internal static unsafe void ForwardSetSubentityGripStatus(Teigha.DatabaseServices.MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDb.GripStat status, OdDbFullSubentPath* subentity)
    {
        SubentityOverruleSubentGripStatus((OdDbSubentityOverrule*)overrule, pSubject, status, subentity);
    }

    /// <summary>
    /// GCHandle lookup that returns the managed subentity overrule.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.SubentityOverrule ResolveSubentityOverrule(SubentityOverruleHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Teigha.DatabaseServices.SubentityOverrule)target.Target;
    }

    internal static unsafe void FreeSubentityBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void DisposeSubentityOverrule(Teigha.DatabaseServices.MgSubentityOverrule* overrule)
    {
        DestroySubentityOverruleWrapper((SubentityOverruleWrapper*)overrule);
    }

    internal static unsafe void DisposeSubentityOverruleHandle(SubentityOverruleRef* overrule)
    {
        DestroySubentityOverruleWrapper((SubentityOverruleWrapper*)overrule);
    }

    internal static unsafe void ReleaseSubentityOverruleBase(OdDbSubentityOverrule* overrule)
    {
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    /// <summary>
    /// Accepts any object without doing anything; every call reports eOk.
    /// </summary>
    internal static unsafe OdResult AcceptTransactionObject(OdTransactionImpl* transaction, OdDbObject* obj)
    {
        return OdResult.eOk;
    }

    internal static unsafe OdResult AcceptOpenCloseObject(OdMgOpenCloseTransaction* transaction, OdDbObject* obj)
    {
        return OdResult.eOk;
    }

    /// <summary>
    /// Returns null, so a caller that asks an open/close transaction for its manager always gets no
    /// manager back.
    /// </summary>
    internal static unsafe OdDbTransactionManager* GetOpenCloseTransactionManager(OdMgOpenCloseTransaction* transaction)
    {
        return null;
    }

    /// <summary>
    /// Begin and end notifications for open/close transactions are ignored.
    /// </summary>
    internal static unsafe void NoOpOpenCloseBegin(OdMgOpenCloseTransaction* transaction)
    {
    }

    internal static unsafe void NoOpOpenCloseEnd(OdMgOpenCloseTransaction* transaction)
    {
    }

    /// <summary>
    /// Commit and abort both succeed at once with eOk and touch no objects.
    /// </summary>
    internal static unsafe OdResult CommitOpenCloseTransaction(OdMgOpenCloseTransaction* transaction)
    {
        return OdResult.eOk;
    }

    internal static unsafe OdResult AbortOpenCloseTransaction(OdMgOpenCloseTransaction* transaction)
    {
        return OdResult.eOk;
    }

    /// <summary>
    /// The add flag and the object are ignored; recording always reports eOk.
    /// </summary>
    internal static unsafe OdResult RecordObjectTransaction(OdDbTransactionManagerImpl* manager, OdDbObject* obj, [MarshalAs(UnmanagedType.U1)] bool @add)
    {
        return OdResult.eOk;
    }

    /// <summary>
    /// Forgetting an object and ending a transaction are likewise no-ops that return eOk.
    /// </summary>
    internal static unsafe OdResult ForgetObjectTransaction(OdDbTransactionManagerImpl* manager, OdDbObject* pObject)
    {
        return OdResult.eOk;
    }

    internal static unsafe OdResult EndManagerTransaction(OdDbTransactionManagerImpl* manager)
    {
        return OdResult.eOk;
    }

    /// <summary>
    /// The transaction release helpers below all go through the generic runtime object destroy
    /// routine.
    /// </summary>
    internal static unsafe void ReleaseTransactionManager(OdDbTransactionManager* manager)
    {
        DestroyRxObject((OdRxObject*)manager);
    }

    internal static unsafe void ReleaseTransactionHandle(TransactionHandle* handle)
    {
        DestroyRxObject((OdRxObject*)handle);
    }

    internal static unsafe void ReleaseTransactionImpl(OdTransactionImpl* transaction)
    {
        DestroyRxObject((OdRxObject*)transaction);
    }

    internal static unsafe void ReleaseTransaction(OdTransaction* transaction)
    {
        DestroyRxObject((OdRxObject*)transaction);
    }

    /// <summary>
    /// The class-level getter and the per-instance getter return the same static descriptor, and
    /// the instance argument is not read.
    /// </summary>
    internal static unsafe OdRxClass* GetTransactionClass()
    {
        return TransactionClassDesc;
    }

    internal static unsafe OdRxClass* GetTransactionClassOf(OdTransaction* transaction)
    {
        return TransactionClassDesc;
    }

    /// <summary>
    /// Protocol queries are handed to the transaction's native query routine with the requested
    /// class.
    /// </summary>
    internal static unsafe OdRxObject* QueryTransactionProtocol(OdTransaction* transaction, OdRxClass* protocolClass)
    {
        return TransactionQueryX(transaction, protocolClass);
    }

    /// <summary>
    /// Same pattern for open/close transactions: a fixed descriptor plus a native query for
    /// protocols.
    /// </summary>
    internal static unsafe OdRxClass* GetOpenCloseClass(OdMgOpenCloseTransaction* transaction)
    {
        return OpenCloseTransactionClassDesc;
    }

    internal static unsafe OdRxObject* QueryOpenCloseProtocol(OdMgOpenCloseTransaction* transaction, OdRxClass* protocolClass)
    {
        return OpenCloseTransactionQueryX(transaction, protocolClass);
    }

    /// <summary>
    /// The transaction manager class descriptor is fixed in the same way as the transaction
    /// descriptor.
    /// </summary>
    internal static unsafe OdRxClass* GetTransactionManagerClass()
    {
        return TransactionManagerClassDesc;
    }

    internal static unsafe OdRxClass* GetTransactionManagerClassOf(OdDbTransactionManager* manager)
    {
        return TransactionManagerClassDesc;
    }

    internal static unsafe OdRxObject* QueryTransactionManagerProtocol(OdDbTransactionManager* manager, OdRxClass* protocolClass)
    {
        return TransactionManagerQueryX(manager, protocolClass);
    }

    /// <summary>
    /// Begin and end notifications on a transaction handle do nothing.
    /// </summary>
    internal static unsafe void NoOpTransactionHandleBegin(TransactionHandle* handle)
    {
    }

    internal static unsafe void NoOpTransactionHandleEnd(TransactionHandle* handle)
    {
    }

    internal static unsafe void FreeTransactionBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeTransactionManagerBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void ReleaseOpenCloseTransaction(OdMgOpenCloseTransaction* transaction)
    {
        DestroyRxObject((OdRxObject*)transaction);
    }

    internal static unsafe void ReleaseOpenCloseHandle(OpenCloseHandle* handle)
    {
        DestroyRxObject((OdRxObject*)handle);
    }

    /// <summary>
    /// Reinterprets the handle as the native transaction manager implementation and destroys it.
    /// </summary>
    internal static unsafe void DisposeTransactionManagerImpl(TransactionManagerImplHandle* manager)
    {
        DestroyTransactionManagerImpl((OdDbTransactionManagerImpl*)manager);
    }

    /// <summary>
    /// Applies xform to the entity in place through the native base overrule.
    /// </summary>
    internal static unsafe OdResult ForwardTransformBy(Teigha.DatabaseServices.MgTransformOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xform)
    {
        return TransformOverruleTransformBy((OdDbTransformOverrule*)overrule, pSubject, xform);
    }

    /// <summary>
    /// Produces a transformed copy. The result is written through pEnt, and pSubject is left as it
    /// was.
    /// </summary>
    internal static unsafe OdResult ForwardTransformByEntity(Teigha.DatabaseServices.MgTransformOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xform, NativeRecord44* pEnt)
    {
        return TransformOverruleGetTransformedCopy((OdDbTransformOverrule*)overrule, pSubject, xform, pEnt);
    }

    /// <summary>
    /// Forwards to the native explode, which fills entitySet with the pieces of pSubject.
    /// </summary>
    internal static unsafe OdResult ForwardTransformEntitySet(Teigha.DatabaseServices.MgTransformOverrule* overrule, OdDbEntity* pSubject, EntitySet* entitySet)
    {
        return TransformOverruleExplode((OdDbTransformOverrule*)overrule, pSubject, entitySet);
    }

    /// <summary>
    /// Returns the native answer to whether the entity should be cloned for dragging.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ForwardIsTransformAllowed(Teigha.DatabaseServices.MgTransformOverrule* overrule, OdDbEntity* pSubject)
    {
        return TransformOverruleCloneMeForDragging((OdDbTransformOverrule*)overrule, pSubject);
    }

    /// <summary>
    /// Returns the native answer to whether the entity should be hidden while it is dragged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ForwardIsTransformRestricted(Teigha.DatabaseServices.MgTransformOverrule* overrule, OdDbEntity* pSubject)
    {
        return TransformOverruleHideMeForDragging((OdDbTransformOverrule*)overrule, pSubject);
    }

    /// <summary>
    /// GCHandle lookup that returns the managed transform overrule.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.TransformOverrule ResolveTransformOverrule(TransformOverruleHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Teigha.DatabaseServices.TransformOverrule)target.Target;
    }

    internal static unsafe void FreeTransformBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Both transform dispose forms destroy the same wrapper type.
    /// </summary>
    internal static unsafe void DisposeTransformOverrule(Teigha.DatabaseServices.MgTransformOverrule* overrule)
    {
        DestroyTransformOverruleWrapper((TransformOverruleWrapper*)overrule);
    }

    internal static unsafe void DisposeTransformOverruleHandle(TransformOverruleRef* overrule)
    {
        DestroyTransformOverruleWrapper((TransformOverruleWrapper*)overrule);
    }

    internal static unsafe void ReleaseTransformOverruleBase(OdDbTransformOverrule* overrule)
    {
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    /// <summary>
    /// Replaces the slot's whole contents with the bytes in [first, afterLast). An empty range
    /// leaves the slot empty.
    /// </summary>
    internal static unsafe void ReassignRange(StorageSlot* slot, byte* first, byte* afterLast)
    {
        // The existing bytes are erased before the insert. Reversing the order would erase the
        // newly inserted bytes as well.
        byte* end = GetSlotEnd(slot);
        EraseSlotRange(slot, GetSlotBegin(slot), end);
        // Begin is fetched again after the erase instead of reusing an earlier value, so the
        // insert position reflects the slot's state after erasing.
        InsertSlotRange(slot, GetSlotBegin(slot), first, afterLast);
    }

    /// <summary>
    /// The xref graph is handled as a plain graph, and its root node is returned as an xref node.
    /// </summary>
    internal static unsafe OdDbXrefGraphNode* GetXrefRootNode(OdDbXrefGraph* graph)
    {
        return (OdDbXrefGraphNode*)GetGraphRootNode((OdDbGraph*)graph);
    }

    /// <summary>
    /// Binary filing in either direction is ignored for managed point references.
    /// </summary>
    internal static unsafe void NoOpPointRefDwgIn(Teigha.DatabaseServices.OdDbMgdPointRef* pointRef, OdDbDwgFiler* filer)
    {
    }

    internal static unsafe void NoOpPointRefDwgOut(Teigha.DatabaseServices.OdDbMgdPointRef* pointRef, OdDbDwgFiler* filer)
    {
    }

    internal static unsafe void NoOpPointRefDxfIn(Teigha.DatabaseServices.OdDbMgdPointRef* pointRef, OdDbDxfFiler* filer)
    {
    }

    /// <summary>
    /// DXF output is refused with eNotApplicable, whereas DXF input is silently ignored.
    /// </summary>
    internal static unsafe OdResult RejectPointRefDxfOut(Teigha.DatabaseServices.OdDbMgdPointRef* pointRef, OdDbDxfFiler* filer)
    {
        return OdResult.eNotApplicable;
    }

    internal static unsafe void FreePointRefBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Reinterprets the handle as the managed point reference and destroys it.
    /// </summary>
    internal static unsafe void DisposePointRefHandle(PointRefGCHandle* pointRef)
    {
        DestroyMgdPointRef((Teigha.DatabaseServices.OdDbMgdPointRef*)pointRef);
    }

    internal static unsafe void ReleasePointRef(OdDbPointRef* pointRef)
    {
        DestroyRxObject((OdRxObject*)pointRef);
    }

    /// <summary>
    /// Same shared-buffer copy as AssignOwnerHandle: target takes source's pointer, and the count
    /// is bumped at data - 16.
    /// </summary>
    internal static unsafe PointRefHandle* AssignPointRefHandle(PointRefHandle* target, PointRefHandle* source)
    {
        long data = *(long*)source;
        *(long*)target = data;
        IncrementBufferRefCount(data - 16L);
        return target;
    }

    /// <summary>
    /// Copies the 64-bit handle value into pObject; a null pObject leaves the call a no-op.
    /// </summary>
    internal static unsafe void CopyDbHandle(OdDbHandle* pObject, OdDbHandle* value)
    {
        if (pObject == null)
            return;
        bool constructed = false;
        try
        {
            *(long*)pObject = *(long*)value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)pObject, (void*)pObject);
        }
    }

    /// <summary>
    /// Runs the xref subentity path destructor every time and frees the memory only when bit 0 of
    /// flags is set; the pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyXrefSubentPath(OdDbXrefFullSubentPath* path, uint flags)
    {
        XrefSubentPathDestructor(path);
        if ((flags & 1u) != 0u)
            delete((void*)path);
        return (void*)path;
    }

    /// <summary>
    /// Progress meter registration is ignored.
    /// </summary>
    internal static unsafe void NoOpHostProgressMeter(ExHostAppServices* services, OdDbHostAppProgressMeter* pProgressMeter)
    {
    }

    /// <summary>
    /// Same empty-then-assign pattern as InitializeBaseObjectPtr, using the runtime object assign
    /// routine.
    /// </summary>
    internal static unsafe NativeRecord73* InitializeRxObjectPtr(NativeRecord73* target, OdRxObjectPtr* pObject)
    {
        *(long*)target = 0L;
        AssignRxObject(target, *(long*)pObject);
        return target;
    }

    /// <summary>
    /// Each of the three stream handle helpers deletes the object whose address sits in the
    /// handle's first 8 bytes and leaves that slot unchanged.
    /// </summary>
    internal static unsafe void ReleaseStreamHandle(StreamHandle* handle)
    {
        delete((void*)*(long*)handle);
    }

    internal static unsafe void ReleaseStreamBufferHandle(StreamBufferHandle* handle)
    {
        delete((void*)*(long*)handle);
    }

    internal static unsafe void ReleaseStreamPointerHandle(StreamPointerHandle* handle)
    {
        delete((void*)*(long*)handle);
    }

    /// <summary>
    /// Both system service entry points refuse with eNotApplicable and do not read services.
    /// </summary>
    internal static unsafe OdResult RejectSystemServicesA(ExSystemServices* services)
    {
        return OdResult.eNotApplicable;
    }

    internal static unsafe OdResult RejectSystemServicesB(ExSystemServices* services)
    {
        return OdResult.eNotApplicable;
    }

    internal static unsafe void FreeSystemServicesBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Runtime iterators are destroyed as generic runtime objects.
    /// </summary>
    internal static unsafe void ReleaseRxIterator(OdRxIterator* iterator)
    {
        DestroyRxObject((OdRxObject*)iterator);
    }

    internal static unsafe void FreeIteratorBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeUndoRecordBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Undo records, iterators, handles and controller records are all destroyed through the
    /// generic runtime object routine.
    /// </summary>
    internal static unsafe void ReleaseUndoRecord(ExUndoControllerRecord* record)
    {
        DestroyRxObject((OdRxObject*)record);
    }

    internal static unsafe void ReleaseUndoIterator(ExUndoControllerIterator* iterator)
    {
        DestroyRxObject((OdRxObject*)iterator);
    }

    internal static unsafe void ReleaseUndoHandle(UndoHandle* handle)
    {
        DestroyRxObject((OdRxObject*)handle);
    }

    internal static unsafe void ReleaseUndoControllerRecord(OdDbUndoControllerRecord* record)
    {
        DestroyRxObject((OdRxObject*)record);
    }

    internal static unsafe void ReleaseUndoControllerHandle(UndoControllerHandle* handle)
    {
        DestroyRxObject((OdRxObject*)handle);
    }

    internal static unsafe UndoStorageOwner* AllocateUndoStorage(UndoStorageOwner* owner, std.UndoStorageAllocator* _Al)
    {
        void* block = @new(8ul);
        std._Aux_cont* container = null;
        bool constructed = false;
        try
        {
            // The back pointer is written only when the allocation succeeded; otherwise container
            // stays null and is stored as is.
            if (block != null)
            {
                *(long*)block = (long)owner;
                container = (std._Aux_cont*)block;
            }
            constructed = true;
        }
        finally
        {
            // The block is deleted only if the try body did not finish, so owner never ends up
            // pointing at freed memory.
            if (!constructed)
                delete(block, block);
        }
        *(long*)owner = (long)container;
        return owner;
    }

    /// <summary>
    /// Copy-constructs a shared storage slot at _Ptr from _Val and increments the buffer count. A
    /// null _Ptr skips all of it.
    /// </summary>
    internal static unsafe void AssignUndoStorage(std.UndoStorageAllocator* allocator, StorageSlot* _Ptr, StorageSlot* _Val)
    {
        if (_Ptr == null)
            return;
        bool constructed = false;
        try
        {
            // Same count rule as AssignOwnerHandle: the increment targets the address 16 bytes
            // before the copied pointer.
            long data = *(long*)_Val;
            *(long*)_Ptr = data;
            IncrementBufferRefCount(data - 16L);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Copies a node pointer into _Ptr when the destination is not null; storage is not used.
    /// </summary>
    internal static unsafe void CopyUndoNodeHandle(UndoStorage* storage, UndoTree._Node** _Ptr, UndoTree._Node** _Val)
    {
        if (_Ptr != null)
            *(long*)_Ptr = *(long*)_Val;
    }

    internal static unsafe void ReleaseUndoReactorHandle(UndoReactorHandle* handle)
    {
        DestroyRxObject((OdRxObject*)handle);
    }

    /// <summary>
    /// File exceptions are torn down through the general error destroy routine.
    /// </summary>
    internal static unsafe void ReleaseFileException(OdError_FileException* exception)
    {
        DestroyOdError((OdError*)exception);
    }

    /// <summary>
    /// Both crypt class getters return the same static descriptor whatever instance is passed.
    /// </summary>
    internal static unsafe OdRxClass* GetWinNtCryptClass()
    {
        return WinNtCryptClassDesc;
    }

    internal static unsafe OdRxClass* GetWinNtCryptClassOf(OdWinNTCrypt* crypt)
    {
        return WinNtCryptClassDesc;
    }

    /// <summary>
    /// Protocol queries go to the crypt object's native query routine.
    /// </summary>
    internal static unsafe OdRxObject* QueryWinNtCryptProtocol(OdWinNTCrypt* crypt, OdRxClass* protocolClass)
    {
        return WinNtCryptQueryX(crypt, protocolClass);
    }

    internal static unsafe void ReleaseCrypt(OdCrypt* crypt)
    {
        DestroyRxObject((OdRxObject*)crypt);
    }

    internal static unsafe void FreeCryptBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// True only when the top byte equals the alpha method and the low byte is 0. For example,
    /// 0x02000000 gives true, while 0x02000001 and 0x01000000 give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTransparencyCleared(OdCmTransparency* transparency)
    {
        // The transparency is read as one packed 32-bit value: the method sits in bits 24 to 31
        // and the alpha in bits 0 to 7.
        uint value = (uint)(*(int*)transparency);
        return (byte)(value >> 24) == TransparencyByAlphaMethod && (byte)value == 0;
    }

    /// <summary>
    /// Like IsTransparencyCleared, but with alpha 255. For example, 0x020000FF gives true and
    /// 0x020000FE gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTransparencySolid(OdCmTransparency* transparency)
    {
        uint value = (uint)(*(int*)transparency);
        return (byte)(value >> 24) == TransparencyByAlphaMethod && (byte)value == 255;
    }

    /// <summary>
    /// Device update requests are ignored; views and rect are not read.
    /// </summary>
    internal static unsafe void NoOpDeviceUpdate(Teigha.GraphicsSystem.OdMgDevice* device, NativeRecord85* views, OdGsDCRect* rect)
    {
    }

    /// <summary>
    /// GCHandle lookup that returns the managed graphics device.
    /// </summary>
    internal static unsafe Teigha.GraphicsSystem.Device ResolveDevice(DeviceHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Teigha.GraphicsSystem.Device)target.Target;
    }

    internal static unsafe void FreeDeviceBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Reinterprets the wrapper pointer as the managed-side device and destroys it.
    /// </summary>
    internal static unsafe void DisposeDeviceHandle(DeviceWrapper* device)
    {
        DestroyMgDevice((Teigha.GraphicsSystem.OdMgDevice*)device);
    }

    internal static unsafe void ReleaseGsDevice(OdGsDevice* device)
    {
        DestroyRxObject((OdRxObject*)device);
    }

    /// <summary>
    /// Frees the device GCHandle and zeroes the slot, so a later ResolveDevice on the same slot
    /// throws.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeDeviceGCHandle(DeviceHandle* handle)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        target.Free();
        *(long*)handle = 0L;
    }

    internal static unsafe void ReleaseGsReactor(OdGsReactor* reactor)
    {
        DestroyRxObject((OdRxObject*)reactor);
    }

    internal static unsafe void FreeGsReactorBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Reinterprets the wrapper pointer as the managed-side GS reactor and destroys it.
    /// </summary>
    internal static unsafe void DisposeGsReactorHandle(GsReactorWrapper* reactor)
    {
        DestroyMgGsReactor((Teigha.GraphicsSystem.OdMgGsReactor*)reactor);
    }

    /// <summary>
    /// No destructor is run here. When bit 0 of flags is set the memory is deleted, and the pointer
    /// is returned either way.
    /// </summary>
    internal static unsafe void* DestroyGsPageParams(OdGsPageParams* pageParams, uint flags)
    {
        if ((flags & 1u) != 0u)
            delete((void*)pageParams);
        return (void*)pageParams;
    }

    /// <summary>
    /// GS page buffers are returned through the runtime's own allocator.
    /// </summary>
    internal static unsafe void FreeGsPageBuffer(void* p)
    {
        odrxFree(p);
    }
}
