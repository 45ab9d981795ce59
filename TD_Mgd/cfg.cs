internal partial class Module1
{
	/// <summary>
	/// Hands a to net and then returns that same pointer so the call can be chained; the returned
	/// address is always the one passed in.
	/// </summary>
	internal static unsafe OdString* DisposeString(OdString* a)
	{
		net(a);
		return a;
	}

	/// <summary>
	/// Builds the TimeSpan from two readings of the stamp: nfg supplies the day count, and the
	/// integer from nfh is split as milliseconds into hours, minutes, seconds and milliseconds.
	/// </summary>
	internal unsafe static System.TimeSpan OdDbDateToTimeSpan(OdDbDate* input)
	{
		int value = (int)nfh((OdTimeStamp*)input);
		int num = value / 3600000;
		// Each part is a remainder taken by subtraction; for value 3723004, hours = 1, minutes =
		// (3723004 - 3600000) / 60000 = 2, seconds = (3723004 - 3720000) / 1000 = 3 and
		// milliseconds = 3723004 - 3723000 = 4.
		System.TimeSpan result = new System.TimeSpan((int)nfg((OdTimeStamp*)input), num, (value - num * 3600000) / 60000, (value - value / 60000 * 60000) / 1000, value - value / 1000 * 1000);
		return result;
	}

	/// <summary>
	/// Writes the date first, in the month, day, year order nfa takes, and then the time of day
	/// down to milliseconds; every DateTime part fits in a short, since the year stays at or below
	/// 9999.
	/// </summary>
	internal unsafe static void SystemDateToOdDbDate(System.DateTime input, OdDbDate* time)
	{
		nfa((OdTimeStamp*)time, (short)input.Month, (short)input.Day, (short)input.Year);
		nfb((OdTimeStamp*)time, (short)input.Hour, (short)input.Minute, (short)input.Second, (short)input.Millisecond);
	}

	/// <summary>
	/// Every FreeHeap method in this class hands p straight to odrxFree; the methods differ only in
	/// name.
	/// </summary>
	internal unsafe static void FreeHeapBlock(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Frees a only when b is null; a non-null b makes the call do nothing, which is what the catch
	/// blocks below get by passing the same pointer twice.
	/// </summary>
	internal unsafe static void delete(void* a, void* b = null)
	{
		if (b == null)
		{
			odrxFree(a);
		}
	}

	/// <summary>
	/// Many Release methods here follow this shape: the typed pointer is cast to OdRxObject and
	/// handed to nfq, so the parameter type only restricts what callers can pass.
	/// </summary>
	internal unsafe static void ReleaseLinkerReactor(OdRxDLinkerReactor* a)
	{
		nfq((OdRxObject*)a);
	}

	/// <summary>
	/// Reads the 64-bit address stored at a and passes that address less 16 to hrd; AssignWt and
	/// AssignObjectId apply the same offset before calling nfn.
	/// </summary>
	internal unsafe static void FreeTrackedBlock(bn* a)
	{
		hrd(*(long*)a - 16L);
	}

	internal unsafe static void FreeHeapChunk(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeHeapSlab(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseMgRxModule(bv* a)
	{
		hrf((Teigha.Runtime.OdMgRxModule*)a);
	}

	internal unsafe static void ReleaseRxModule(OdRxModule* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void ReleaseDynamicLinkerReactor(bz* a)
	{
		hql((Teigha.Runtime.OdMgDynamicLinkerReactor*)a);
	}

	/// <summary>
	/// Copies value into pObject through hpa only when pObject is non-null; a null target is
	/// skipped without error.
	/// </summary>
	internal unsafe static void AssignString(OdString* pObject, OdString* value)
	{
		OdString* ptr = pObject;
		try
		{
			if (pObject != null)
			{
				hpa(pObject, value);
			}
		}
		catch
		{
			// Reached only when hpa throws, so pObject is non-null here; with both arguments equal
			// and non-null, delete frees nothing before the exception is rethrown.
			delete((void*)ptr, (void*)pObject);
			throw;
		}
	}

	internal unsafe static void FreeHeapSegment(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Treats the first 64 bits of the smart pointer as the held address and reports true only when
	/// they are zero.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNullObjectPtr(OdBaseObjectPtr* a)
	{
		return (byte)((*(long*)a == 0L) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns false for every factory; the argument is not read.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFactoryRegistered(OdMgObjectFactoryBase* a)
	{
		return false;
	}

	/// <summary>
	/// Changes only the color method of an existing color through hsn; CreateEntityColor makes the
	/// same call after zeroing the whole 32-bit value.
	/// </summary>
	internal unsafe static void SetEntityColorMethod(OdCmEntityColor* a, OdCmEntityColor.ColorMethod colorMethod)
	{
		hsn((uint*)a, colorMethod);
	}

	internal unsafe static void ClearTransparency(OdCmTransparency* a)
	{
	}

	internal unsafe static void ReleaseMaterialTexture(OdGiMaterialTexture* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapCell(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeHeapRecord(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Creates the module object once and caches it in aqd; the first call passes the caller's
	/// module handle to hyj and then zeroes *hModule, while later calls return the cached object
	/// and leave *hModule as it was.
	/// </summary>
	internal static unsafe OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule)
	{
		if (aqd == null)
		{
			aqd = (OdRxModule*)hyj(*(long*)hModule);
			*(long*)hModule = 0L;
		}
		return aqd;
	}

	/// <summary>
	/// Writes the fixed values 3, 9, 0 and 0 into the four outputs, each of which must point at a
	/// writable int.
	/// </summary>
	internal unsafe static void odrxGetAPIVersion(int* nMajorVersion, int* nMinorVersion, int* nMajorBuildVersion, int* nMinorBuildVersion)
	{
		*nMajorVersion = 3;
		*nMinorVersion = 9;
		*nMajorBuildVersion = 0;
		*nMinorBuildVersion = 0;
	}

	/// <summary>
	/// GetRootClass and GetFactoryClass both return the same cached class bmf; GetFactoryClass
	/// ignores its argument.
	/// </summary>
	internal unsafe static OdRxClass* GetRootClass()
	{
		return bmf;
	}

	internal static unsafe OdRxClass* GetFactoryClass(OdMgObjectFactoryBase* a)
	{
		return bmf;
	}

	/// <summary>
	/// Forwards both pointers unchanged to jbn and returns its result.
	/// </summary>
	internal unsafe static OdRxObject* CreateProtocolObject(OdMgObjectFactoryBase* a, OdRxClass* protocolClass)
	{
		return jbn(a, protocolClass);
	}

	internal unsafe static void ResetEwState(ew* a)
	{
	}

	internal unsafe static void ResetEwCache(ew* a)
	{
	}

	/// <summary>
	/// Fetches the point from iyc first and then hands it, with the value hvl yields for the same
	/// list, to iye; UpdatePoint2dValue, UpdateObjectId and UpdateThValue keep the same
	/// read-then-write order.
	/// </summary>
	internal unsafe static void UpdatePoint3dValue(GripPointList* a)
	{
		OdGePoint3d* point = iyc(a);
		iye(a, hvl(a), point);
	}

	/// <summary>
	/// The target is zeroed before iyi runs so the call starts from an empty pointer; iyi receives
	/// the address held inside pObject, not pObject itself. The other Construct methods taking
	/// OdBaseObjectPtr or OdRxObjectPtr repeat this with their own helper.
	/// </summary>
	internal static unsafe NativeRecord19* ConstructObjectPtr(NativeRecord19* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		iyi(a, *(long*)pObject);
		return a;
	}

	internal static unsafe NativeRecord68* ConstructBaseObjectPtr(NativeRecord68* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		iyk(a, *(long*)pObject);
		return a;
	}

	internal unsafe static void UpdatePoint2dValue(de* a)
	{
		OdGePoint2d* point = hwi(a);
		iyo(a, iym(a), point);
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(ki* a)
	{
		// The stored 64-bit value is turned back into a GCHandle; a zero value makes this
		// conversion throw, so calling FreeGcHandle again on a cleared slot raises an exception.
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)a);
		// The handle is freed before the slot is cleared, so afterwards GetDisposableWrapper on
		// this slot also finds zero.
		gCHandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Drops the held address by zeroing it and makes no release call on the object it pointed to;
	/// a null pObject is skipped.
	/// </summary>
	internal static unsafe void ClearRxObjectPtr(OdRxObjectPtr* pObject)
	{
		OdRxObjectPtr* ptr = pObject;
		try
		{
			if (pObject != null)
			{
				*(long*)pObject = 0L;
			}
		}
		catch
		{
			// As in AssignString, both arguments are the same non-null pointer, so delete frees
			// nothing and the exception is rethrown.
			delete((void*)ptr, (void*)pObject);
			throw;
		}
	}

	internal unsafe static void FreeHeapNode(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeHeapPage(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseRxObjectWrapper(kc* a)
	{
		nfq((OdRxObject*)a);
	}

	internal static unsafe void ReleaseMgModule(kg* a)
	{
		jaj((OdMgModule*)a);
	}

	/// <summary>
	/// Frees the address stored in the first field of a; single-argument delete always reaches
	/// odrxFree. ReleaseStdYr and ReleaseStdZt do the same.
	/// </summary>
	internal unsafe static void ReleaseStdBuffer(std.ra* a)
	{
		delete((void*)*(long*)a);
	}

	/// <summary>
	/// Frees _Ptr itself; the first and last arguments are not read.
	/// </summary>
	internal unsafe static void ReleaseFactoryNode(std.qx* a, OdMgObjectFactoryBase** _Ptr, ulong __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Allocates a second, independent handle to the object r refers to and stores it in a; each of
	/// the two handles needs its own FreeGcHandle.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ki* AssignGcHandle(ki* a, ki* r)
	{
		System.IntPtr ptr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(((System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)r)).Target);
		*(long*)a = (long)ptr.ToPointer();
		return a;
	}

	/// <summary>
	/// Resolves the stored handle to its target and casts it; a target of another type makes the
	/// cast throw InvalidCastException, and a null target yields null. GetStreamBufTarget,
	/// GetViewport and GetFieldEvaluatorTarget work the same way for their types.
	/// </summary>
	internal unsafe static Teigha.Runtime.DisposableWrapper GetDisposableWrapper(ki* a)
	{
		return (Teigha.Runtime.DisposableWrapper)((System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)a)).Target;
	}

	internal unsafe static void NotifyHostAppMessage(ExHostAppServices* a, sbyte* b, OdString* c)
	{
	}

	internal unsafe static void ReleaseBoundBlock3d(OdGeBoundBlock3d* a)
	{
		pvn((OdGeEntity3d*)a);
	}

	internal unsafe static void LogDebugString(ushort* debugString)
	{
	}

	/// <summary>
	/// Registers jck through _atexit_m so it runs at exit; RegisterAtExitHandlerLe does the same
	/// for klf.
	/// </summary>
	internal unsafe static void RegisterAtExitHandler()
	{
		_atexit_m((delegate*<void>)&jck);
	}

	/// <summary>
	/// Returns null for any argument.
	/// </summary>
	internal unsafe static void* GetNullHandle(ud* a)
	{
		return null;
	}

	internal unsafe static void FreeHeapUnit(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeHeapTile(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeHeapPiece(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseSystemServices(ExSystemServices* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void ReleaseUcObject(uc* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void ReleaseRxSystemServices(OdRxSystemServices* a)
	{
		nfq((OdRxObject*)a);
	}

	internal static unsafe void ReleaseHostAppServices(ue* a)
	{
		jdn((ExHostAppServices*)a);
	}

	internal unsafe static void CopyStreamBufRange(Teigha.Runtime.OdMgStreamBuf* a, OdStreamBuf* pDestination, ulong sourceStart, ulong sourceEnd)
	{
	}

	internal unsafe static Teigha.Runtime.StreamBuf GetStreamBufTarget(uu* a)
	{
		return (Teigha.Runtime.StreamBuf)((System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)a)).Target;
	}

	internal unsafe static void FreeHeapStrip(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseMgStreamBuf(uv* a)
	{
		jew((Teigha.Runtime.OdMgStreamBuf*)a);
	}

	internal unsafe static void ReleaseStreamBuf(OdStreamBuf* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapSpan(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseMgContext(vb* a)
	{
		jfr((Teigha.GraphicsInterface.OdMgContext*)a);
	}

	internal static unsafe void ReleaseGiContext(OdGiContext* a)
	{
		nfq((OdRxObject*)a);
	}

	/// <summary>
	/// Reports false for every drawable, and GetDrawableNull returns null for every drawable.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsDrawableSupported(Teigha.GraphicsInterface.OdMgGiDrawable* a)
	{
		return false;
	}

	internal static unsafe OdDbStub* GetDrawableNull(Teigha.GraphicsInterface.OdMgGiDrawable* a)
	{
		return null;
	}

	internal unsafe static void FreeHeapShard(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseMgGiDrawable(vi* a)
	{
		jgw((Teigha.GraphicsInterface.OdMgGiDrawable*)a);
	}

	internal unsafe static void ReleaseGiDrawable(OdGiDrawable* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void UpdateObjectId(EntityInsertStack* a)
	{
		OdDbObjectId* id = jhx(a);
		jhy(a, jhm(a), id);
	}

	internal unsafe static void FreeHeapSlot(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseDrawableOverrule(Teigha.GraphicsInterface.MgDrawableOverrule* a)
	{
		jhv((vk*)a);
	}

	internal static unsafe void ReleaseDrawableOverruleWrapper(vm* a)
	{
		jhv((vk*)a);
	}

	internal static unsafe void ReleaseNativeDrawableOverrule(OdGiDrawableOverrule* a)
	{
		pwb((OdRxOverrule*)a);
	}

	internal unsafe static void FreeHeapBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseDrawableTraitsWrapper(vq* a)
	{
		jil((Teigha.GraphicsInterface.OdMgDrawableTraits*)a);
	}

	internal unsafe static void ReleaseDrawableTraits(OdGiDrawableTraits* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapBuffer2(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseLightTraitsWrapper(vt* a)
	{
		jjm((Teigha.GraphicsInterface.OdMgLightTraits*)a);
	}

	internal unsafe static void ReleaseLightTraits(OdGiLightTraits* a)
	{
		nfq((OdRxObject*)a);
	}

	/// <summary>
	/// Zeroes all 32 bits before setting the method through hsn, so the color starts from a known
	/// value; SetEntityColorIndex and GetEntityColorIndex then work on that same 32-bit value.
	/// </summary>
	internal unsafe static OdCmEntityColor* CreateEntityColor(OdCmEntityColor* a, OdCmEntityColor.ColorMethod colorMethod)
	{
		*(int*)a = 0;
		hsn((uint*)a, colorMethod);
		return a;
	}

	internal unsafe static void SetEntityColorIndex(OdCmEntityColor* a, short colorIndex)
	{
		jkm((uint*)a, colorIndex);
	}

	internal unsafe static void FreeHeapPart(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseSubEntityTraitsWrapper(vy* a)
	{
		jlv((Teigha.GraphicsInterface.OdMgSubEntityTraits*)a);
	}

	internal unsafe static void ReleaseSubEntityTraits(OdGiSubEntityTraits* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static short GetEntityColorIndex(OdCmEntityColor* a)
	{
		return jmo((uint*)a);
	}

	internal unsafe static Teigha.GraphicsInterface.Viewport GetViewport(we* a)
	{
		return (Teigha.GraphicsInterface.Viewport)((System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)a)).Target;
	}

	internal unsafe static void FreeHeapRegion(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseViewportWrapper(wf* a)
	{
		jnu((Teigha.GraphicsInterface.OdMgViewport*)a);
	}

	internal unsafe static void ReleaseGiViewport(OdGiViewport* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapArena(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Reports kNormal for every boundary; the argument is not read.
	/// </summary>
	internal unsafe static OdGiAbstractClipBoundary.BoundaryType GetClipBoundaryType(OdGiAbstractClipBoundary* a)
	{
		return OdGiAbstractClipBoundary.BoundaryType.kNormal;
	}

	internal unsafe static void FreeHeapVault(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// The wrapper and raw variants forward to the same jpd call, differing only in accepted
	/// pointer type; the viewport-geometry, world-draw and world-geometry pairs below follow the
	/// same pattern.
	/// </summary>
	internal static unsafe void ReleaseViewportDrawWrapper(Teigha.GraphicsInterface.OdMgViewportDraw* a)
	{
		jpd((NativeHandle02*)a);
	}

	internal static unsafe void ReleaseViewportDrawRaw(wl* a)
	{
		jpd((NativeHandle02*)a);
	}

	internal unsafe static void ReleaseGiViewportDraw(OdGiViewportDraw* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void ReleaseGiCommonDraw(OdGiCommonDraw* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void ResetPolylineImpl(Teigha.GraphicsInterface.OdGiPolylineImplForDbPolyline* a)
	{
	}

	internal unsafe static void ClearPolylineImpl(Teigha.GraphicsInterface.OdGiPolylineImplForDbPolyline* a)
	{
	}

	internal unsafe static void ReleaseGiPolyline(OdGiPolyline* a)
	{
		nfq((OdRxObject*)a);
	}

	/// <summary>
	/// Always throws NotSupportedInDwgApi, so callers that reach metafile output must handle that
	/// exception; none of the arguments is read.
	/// </summary>
	internal unsafe static void RenderMetafileUnsupported(Teigha.GraphicsInterface.OdMgViewportGeometry* a, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiMetafile* pMetafile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool dcAligned, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool allowClipping)
	{
		throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotSupportedInDwgApi);
	}

	internal unsafe static void RenderSelfGdiDrawable(Teigha.GraphicsInterface.OdMgViewportGeometry* a, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiSelfGdiDrawable* pDrawable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool dcAligned, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool allowClipping)
	{
	}

	internal unsafe static void ReleaseEllipArc3d(OdGeEllipArc3d* a)
	{
		pvn((OdGeEntity3d*)a);
	}

	internal unsafe static void FreeHeapCell2(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeHeapCell3(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseViewportGeometryWrapper(Teigha.GraphicsInterface.OdMgViewportGeometry* a)
	{
		jtu((Teigha.GraphicsInterface.NativeStateBlock*)a);
	}

	internal static unsafe void ReleaseViewportGeometryRaw(wz* a)
	{
		jtu((Teigha.GraphicsInterface.NativeStateBlock*)a);
	}

	internal static unsafe void ReleaseGiViewportGeometry(OdGiViewportGeometry* a)
	{
		nfq((OdRxObject*)a);
	}

	internal static unsafe void ReleaseGiGeometry(OdGiGeometry* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapSpan2(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseWorldDrawWrapper(Teigha.GraphicsInterface.OdMgWorldDraw* a)
	{
		jwy((NativeHandle03*)a);
	}

	internal static unsafe void ReleaseWorldDrawRaw(xi* a)
	{
		jwy((NativeHandle03*)a);
	}

	internal unsafe static void ReleaseGiWorldDraw(OdGiWorldDraw* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapSpan3(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseWorldGeometryWrapper(Teigha.GraphicsInterface.OdMgWorldGeometry* a)
	{
		jyo((Teigha.GraphicsInterface.NativeHandleBlock*)a);
	}

	internal static unsafe void ReleaseWorldGeometryRaw(xn* a)
	{
		jyo((Teigha.GraphicsInterface.NativeHandleBlock*)a);
	}

	internal unsafe static void ReleaseGiWorldGeometry(OdGiWorldGeometry* a)
	{
		nfq((OdRxObject*)a);
	}

	/// <summary>
	/// Copies the 64-bit value from source into a, then calls nfn with that value less 16; a
	/// already holds the new value when nfn runs.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static wt* AssignWt(wt* a, wt* source)
	{
		long num = *(long*)source;
		*(long*)a = num;
		nfn(num - 16L);
		return a;
	}

	/// <summary>
	/// Runs qbp and frees the memory with odrxFree only when bit 0 of b is set: b = 1 or 3 frees, b
	/// = 0 or 2 does not. The pointer returned is a either way and must not be dereferenced after a
	/// free.
	/// </summary>
	internal unsafe static void* ReleaseCurve2d(OdGeCurve2d* a, uint b)
	{
		qbp((OdGeEntity2d*)a);
		if ((b & 1) != 0)
		{
			odrxFree(a);
		}
		return a;
	}

	/// <summary>
	/// The 3D variants of this pattern call pvn instead of qbp; the test on bit 0 of b is the same.
	/// </summary>
	internal unsafe static void* ReleaseCurve3d(OdGeCurve3d* a, uint b)
	{
		pvn((OdGeEntity3d*)a);
		if ((b & 1) != 0)
		{
			odrxFree(a);
		}
		return a;
	}

	internal unsafe static void ReleaseBoundBlock2d(OdGeBoundBlock2d* a)
	{
		qbp((OdGeEntity2d*)a);
	}

	internal unsafe static void* ReleaseLine2d(OdGeLine2d* a, uint b)
	{
		qbp((OdGeEntity2d*)a);
		if ((b & 1) != 0)
		{
			odrxFree(a);
		}
		return a;
	}

	internal unsafe static void* ReleasePlane(OdGePlane* a, uint b)
	{
		pvn((OdGeEntity3d*)a);
		if ((b & 1) != 0)
		{
			odrxFree(a);
		}
		return a;
	}

	internal unsafe static void ReleasePlaneEntity(OdGePlane* a)
	{
		pvn((OdGeEntity3d*)a);
	}

	internal unsafe static void* ReleaseEntity3d(OdGeEntity3d* a, uint b)
	{
		pvn(a);
		if ((b & 1) != 0)
		{
			odrxFree(a);
		}
		return a;
	}

	internal unsafe static void* ReleaseLine3d(OdGeLine3d* a, uint b)
	{
		pvn((OdGeEntity3d*)a);
		if ((b & 1) != 0)
		{
			odrxFree(a);
		}
		return a;
	}

	/// <summary>
	/// Uses qho for teardown and delete instead of odrxFree; single-argument delete still ends in
	/// odrxFree, and ReleaseInterval does the same with qiq.
	/// </summary>
	internal unsafe static void* ReleaseCurveBoundary(OdGeCurveBoundary* a, uint b)
	{
		qho(a);
		if ((b & 1) != 0)
		{
			delete((void*)a);
		}
		return a;
	}

	internal unsafe static void ReleasePosition3d(OdGePosition3d* a)
	{
		pvn((OdGeEntity3d*)a);
	}

	/// <summary>
	/// Passes the fixed tolerance 1E-12 to qdr.
	/// </summary>
	internal unsafe static void SetIntervalTolerance(OdGeInterval* a)
	{
		qdr(a, 1E-12);
	}

	internal unsafe static void* ReleaseEntity2d(OdGeEntity2d* a, uint b)
	{
		qbp(a);
		if ((b & 1) != 0)
		{
			odrxFree(a);
		}
		return a;
	}

	internal unsafe static void ReleaseExternalSurface(OdGeExternalSurface* a)
	{
		pvn((OdGeEntity3d*)a);
	}

	internal unsafe static void ReleaseNurbCurve2d(OdGeNurbCurve2d* a)
	{
		qbp((OdGeEntity2d*)a);
	}

	internal unsafe static void* ReleaseSurface(OdGeSurface* a, uint b)
	{
		pvn((OdGeEntity3d*)a);
		if ((b & 1) != 0)
		{
			odrxFree(a);
		}
		return a;
	}

	internal unsafe static void* ReleaseInterval(OdGeInterval* a, uint b)
	{
		qiq(a);
		if ((b & 1) != 0)
		{
			delete((void*)a);
		}
		return a;
	}

	/// <summary>
	/// Returns true when x lies in the closed range from -tol to tol: with tol = 1E-12, x = 1E-12
	/// gives true and x = 2E-12 gives false. A NaN x fails both comparisons and so returns true,
	/// while a negative tol lets no other x pass.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool OdZero(double x, double tol)
	{
		int result;
		if (!(x > tol))
		{
			int result2;
			if (x < 0.0 - tol)
			{
				result2 = 1;
			}
			else
			{
				result2 = 0;
			}
			if ((byte)result2 == 0)
			{
				result = 1;
				return (byte)result != 0;
			}
		}
		result = 0;
		return (byte)result != 0;
	}

	/// <summary>
	/// Applies the same closed-range test to x - y: x = 1.0, y = 1.0 + 1E-11 and tol = 1E-10 give a
	/// difference near -1E-11, inside the range, so the result is true.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool OdEqual(double x, double y, double tol)
	{
		int result;
		double num = x - y;
		if (!(num > tol))
		{
			int result2;
			if (num < 0.0 - tol)
			{
				result2 = 1;
			}
			else
			{
				result2 = 0;
			}
			if ((byte)result2 == 0)
			{
				result = 1;
				return (byte)result != 0;
			}
		}
		result = 0;
		return (byte)result != 0;
	}

	internal unsafe static void ReleasePointOnCurve2d(OdGePointOnCurve2d* a)
	{
		qbp((OdGeEntity2d*)a);
	}

	internal unsafe static void ReleasePointOnCurve3d(OdGePointOnCurve3d* a)
	{
		pvn((OdGeEntity3d*)a);
	}

	internal unsafe static void ReleasePointOnSurface(OdGePointOnSurface* a)
	{
		pvn((OdGeEntity3d*)a);
	}

	internal unsafe static void FreeHeapCell4(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseAuditInfo(OdDbAuditInfo* a)
	{
		rfa((OdAuditInfo*)a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static EntityInsertStack* AssignObjectId(EntityInsertStack* a, EntityInsertStack* source)
	{
		long num = *(long*)source;
		*(long*)a = num;
		nfn(num - 16L);
		return a;
	}

	internal unsafe static void ReleaseDatabaseReactor(OdDbDatabaseReactor* a)
	{
		nfq((OdRxObject*)a);
	}

	internal static unsafe void ReleaseEditorReactor(OdEditorReactor* a)
	{
		nfq((OdRxObject*)a);
	}

	internal static unsafe void ReleaseEventReactor(OdRxEventReactor* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void ReleaseStdYr(std.yr* a)
	{
		delete((void*)*(long*)a);
	}

	/// <summary>
	/// Orders two database pointers by address as unsigned 64-bit numbers; the strict less-than
	/// makes equal pointers compare false both ways, as an ordered container needs.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool CompareDatabasePtrs(std.yi* a, OdDbDatabase** _Left, OdDbDatabase** _Right)
	{
		return (ulong)(*(long*)_Left) < (ulong)(*(long*)_Right);
	}

	internal unsafe static void FreeHeapCell5(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeHeapCell6(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseCDatabaseReactorImpl(ym* a)
	{
		kgx((Teigha.DatabaseServices.CDatabaseReactorImpl*)a);
	}

	internal unsafe static void ReleaseCUnMgdDatabaseEvent(yo* a)
	{
		kgr((Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)a);
	}

	/// <summary>
	/// Reinterprets the node address as the requested pointer type without reading memory;
	/// GetDatabasePtr and GetZuNodePtr do the same.
	/// </summary>
	internal unsafe static std.ys._Node** GetNodePtr(std.ys._Node* _Pnode)
	{
		return (std.ys._Node**)_Pnode;
	}

	internal unsafe static OdDbDatabase** GetDatabasePtr(std.yq* _Val)
	{
		return (OdDbDatabase**)_Val;
	}

	internal unsafe static void ReleaseNode(std.yv* a, std.ys._Node* _Ptr, ulong __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.yg.const_iterator* IncrementConstIterator(std.yg.const_iterator* a)
	{
		kiy(a);
		return a;
	}

	internal unsafe static std.yg.const_iterator* DecrementConstIterator(std.yg.const_iterator* a)
	{
		kix(a);
		return a;
	}

	/// <summary>
	/// Exchanges the two bytes; when both pointers name the same byte the body is skipped and the
	/// byte stays as it is.
	/// </summary>
	internal unsafe static void SwapBytes(sbyte* _Left, sbyte* _Right)
	{
		if (_Left != _Right)
		{
			sbyte b = *_Left;
			*_Left = *_Right;
			*_Right = b;
		}
	}

	/// <summary>
	/// Raises the static constructed event only when a handler is attached; each call wraps pDb in
	/// a new Database, passing false as the second constructor argument, and the handlers run
	/// before this method returns.
	/// </summary>
	internal unsafe static void RaiseDatabaseConstructed(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* a, OdDbDatabase* pDb)
	{
		if (Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent != null)
		{
			Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent(new Teigha.DatabaseServices.Database((System.IntPtr)(void*)pDb, false), new System.EventArgs());
		}
	}

	internal unsafe static void OnIdMappingCompleted(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* a, OdDbIdMapping* idMap)
	{
	}

	/// <summary>
	/// Same pattern for the xref-attach-aborted event, wrapping the source database pFromDb.
	/// </summary>
	internal unsafe static void RaiseXrefAttachAborted(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* a, OdDbDatabase* pFromDb)
	{
		if (Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent != null)
		{
			Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent(new Teigha.DatabaseServices.Database((System.IntPtr)(void*)pFromDb, false), new System.EventArgs());
		}
	}

	/// <summary>
	/// char and ushort are both 16-bit, so the characters reach kkx unchanged; kkx's result is
	/// returned.
	/// </summary>
	internal static unsafe OdString* AssignStringFromChars(OdString* a, char* source)
	{
		return kkx(a, (ushort*)source);
	}

	internal unsafe static void RegisterAtExitHandlerLe()
	{
		_atexit_m((delegate*<void>)&klf);
	}

	/// <summary>
	/// Maps allowed sharing to what is denied: None denies read and write, Read denies write, Write
	/// denies read. Any other value, including ReadWrite, Delete or a combination such as Read |
	/// Delete, falls through to denying nothing.
	/// </summary>
	internal static Qualenix.FileShareMode ToQualenixFileShareMode(System.IO.FileShare fileSharing)
	{
		switch (fileSharing)
		{
		case System.IO.FileShare.None:
			return Qualenix.FileShareMode.kShareDenyReadWrite;
		case System.IO.FileShare.Read:
			return Qualenix.FileShareMode.kShareDenyWrite;
		default:
			if (fileSharing != System.IO.FileShare.Write)
			{
				return Qualenix.FileShareMode.kShareDenyNo;
			}
			return Qualenix.FileShareMode.kShareDenyRead;
		}
	}

	/// <summary>
	/// OpenForReadAndReadShare denies write and OpenForReadAndWriteNoShare denies read and write;
	/// every other open mode denies nothing.
	/// </summary>
	internal static Qualenix.FileShareMode ToQualenixFileShareModeFromOpenMode(Teigha.DatabaseServices.FileOpenMode fileSharing)
	{
		switch (fileSharing)
		{
		case Teigha.DatabaseServices.FileOpenMode.OpenForReadAndReadShare:
			return Qualenix.FileShareMode.kShareDenyWrite;
		case Teigha.DatabaseServices.FileOpenMode.OpenForReadAndWriteNoShare:
			return Qualenix.FileShareMode.kShareDenyReadWrite;
		default:
			return Qualenix.FileShareMode.kShareDenyNo;
		}
	}

	internal unsafe static NativeRecord48* ConstructFieldPtr(NativeRecord48* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		kmm(a, *(long*)pObject);
		return a;
	}

	internal unsafe static void ReleaseStdZt(std.zt* a)
	{
		delete((void*)*(long*)a);
	}

	internal unsafe static std.zu._Node** GetZuNodePtr(std.zu._Node* _Pnode)
	{
		return (std.zu._Node**)_Pnode;
	}

	internal unsafe static void ReleaseZuNode(std.aac* a, std.zu._Node* _Ptr, ulong __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.zu* ConstructAuxCont(std.zu* a, std.zm* _Parg, std.zv* _Al)
	{
		std.zm arg = *_Parg;
		void* ptr = @new(8uL);
		std._Aux_cont* ptr2;
		std._Aux_cont* ptr3;
		try
		{
			if (ptr != null)
			{
				*(long*)ptr = (long)a;
				ptr2 = (std._Aux_cont*)ptr;
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			// Both arguments to delete are the same block, so nothing is freed here before the
			// exception is rethrown.
			ptr3 = (std._Aux_cont*)ptr;
			delete((void*)ptr3, ptr);
			throw;
		}
		*(long*)a = (long)ptr2;
		return a;
	}

	internal unsafe static void UpdateThValue(th* a)
	{
		NativeRecord232* pObject = kot(a);
		kok(a, kos(a), pObject);
	}

	/// <summary>
	/// Like ClearRxObjectPtr: zeroes the slot when pObject is non-null and makes no other call.
	/// </summary>
	internal static unsafe void ReleaseItPtr(NativeRecord232* pObject)
	{
		NativeRecord232* ptr = pObject;
		try
		{
			if (pObject != null)
			{
				*(long*)pObject = 0L;
			}
		}
		catch
		{
			delete((void*)ptr, (void*)pObject);
			throw;
		}
	}

	internal unsafe static NativeRecord87* ConstructRxObjectPtr(NativeRecord87* a, OdRxObjectPtr* pObject)
	{
		*(long*)a = 0L;
		kpb(a, *(long*)pObject);
		return a;
	}

	/// <summary>
	/// Unlike the Construct methods that pass the address stored inside the source pointer, this
	/// passes the object pointer itself to kpo; ConstructFbRef does the same with kzp.
	/// </summary>
	internal unsafe static NativeRecord90* ConstructRxObjectRef(NativeRecord90* a, OdRxObject* pObject)
	{
		*(long*)a = 0L;
		kpo(a, pObject);
		return a;
	}

	internal unsafe static void ReleaseDbObjectReactor(OdDbObjectReactor* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapCell7(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseObjectReactorWrapper(aaj* a)
	{
		kqc((Teigha.DatabaseServices.OdMgObjectReactor*)a);
	}

	internal unsafe static NativeRecord54* ConstructGkPtr(NativeRecord54* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		kqp(a, *(long*)pObject);
		return a;
	}

	internal unsafe static void ReleaseDimStyleRecord(OdDbDimStyleTableRecord* a)
	{
		rok((OdDbObject*)a);
	}

	internal static unsafe NativeRecord372* ConstructGbPtr(NativeRecord372* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		krf(a, *(long*)pObject);
		return a;
	}

	internal static unsafe NativeRecord33* ConstructGnPtr(NativeRecord33* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		jhp(a, *(long*)pObject);
		return a;
	}

	internal unsafe static void ReleaseDbFiler(OdDbFiler* a)
	{
		nfq((OdRxObject*)a);
	}

	internal static unsafe void ReleaseDwgFiler(OdDbDwgFiler* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapCell8(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseDwgFilerWrapper(aat* a)
	{
		ktw((Teigha.DatabaseServices.OdMgDwgFiler*)a);
	}

	internal static unsafe void ReleaseDxfFiler(OdDbDxfFiler* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void FreeHeapCell9(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseDxfFilerWrapper(aaw* a)
	{
		kwp((Teigha.DatabaseServices.OdMgDxfFiler*)a);
	}

	/// <summary>
	/// Fetches the item pointer through kxz first and then hands it, with kxy's result, to kxu.
	/// </summary>
	internal unsafe static void UpdateDimDataPtr(ti* a)
	{
		OdDbDimData** item = kxz(a);
		kxu(a, kxy(a), item);
	}

	internal static unsafe NativeRecord11* ConstructFbRef(NativeRecord11* a, OdRxObject* pObject)
	{
		*(long*)a = 0L;
		kzp(a, pObject);
		return a;
	}

	internal unsafe static NativeRecord38* ConstructGcPtr(NativeRecord38* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		kre(a, *(long*)pObject);
		return a;
	}

	internal unsafe static NativeRecord53* ConstructGjPtr(NativeRecord53* a, OdBaseObjectPtr* pObject)
	{
		*(long*)a = 0L;
		law(a, *(long*)pObject);
		return a;
	}

	/// <summary>
	/// Releases the value through nen after casting it to OdValue.
	/// </summary>
	internal unsafe static void ReleaseFieldValue(OdFieldValue* a)
	{
		nen((OdValue*)a);
	}

	internal unsafe static Teigha.DatabaseServices.FieldEvaluator GetFieldEvaluatorTarget(abc* a)
	{
		return (Teigha.DatabaseServices.FieldEvaluator)((System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)a)).Target;
	}

	internal unsafe static void FreeHeapCell10(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeHeapCell11(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void ReleaseFieldEvaluatorWrapper(abd* a)
	{
		lch((Teigha.DatabaseServices.OdMgFieldEvaluator*)a);
	}

	internal unsafe static void ReleaseFdFieldEvaluator(OdFdFieldEvaluator* a)
	{
		nfq((OdRxObject*)a);
	}

	internal unsafe static void ReleaseFieldEvaluatorLoaderWrapper(abg* a)
	{
		lcj((Teigha.DatabaseServices.OdMgFieldEvaluatorLoader*)a);
	}

	internal unsafe static void ReleaseFdFieldEvaluatorLoader(OdFdFieldEvaluatorLoader* a)
	{
		nfq((OdRxObject*)a);
	}

	/// <summary>
	/// Forwards every argument unchanged to rsd, with the overrule cast to OdDbGeometryOverrule,
	/// and returns its result.
	/// </summary>
	internal unsafe static OdResult IntersectWithOverrule(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, GripPointList* points, long thisGsMarker, long otherGsMarker)
	{
		return rsd((OdDbGeometryOverrule*)a, pThisEnt, pEnt, intType, points, thisGsMarker, otherGsMarker);
	}
}
