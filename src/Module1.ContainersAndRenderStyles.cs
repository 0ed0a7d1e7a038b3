using System;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using NativeInterop;
using msclr;
using Detail;
using ATFRevitProducer;
using ATF;

internal partial class Module1
{
    internal static unsafe NativeBlock02* PassThroughAat(NativeBlock02* _Arg)
    {
        NativeBlock02* r0 = _Arg;
        return r0;
    }
    internal static unsafe void CopyConstructAt(BlockAllocator02* __unnamed000, NativeBlock02* _Ptr, NativeBlock02* t0)
    {
        {
            NativeBlock02* r0 = (NativeBlock02*)PlacementNewSized(40, (void*)_Ptr);
            AssignAatBlock(r0, PassThroughAat(t0));
        }
    }
    internal static unsafe NativeBlock02* AssignAatBlock(NativeBlock02* t0, NativeBlock02* __arg0)
    {
        {
            AssignAavBlock((BlockBase02*)t0, (BlockBase02*)__arg0);
        }
        return t0;
    }
    internal static unsafe BlockBase02* AssignAavBlock(BlockBase02* t0, BlockBase02* __arg0)
    {
        {
            AssignAawBlock((BlockPair02*)t0, (BlockPair02*)__arg0);
        }
        return t0;
    }
    internal static unsafe BlockPair02* AssignAawBlock(BlockPair02* t0, BlockPair02* __arg0)
    {
        {
            AssignAaxBlock((BlockValue02*)t0, (BlockValue02*)__arg0);
        }
        return t0;
    }
    internal static unsafe PolygonOptional* ConstructFromPolygon(PolygonOptional* t0, in_place_t __param0, ATFPPolygon* __param1)
    {
        {
            ConstructPolygonStorage((PolygonOptionalStorage*)t0, __param0, __param1);
        }
        return t0;
    }
    internal static unsafe ATF.DataReturnCodeEnum GetDefaultFlag(ATFPPolyLine* obj, bool* data)
    {
        {
            *data = false;
        }
        return ATF.DataReturnCodeEnum.DATA_SUCCESS;
    }
    internal static unsafe ATF.DataReturnCodeEnum GetHasTangentsDefault(ATFPPolyLine* obj, bool* hasTangents)
    {
        {
            *hasTangents = false;
        }
        return ATF.DataReturnCodeEnum.DATA_SUCCESS;
    }
    internal static unsafe ATF.DataReturnCodeEnum GetPointCoordinates(ATFPPolyLine* obj, int index, double* i, double* j, double* k)
    {
        Autodesk.Revit.DB.PolyLine polyLine = ResolvePolyLine((WrapperCell*)((byte*)obj + k_polyLineHandleOffset));
        if (index < 0 || index >= polyLine.NumberOfCoordinates)
            return ATF.DataReturnCodeEnum.IndexOutOfRange;
        return GetXyzComponents(polyLine.GetCoordinate(index), i, j, k);
    }
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.PolyLine ResolvePolyLine(WrapperCell* _Arg)
    {
        Autodesk.Revit.DB.PolyLine r0 = (Autodesk.Revit.DB.PolyLine) GCHandle.FromIntPtr(new IntPtr(*(long*) _Arg)).Target;
        return r0;
    }
    internal static unsafe WrapperCell* StorePolyLineHandle(WrapperCell* _Arg, Autodesk.Revit.DB.PolyLine t1)
    {
        IntPtr r0 = GCHandle.ToIntPtr(GCHandle.Alloc(t1));
        *(long*) _Arg = (long) r0;
        return _Arg;
    }
    internal static unsafe NativeBlock114* InitEmptyPolyLinePointer(NativeBlock114* t0, void* __param0)
    {
        {
            ZeroInitPolyLinePointerPair((PolyLinePointerPair*)t0, default(_Zero_then_variadic_args_t));
        }
        return t0;
    }
    internal static unsafe PolyLinePointerPair* ZeroInitPolyLinePointerPair(PolyLinePointerPair* _this, _Zero_then_variadic_args_t __param0)
    {
        {
            *(long*) _this = 0L;
        }
        return _this;
    }
    internal static unsafe PolyLinePointerPair* CopyFromPolyLinePointer(PolyLinePointerPair* _this, _Zero_then_variadic_args_t __unnamed000, ATFPPolyLine** _Arg)
    {
        {
            *(long*) _this = *(long*) PassThroughPolyLinePointer(_Arg);
        }
        return _this;
    }
    internal static unsafe ATFPPolyLine** PassThroughPolyLinePointer(ATFPPolyLine** _Arg)
    {
        ATFPPolyLine** r0 = _Arg;
        return r0;
    }
    internal static unsafe void* DestroyRenderStyle(ATFPRenderStyle* _this, uint flags)
    {
        FinalizeRenderStyle(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 160);
        }
        return (void*)_this;
    }
    internal static unsafe void DestroyAbx(MarkerRecord* _this)
    {
        DestroyAby((TraceRecord*)_this);
    }
    internal static unsafe void DestroyAby(TraceRecord* _this)
    {
        DestroySetRecord((SetRecord*)_this);
    }
    internal static unsafe void ReleaseAbwChildren(NativeBlock116* _this)
    {
        if (*(long*) _this != 0L)
        {
            RenderStyleDeleter* _Deleter = CastToAcc((RenderStylePointerPair*)_this);
            ATFPRenderStyle* r1 = *(ATFPRenderStyle**) _this;
            ReleaseRenderStyle(_Deleter, r1);
        }
    }
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Material ResolveMaterial(LinkCell* _Arg)
    {
        Autodesk.Revit.DB.Material r0 = (Autodesk.Revit.DB.Material) GCHandle.FromIntPtr(new IntPtr(*(long*) _Arg)).Target;
        return r0;
    }
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Material ResolveMaterialHandle(LinkCell* _Arg)
    {
        Autodesk.Revit.DB.Material r0 = (Autodesk.Revit.DB.Material) GCHandle.FromIntPtr(new IntPtr(*(long*) _Arg)).Target;
        return r0;
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseMaterialHandle(LinkCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    internal static unsafe LinkCell* StoreMaterialHandle(LinkCell* _Val, Autodesk.Revit.DB.Material t1)
    {
        IntPtr r0 = GCHandle.ToIntPtr(GCHandle.Alloc(t1));
        *(long*) _Val = (long) r0;
        return _Val;
    }
    internal static unsafe RenderStyleDeleter* CastToAcc(RenderStylePointerPair* _this)
    {
        RenderStyleDeleter* r0 = (RenderStyleDeleter*)_this;
        return r0;
    }
    internal static unsafe void ReleaseRenderStyle(RenderStyleDeleter* _this, ATFPRenderStyle* _Ptr)
    {
        ATFPRenderStyle* r0 = _Ptr;
        if (r0 != null)
        {
            DestroyRenderStyle(r0, 1);
        }
    }
    internal static unsafe NativeBlock116* InitAbwEmpty(NativeBlock116* t0, void* __param0)
    {
        {
            ZeroInitAcb((RenderStylePointerPair*)t0, default(_Zero_then_variadic_args_t));
        }
        return t0;
    }
    internal static unsafe RenderStylePointerPair* ZeroInitAcb(RenderStylePointerPair* _this, _Zero_then_variadic_args_t __param0)
    {
        {
            *(long*) _this = 0L;
        }
        return _this;
    }
    internal static unsafe RenderStylePointerPair* CopyFromRenderStylePointer(RenderStylePointerPair* _this, _Zero_then_variadic_args_t __unnamed000, ATFPRenderStyle** _Arg)
    {
        {
            *(long*) _this = *(long*) PassThroughRenderStylePointer(_Arg);
        }
        return _this;
    }
    internal static unsafe ATFPRenderStyle** PassThroughRenderStylePointer(ATFPRenderStyle** _Arg)
    {
        ATFPRenderStyle** r0 = _Arg;
        return r0;
    }
    internal static unsafe void* DestroyRevitProducer(ATF.RevitProducer* _this, uint flags)
    {
        FinalizeRevitProducer(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 16);
        }
        return (void*)_this;
    }
    internal static unsafe void* DestroyRevitProducerImpl(ATFPRevitProducerImpl* _this, uint flags)
    {
        FinalizeRevitProducerImpl(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 120);
        }
        return (void*)_this;
    }
    internal static unsafe void ReleaseAciChildren(NativeBlock100* _this)
    {
        if (*(long*) _this != 0L)
        {
            NodeProcessorDeleter* _Deleter = CastToNodeProcessorDeleter((NodeProcessorPointerPair*)_this);
            ATFPExporterContextNodeProcessor* r1 = *(ATFPExporterContextNodeProcessor**) _this;
            ReleaseExporterNodes(_Deleter, r1);
        }
    }
    internal static unsafe void ReleaseAcjChildren(NativeBlock109* _this)
    {
        if (*(long*) _this != 0L)
        {
            ObjectManagerDeleter* _Deleter = CastToAcq((ObjectManagerPointerPair*)_this);
            ATFPObjectManager* r1 = *(ATFPObjectManager**) _this;
            ReleaseObjectManager(_Deleter, r1);
        }
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseApplicationHandle(ObjectCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    internal static unsafe ObjectCell* AssignApplicationHandle(ObjectCell* _this, ObjectCell* _Right)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Right));
        IntPtr r1 = GCHandle.ToIntPtr(GCHandle.Alloc(r0.Target));
        *(long*) _this = (long) r1;
        return _this;
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseAckHandle(BitCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseAclHandle(BatchCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseAcmHandle(QueueCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    internal static unsafe DocumentCell* AssignDocumentHandle(DocumentCell* _this, DocumentCell* _Right)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Right));
        IntPtr r1 = GCHandle.ToIntPtr(GCHandle.Alloc(r0.Target));
        *(long*) _this = (long) r1;
        return _this;
    }
    internal static unsafe NodeProcessorDeleter* CastToNodeProcessorDeleter(NodeProcessorPointerPair* _this)
    {
        NodeProcessorDeleter* r0 = (NodeProcessorDeleter*)_this;
        return r0;
    }
    internal static unsafe void ReleaseExporterNodes(NodeProcessorDeleter* _this, ATFPExporterContextNodeProcessor* _Ptr)
    {
        ATFPExporterContextNodeProcessor* r0 = _Ptr;
        delete(r0, 8);
    }
    internal static unsafe ObjectManagerDeleter* CastToAcq(ObjectManagerPointerPair* _this)
    {
        ObjectManagerDeleter* r0 = (ObjectManagerDeleter*)_this;
        return r0;
    }
    internal static unsafe void ReleaseObjectManager(ObjectManagerDeleter* _this, ATFPObjectManager* _Ptr)
    {
        ATFPObjectManager* r0 = _Ptr;
        if (r0 != null)
        {
            DestroyObjectManager(r0, 1);
        }
    }
    internal static unsafe void* DestroyObjectManager(ATFPObjectManager* _this, uint flags)
    {
        FinalizeObjectManager(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 312);
        }
        return (void*)_this;
    }
    internal static unsafe void DisposeObjectCollector(ATFPObjectManager.ATFPObjectCollector* _this)
    {
        ReleaseObjectCollector((ATF.ObjectCollector*)_this);
    }
    internal static unsafe void DisposeProcessingStack(ATFPObjectManager.ATFPProcessingStack* _this)
    {
        DisposeChildCollectorQueue((ChildCollectorQueue*)_this);
    }
    internal static unsafe void DisposeLinkManager(ATFPObjectManager.ATFPLinkManager* _this)
    {
        ReleaseAdbHandle((CellWrapper*)_this);
    }
    internal static unsafe void DisposeComponentCollector(ATFPObjectManager.ATFPComponentCollector* _this)
    {
        DisposeComponentMap((ComponentCollectorStore*)_this);
    }
    internal static unsafe void DisposeDocumentManager(ATFPObjectManager.ATFPDocumentManager* _this)
    {
        DisposeActContainer((NativeBlock68*)_this);
    }
    internal static unsafe void DisposeComponentMap(ComponentCollectorStore* _this)
    {
        DisposeAdaContainer((NativeRecord16Byte10*)_this);
    }
    internal static unsafe void DisposeAcsContainer(RecordStore20* _this)
    {
        DisposeAczContainer((NativeRecord16Byte20*)_this);
    }
    internal static unsafe void DisposeActContainer(NativeBlock68* _this)
    {
        DisposeDocumentQueue((DocumentQueue*)_this);
    }
    internal static unsafe void DisposeAcuContainer(RecordStore11* _this)
    {
        DisposeAdjContainer((NativeRecord16Byte11*)_this);
    }
    internal static unsafe void DisposeAcvContainer(RecordStore13* _this)
    {
        DisposeAdiContainer((NativeRecord16Byte13*)_this);
    }
    internal static unsafe void DisposeAcwContainer(RecordStore15* _this)
    {
        DisposeAdgContainer((NativeRecord16Byte15*)_this);
    }
    internal static unsafe void DisposeAcxContainer(NativeBlock59* _this)
    {
        DisposeAdfContainer((NativeRecord16Byte25*)_this);
    }
    internal static unsafe void DisposeParametersIdMap72(RecordStore14* _this)
    {
        DisposeAdhContainer((NativeRecord16Byte14*)_this);
    }
    internal static unsafe void DisposeAczContainer(NativeRecord16Byte20* _this)
    {
        RecordScaffold20* r0 = GetLinkMapListBase(_this);
        ReleaseLinkMapListNodes(r0, GetAdlBase(_this));
    }
    internal static unsafe void DisposeAdaContainer(NativeRecord16Byte10* _this)
    {
        RecordScaffold10* r0 = GetComponentMapListBase(_this);
        ReleaseComponentMapListNodes(r0, GetAdnBase(_this));
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseAdbHandle(CellWrapper* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    internal static unsafe void DisposeAdfContainer(NativeRecord16Byte25* _this)
    {
        RecordScaffold25* r0 = GetAdsBase(_this);
        ReleaseAdsNodes(r0, GetAdtBase(_this));
    }
    internal static unsafe void DisposeAdgContainer(NativeRecord16Byte15* _this)
    {
        RecordScaffold15* r0 = GetAduBase(_this);
        ReleaseAduNodes(r0, GetAdvBase(_this));
    }
    internal static unsafe void DisposeAdhContainer(NativeRecord16Byte14* _this)
    {
        RecordScaffold14* r0 = GetTreeVal72Base(_this);
        ReleaseTreeVal72Nodes(r0, GetTreeNodeAllocator72Base(_this));
    }
    internal static unsafe void DisposeAdiContainer(NativeRecord16Byte13* _this)
    {
        RecordScaffold13* r0 = GetTreeVal56Base(_this);
        ReleaseTreeVal56Nodes(r0, GetTreeNodeAllocator56Base(_this));
    }
    internal static unsafe void DisposeAdjContainer(NativeRecord16Byte11* _this)
    {
        RecordScaffold11* r0 = GetTreeVal64Base(_this);
        ReleaseTreeVal64Nodes(r0, GetTreeNodeAllocator64Base(_this));
    }
    internal static unsafe RecordScaffold20* GetLinkMapListBase(NativeRecord16Byte20* _this)
    {
        RecordScaffold20* r0 = PassThroughLinkMapList((RecordScaffold20*)_this);
        return r0;
    }
    internal static unsafe RecordAllocator20* GetAdlBase(NativeRecord16Byte20* _this)
    {
        RecordAllocator20* r0 = CastToAdl2((RecordAllocatorSource20*)_this);
        return r0;
    }
    internal static unsafe RecordScaffold10* GetComponentMapListBase(NativeRecord16Byte10* _this)
    {
        RecordScaffold10* r0 = PassThroughComponentMapList((RecordScaffold10*)_this);
        return r0;
    }
    internal static unsafe RecordAllocator10* GetAdnBase(NativeRecord16Byte10* _this)
    {
        RecordAllocator10* r0 = CastToAdn2((RecordAllocatorSource10*)_this);
        return r0;
    }
    internal static unsafe ChildCollectorQueueBase* CastToChildCollectorQueueBase(ChildCollectorQueue* _this)
    {
        ChildCollectorQueueBase* r0 = (ChildCollectorQueueBase*)_this;
        return r0;
    }
    internal static unsafe ChildCollectorAllocator* GetChildCollectorAllocatorBase(ChildCollectorQueue* _this)
    {
        ChildCollectorAllocator* r0 = CastToAdp2((ChildCollectorAllocatorSource*)_this);
        return r0;
    }
    internal static unsafe void ClearChildCollectorQueue(ChildCollectorQueue* _this)
    {
        ResetChildCollectorQueueBase(_this);
        while (!IsChildCollectorQueueEmpty(_this))
        {
            PopChildCollectorQueueItem(_this);
        }
        if (*(long*) GetChildCollectorQueueMap(_this) != 0L)
        {
            FreeChildCollectorQueueMap(_this);
        }
    }
    internal static unsafe void ClearDocumentQueue(DocumentQueue* _this)
    {
        ResetDocumentQueueBase(_this);
        while (!IsDocumentQueueEmpty(_this))
        {
            PopDocumentQueueItem(_this);
        }
        if (*(long*) GetDocumentQueueMap(_this) != 0L)
        {
            FreeDocumentQueueMap(_this);
        }
    }
    internal static unsafe RecordScaffold25* GetAdsBase(NativeRecord16Byte25* _this)
    {
        RecordScaffold25* r0 = PassThroughAds((RecordScaffold25*)_this);
        return r0;
    }
    internal static unsafe RecordAllocator25* GetAdtBase(NativeRecord16Byte25* _this)
    {
        RecordAllocator25* r0 = CastToAdt((RecordAllocatorSource25*)_this);
        return r0;
    }
    internal static unsafe RecordScaffold15* GetAduBase(NativeRecord16Byte15* _this)
    {
        RecordScaffold15* r0 = PassThroughAdu((RecordScaffold15*)_this);
        return r0;
    }
    internal static unsafe RecordAllocator15* GetAdvBase(NativeRecord16Byte15* _this)
    {
        RecordAllocator15* r0 = CastToAdv((RecordAllocatorSource15*)_this);
        return r0;
    }
    internal static unsafe RecordScaffold14* GetTreeVal72Base(NativeRecord16Byte14* _this)
    {
        RecordScaffold14* r0 = PassThroughTreeVal72((RecordScaffold14*)_this);
        return r0;
    }
    internal static unsafe RecordAllocator14* GetTreeNodeAllocator72Base(NativeRecord16Byte14* _this)
    {
        RecordAllocator14* r0 = CastToAdx2((RecordAllocatorSource14*)_this);
        return r0;
    }
    internal static unsafe RecordScaffold13* GetTreeVal56Base(NativeRecord16Byte13* _this)
    {
        RecordScaffold13* r0 = PassThroughTreeVal56((RecordScaffold13*)_this);
        return r0;
    }
    internal static unsafe RecordAllocator13* GetTreeNodeAllocator56Base(NativeRecord16Byte13* _this)
    {
        RecordAllocator13* r0 = CastToAdz2((RecordAllocatorSource13*)_this);
        return r0;
    }
    internal static unsafe RecordScaffold11* GetTreeVal64Base(NativeRecord16Byte11* _this)
    {
        RecordScaffold11* r0 = PassThroughTreeVal64((RecordScaffold11*)_this);
        return r0;
    }
    internal static unsafe RecordAllocator11* GetTreeNodeAllocator64Base(NativeRecord16Byte11* _this)
    {
        RecordAllocator11* r0 = CastToAeb2((RecordAllocatorSource11*)_this);
        return r0;
    }
    internal static unsafe RecordAllocator20* CastToAdl2(RecordAllocatorSource20* _this)
    {
        RecordAllocator20* r0 = (RecordAllocator20*)_this;
        return r0;
    }
    internal static unsafe RecordAllocator10* CastToAdn2(RecordAllocatorSource10* _this)
    {
        RecordAllocator10* r0 = (RecordAllocator10*)_this;
        return r0;
    }
    internal static unsafe ChildCollectorAllocator* CastToAdp2(ChildCollectorAllocatorSource* _this)
    {
        ChildCollectorAllocator* r0 = (ChildCollectorAllocator*)_this;
        return r0;
    }
    internal static unsafe void ResetChildCollectorQueueBase(ChildCollectorQueue* _this)
    {
        ReleaseContainerBase((_Container_base12*)CastToChildCollectorQueueBase(_this));
    }
    internal static unsafe void PopChildCollectorQueueItem(ChildCollectorQueue* _this)
    {
        ulong _Index = (ulong)(*(long*) GetChildCollectorQueueOffset(_this) + *(long*) GetChildCollectorQueueSizeSlot(_this) - 1L);
        ATFPIChildCollector** _Item = GetChildCollectorQueueBlockItem(CastToChildCollectorQueueBase(_this), _Index);
        ReleaseChildCollectorQueueItem(GetChildCollectorAllocatorBase(_this), _Item);
        ulong* _Size = GetChildCollectorQueueSizeSlot(_this);
        *_Size = *_Size - 1;
        if (*_Size == 0)
        {
            *(long*) GetChildCollectorQueueOffset(_this) = 0L;
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsChildCollectorQueueEmpty(ChildCollectorQueue* _this)
    {
        bool r0 = *(long*) GetChildCollectorQueueSize(_this) == 0L;
        return r0;
    }
    internal static unsafe void ResetDocumentQueueBase(DocumentQueue* _this)
    {
        ReleaseContainerBase((_Container_base12*)CastToDocumentQueueBase(_this));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDocumentQueueEmpty(DocumentQueue* _this)
    {
        bool r0 = *(long*) GetDocumentQueueSize(_this) == 0L;
        return r0;
    }
    internal static unsafe RecordAllocator25* CastToAdt(RecordAllocatorSource25* _this)
    {
        RecordAllocator25* r0 = (RecordAllocator25*)_this;
        return r0;
    }
    internal static unsafe RecordAllocator15* CastToAdv(RecordAllocatorSource15* _this)
    {
        RecordAllocator15* r0 = (RecordAllocator15*)_this;
        return r0;
    }
    internal static unsafe RecordAllocator14* CastToAdx2(RecordAllocatorSource14* _this)
    {
        RecordAllocator14* r0 = (RecordAllocator14*)_this;
        return r0;
    }
    internal static unsafe RecordAllocator13* CastToAdz2(RecordAllocatorSource13* _this)
    {
        RecordAllocator13* r0 = (RecordAllocator13*)_this;
        return r0;
    }
    internal static unsafe RecordAllocator11* CastToAeb2(RecordAllocatorSource11* _this)
    {
        RecordAllocator11* r0 = (RecordAllocator11*)_this;
        return r0;
    }
    internal static unsafe void FreeAelBuffer(ChildCollectorMapAllocator* _Al, ATFPIChildCollector*** _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe void FreeChildCollectorBuffer(ChildCollectorAllocator* _Al, ATFPIChildCollector** _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe void FreeAemBuffer(DocumentMapAllocator* _Al, DocumentCell** _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe void FreeDocumentCellBuffer(DocumentCellAllocator* _Al, DocumentCell* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe ChildCollectorQueueBase* CastToChildCollectorQueueBasePointer(ChildCollectorQueue* _this)
    {
        ChildCollectorQueueBase* r0 = (ChildCollectorQueueBase*)_this;
        return r0;
    }
    internal static unsafe DocumentQueueBase* CastToDocumentQueueBasePointer(DocumentQueue* _this)
    {
        DocumentQueueBase* r0 = (DocumentQueueBase*)_this;
        return r0;
    }
    internal static unsafe ProxyAllocator* ReturnAenSelf(ProxyAllocator* _this, ChildCollectorAllocator* __param0)
    {
        return _this;
    }
    internal static unsafe _Container_proxy* SwapContainerProxy(_Container_proxy** _Val, void** _New_val)
    {
        _Container_proxy* _Old = *_Val;
        *_Val = (_Container_proxy*)*_New_val;
        return _Old;
    }
    internal static unsafe void FreeContainerProxy(ProxyAllocator* _Al, _Container_proxy* _Ptr)
    {
        DeallocateContainerProxy(_Al, _Ptr);
    }
    internal static unsafe ProxyAllocator* ReturnProxyAllocatorSelfFromDocumentCellAllocator(ProxyAllocator* _this, DocumentCellAllocator* __param0)
    {
        return _this;
    }
    internal static unsafe RecordScaffold20* PassThroughLinkMapList(RecordScaffold20* _Val)
    {
        RecordScaffold20* r0 = _Val;
        return r0;
    }
    internal static unsafe RecordScaffold10* PassThroughComponentMapList(RecordScaffold10* _Val)
    {
        RecordScaffold10* r0 = _Val;
        return r0;
    }
    internal static unsafe RecordScaffold25* PassThroughAds(RecordScaffold25* _Val)
    {
        RecordScaffold25* r0 = _Val;
        return r0;
    }
    internal static unsafe RecordScaffold15* PassThroughAdu(RecordScaffold15* _Val)
    {
        RecordScaffold15* r0 = _Val;
        return r0;
    }
    internal static unsafe RecordScaffold14* PassThroughTreeVal72(RecordScaffold14* _Val)
    {
        RecordScaffold14* r0 = _Val;
        return r0;
    }
    internal static unsafe RecordScaffold13* PassThroughTreeVal56(RecordScaffold13* _Val)
    {
        RecordScaffold13* r0 = _Val;
        return r0;
    }
    internal static unsafe RecordScaffold11* PassThroughTreeVal64(RecordScaffold11* _Val)
    {
        RecordScaffold11* r0 = _Val;
        return r0;
    }
    internal static unsafe void ReleaseChildCollectorPointer(ATFPIChildCollector*** _Obj)
    {
    }
    internal static unsafe ChildCollectorMapAllocator* ReturnAelSelf(ChildCollectorMapAllocator* _this, ChildCollectorAllocator* __param0)
    {
        return _this;
    }
    internal static unsafe void ReleaseChildCollectorQueueItem(ChildCollectorAllocator* __unnamed000, ATFPIChildCollector** _Ptr)
    {
    }
    internal static unsafe void ReleaseDocumentHandlePointer(DocumentCell** _Obj)
    {
    }
    internal static unsafe DocumentMapAllocator* ReturnAemSelf(DocumentMapAllocator* _this, DocumentCellAllocator* __param0)
    {
        return _this;
    }
    internal static unsafe ATFPIChildCollector** PassThroughChildCollectorPointer(ATFPIChildCollector** _Ptr)
    {
        ATFPIChildCollector** r0 = _Ptr;
        return r0;
    }
    internal static unsafe DocumentCell* PassThroughDocumentHandle(DocumentCell* _Ptr)
    {
        DocumentCell* r0 = _Ptr;
        return r0;
    }
    internal static unsafe void DeallocateContainerProxy(ProxyAllocator* _Al, _Container_proxy* _Ptr)
    {
        DeallocateProxyBlock(_Al, _Ptr, 1);
    }
    internal static unsafe void DeallocateProxyBlock(ProxyAllocator* _Al, _Container_proxy* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 16);
    }
    internal static unsafe void DeallocateAeqBlock(RecordAllocator20* _Al, NativeRecord48Byte95* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 48);
    }
    internal static unsafe void DeallocateAerBlock(RecordAllocator10* _Al, NativeRecord56Byte85* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 56);
    }
    internal static unsafe void DeallocateAesBlock(RecordAllocator25* _Al, NativeRecord40Byte84* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 40);
    }
    internal static unsafe void DeallocateAetBlock(RecordAllocator15* _Al, NativeRecord40Byte90* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 40);
    }
    internal static unsafe void DeallocateAeuBlock(RecordAllocator14* _Al, NativeRecord72Byte89* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 72);
    }
    internal static unsafe void DeallocateAevBlock(RecordAllocator13* _Al, NativeRecord56Byte88* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 56);
    }
    internal static unsafe void DeallocateAewBlock(RecordAllocator11* _Al, NativeRecord64Byte86* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 64);
    }
    internal static unsafe NativeRecord48Byte95* SwapAeqPointer(NativeRecord48Byte95** _Val, NativeRecord48Byte95** _New_val)
    {
        NativeRecord48Byte95* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseAeqPointer(NativeRecord48Byte95** _Obj)
    {
    }
    internal static unsafe NativeRecord56Byte85* SwapAerPointer(NativeRecord56Byte85** _Val, NativeRecord56Byte85** _New_val)
    {
        NativeRecord56Byte85* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseAerPointer(NativeRecord56Byte85** _Obj)
    {
    }
    internal static unsafe NativeRecord40Byte84* SwapAesPointer(NativeRecord40Byte84** _Val, NativeRecord40Byte84** _New_val)
    {
        NativeRecord40Byte84* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseAesPointer(NativeRecord40Byte84** _Obj)
    {
    }
    internal static unsafe NativeRecord40Byte90* SwapAetPointer(NativeRecord40Byte90** _Val, NativeRecord40Byte90** _New_val)
    {
        NativeRecord40Byte90* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseAetPointer(NativeRecord40Byte90** _Obj)
    {
    }
    internal static unsafe NativeRecord72Byte89* SwapAeuPointer(NativeRecord72Byte89** _Val, NativeRecord72Byte89** _New_val)
    {
        NativeRecord72Byte89* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseAeuPointer(NativeRecord72Byte89** _Obj)
    {
    }
    internal static unsafe NativeRecord56Byte88* SwapAevPointer(NativeRecord56Byte88** _Val, NativeRecord56Byte88** _New_val)
    {
        NativeRecord56Byte88* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseAevPointer(NativeRecord56Byte88** _Obj)
    {
    }
    internal static unsafe NativeRecord64Byte86* SwapAewPointer(NativeRecord64Byte86** _Val, NativeRecord64Byte86** _New_val)
    {
        NativeRecord64Byte86* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseAewPointer(NativeRecord64Byte86** _Obj)
    {
    }
    internal static unsafe NativeBlock19* PassThroughAff(NativeBlock19* _Val)
    {
        NativeBlock19* r0 = _Val;
        return r0;
    }
    internal static unsafe void DestroyAffItem(RecordAllocator20* __unnamed000, NativeBlock19* _Ptr)
    {
        DestroyAffHandle(_Ptr, 0);
    }
    internal static unsafe NativeBlock08* PassThroughAfg(NativeBlock08* _Val)
    {
        NativeBlock08* r0 = _Val;
        return r0;
    }
    internal static unsafe void DestroyAfgItem(RecordAllocator10* __unnamed000, NativeBlock08* _Ptr)
    {
        DestroyAfgHandle(_Ptr, 0);
    }
    internal static unsafe HashCell* PassThroughFaceHandle(HashCell* _Val)
    {
        HashCell* r0 = _Val;
        return r0;
    }
    internal static unsafe void DestroyFaceHandleElement(RecordAllocator25* __unnamed000, HashCell* _Ptr)
    {
        DestroyFaceHandle(_Ptr, 0);
    }
    internal static unsafe NativeBlock14* PassThroughAfh(NativeBlock14* _Val)
    {
        NativeBlock14* r0 = _Val;
        return r0;
    }
    internal static unsafe void ReleaseAfhItem(RecordAllocator15* __unnamed000, NativeBlock14* _Ptr)
    {
    }
    internal static unsafe NativeBlock12* PassThroughAfi(NativeBlock12* _Val)
    {
        NativeBlock12* r0 = _Val;
        return r0;
    }
    internal static unsafe void DestroyAfiItem(RecordAllocator14* __unnamed000, NativeBlock12* _Ptr)
    {
        DestroyAfiHandle(_Ptr, 0);
    }
    internal static unsafe NativeBlock11* PassThroughAfj(NativeBlock11* _Val)
    {
        NativeBlock11* r0 = _Val;
        return r0;
    }
    internal static unsafe void DestroyAfjItem(RecordAllocator13* __unnamed000, NativeBlock11* _Ptr)
    {
        DestroyAfjHandle(_Ptr, 0);
    }
    internal static unsafe NativeBlock09* PassThroughAfk(NativeBlock09* _Val)
    {
        NativeBlock09* r0 = _Val;
        return r0;
    }
    internal static unsafe void DestroyAfkItem(RecordAllocator11* __unnamed000, NativeBlock09* _Ptr)
    {
        DestroyAfkHandle(_Ptr, 0);
    }
    internal static unsafe void* DestroyAffHandle(NativeBlock19* _this, uint flags)
    {
        ReleaseAffHandle(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 16);
        }
        return (void*)_this;
    }
    internal static unsafe void* DestroyAfgHandle(NativeBlock08* _this, uint flags)
    {
        ReleaseAfgString(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 24);
        }
        return (void*)_this;
    }
    internal static unsafe void* DestroyFaceHandle(HashCell* _this, uint flags)
    {
        FreeFaceHandle(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 8);
        }
        return (void*)_this;
    }
    internal static unsafe void* DestroyAfiHandle(NativeBlock12* _this, uint flags)
    {
        ReleaseAfiContents(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 40);
        }
        return (void*)_this;
    }
    internal static unsafe void* DestroyAfjHandle(NativeBlock11* _this, uint flags)
    {
        ReleaseAfjContents(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 24);
        }
        return (void*)_this;
    }
    internal static unsafe void* DestroyAfkHandle(NativeBlock09* _this, uint flags)
    {
        ReleaseAfkContents(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 32);
        }
        return (void*)_this;
    }
    internal static unsafe void ReleaseAffHandle(NativeBlock19* _this)
    {
        ReleaseMaterialHandle((LinkCell*)_this);
    }
    internal static unsafe void ReleaseAfgString(NativeBlock08* _this)
    {
        ReleaseUtf8((ATF.UTF8String*)_this);
    }
    internal static unsafe void ResetAflContainer(SlotRecordL* _this)
    {
        TidySlotRecord(_this);
    }
    internal static unsafe SlotAllocator* GetDelayedPropertyVectorAllocatorBase(SlotRecordL* _this)
    {
        SlotAllocator* r0 = CastToAfm2((SlotAllocatorSource*)_this);
        return r0;
    }
    internal static unsafe void DeallocateAfnBlock(SlotAllocator* _Al, NativeBlock96* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe SlotAllocator* CastToAfm2(SlotAllocatorSource* _this)
    {
        SlotAllocator* r0 = (SlotAllocator*)_this;
        return r0;
    }
    internal static unsafe NativeBlock96* PassThroughAfn(NativeBlock96* _Ptr)
    {
        NativeBlock96* r0 = _Ptr;
        return r0;
    }
    internal static unsafe void DestroyAfnItem(SlotAllocator* __unnamed000, NativeBlock96* _Ptr)
    {
        DestroyAfnHandle(_Ptr, 0);
    }
    internal static unsafe void* DestroyAfnHandle(NativeBlock96* _this, uint flags)
    {
        ReleaseIfSet(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 8);
        }
        return (void*)_this;
    }
}
