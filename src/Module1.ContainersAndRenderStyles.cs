/*
 * Provides the unsafe helpers that native-layout export objects use to hold Revit values, copy
 * polygon elements and tear themselves down. Managed Revit objects such as poly lines, materials,
 * documents and the application are kept in 8-byte cells as GCHandle values. Store and Assign
 * helpers allocate a handle, Resolve helpers read it back, and Release helpers free it and zero
 * the cell. Each Destroy helper runs a finalizer first and frees the object's memory only when bit
 * 1 of flags is set. Containers are disposed by viewing the same address as both a node list and
 * an allocator and passing the two to a node-release routine, while per-entry destroyers pass
 * flags 0 so that only the entry's contents are released.
 */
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
    /// <summary>
    /// Returns its argument unchanged. The copy below reads its source through this call, and
    /// neither the pointer nor the element is altered on the way.
    /// </summary>
    internal static unsafe PolygonOptionalElement* PassThroughPolygonOptionalElement(PolygonOptionalElement* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copy-constructs one optional polygon element into the slot at _Ptr from the element at t0.
    /// The BlockAllocator02 argument is never read, so the slot's memory must already exist and be
    /// writable for the 40 bytes given below.
    /// </summary>
    internal static unsafe void CopyConstructAt(BlockAllocator02* __unnamed000, PolygonOptionalElement* _Ptr, PolygonOptionalElement* t0)
    {
        {
            // PlacementNewSized receives the existing slot address and the size 40, and its result
            // is the address the copy is built at.
            PolygonOptionalElement* r0 = (PolygonOptionalElement*)PlacementNewSized(40, (void*)_Ptr);
            // The source travels through the layered copy constructors below, and
            // CopyConstructPolygonStorage does the actual copying.
            CopyConstructOptionalPolygon(r0, PassThroughPolygonOptionalElement(t0));
        }
    }
    /// <summary>
    /// Copies __arg0 into t0 by walking down the base layers (BlockBase02, then BlockPair02, then
    /// BlockValue02) and returns t0 so calls can be chained. Every layer only reinterprets both
    /// pointers at the same address and forwards them.
    /// </summary>
    internal static unsafe PolygonOptionalElement* CopyConstructOptionalPolygon(PolygonOptionalElement* t0, PolygonOptionalElement* __arg0)
    {
        {
            CopyConstructOptionalPolygonLayer1((BlockBase02*)t0, (BlockBase02*)__arg0);
        }
        return t0;
    }
    /// <summary>
    /// Middle layer of the copy chain: both pointers are viewed as BlockPair02 and the destination
    /// is returned unchanged.
    /// </summary>
    internal static unsafe BlockBase02* CopyConstructOptionalPolygonLayer1(BlockBase02* t0, BlockBase02* __arg0)
    {
        {
            CopyConstructOptionalPolygonLayer2((BlockPair02*)t0, (BlockPair02*)__arg0);
        }
        return t0;
    }
    /// <summary>
    /// Innermost layer: the same two addresses, now viewed as BlockValue02, go to
    /// CopyConstructPolygonStorage.
    /// </summary>
    internal static unsafe BlockPair02* CopyConstructOptionalPolygonLayer2(BlockPair02* t0, BlockPair02* __arg0)
    {
        {
            CopyConstructPolygonStorage((BlockValue02*)t0, (BlockValue02*)__arg0);
        }
        return t0;
    }
    /// <summary>
    /// Builds the optional directly from an ATFPPolygon by forwarding the in_place_t tag and the
    /// polygon to ConstructPolygonStorage. It returns t0 so the caller can use the constructed
    /// object at once.
    /// </summary>
    internal static unsafe PolygonOptional* ConstructFromPolygon(PolygonOptional* t0, in_place_t __param0, ATFPPolygon* __param1)
    {
        {
            ConstructPolygonStorage((PolygonOptionalStorage*)t0, __param0, __param1);
        }
        return t0;
    }
    /// <summary>
    /// Reports false whatever the poly line holds: obj is not read, *data is always set to false,
    /// and the call always returns DATA_SUCCESS.
    /// </summary>
    internal static unsafe ATF.DataReturnCodeEnum GetDefaultFlag(ATFPPolyLine* obj, bool* data)
    {
        {
            *data = false;
        }
        return ATF.DataReturnCodeEnum.DATA_SUCCESS;
    }
    /// <summary>
    /// Same shape as GetDefaultFlag: every poly line reports no tangents, and the call cannot
    /// return an error code.
    /// </summary>
    internal static unsafe ATF.DataReturnCodeEnum GetHasTangentsDefault(ATFPPolyLine* obj, bool* hasTangents)
    {
        {
            *hasTangents = false;
        }
        return ATF.DataReturnCodeEnum.DATA_SUCCESS;
    }
    /// <summary>
    /// Returns one vertex of the Revit poly line tied to obj, split into three components through
    /// i, j and k. The Revit object is found by reading the GCHandle cell that sits
    /// k_polyLineHandleOffset bytes into obj, so that cell must hold a live handle stored by
    /// StorePolyLineHandle.
    /// </summary>
    internal static unsafe ATF.DataReturnCodeEnum GetPointCoordinates(ATFPPolyLine* obj, int index, double* i, double* j, double* k)
    {
        Autodesk.Revit.DB.PolyLine polyLine = ResolvePolyLine((PolyLineCell*)((byte*)obj + k_polyLineHandleOffset));
        // Valid indexes run from 0 to NumberOfCoordinates - 1. With 4 coordinates, index 3 is
        // read, while index 4 or -1 returns IndexOutOfRange and leaves i, j and k untouched.
        if (index < 0 || index >= polyLine.NumberOfCoordinates)
            return ATF.DataReturnCodeEnum.IndexOutOfRange;
        // Whatever code GetXyzComponents returns is passed straight back to the caller.
        return GetXyzComponents(polyLine.GetCoordinate(index), i, j, k);
    }
    /// <summary>
    /// Reads the cell's 64-bit value as a GCHandle and returns its target cast to PolyLine. A zero
    /// cell makes GCHandle.FromIntPtr throw, and a target of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.PolyLine ResolvePolyLine(PolyLineCell* _Arg)
    {
        return (Autodesk.Revit.DB.PolyLine) GCHandle.FromIntPtr(new IntPtr(*(long*) _Arg)).Target;
    }
    /// <summary>
    /// Allocates a normal GCHandle for the poly line, which keeps it reachable for the garbage
    /// collector until the handle is freed. The handle's value is then written into the first 8
    /// bytes of the cell, replacing whatever the cell held.
    /// </summary>
    internal static unsafe PolyLineCell* StorePolyLineHandle(PolyLineCell* _Arg, Autodesk.Revit.DB.PolyLine t1)
    {
        IntPtr r0 = GCHandle.ToIntPtr(GCHandle.Alloc(t1));
        *(long*) _Arg = (long) r0;
        return _Arg;
    }
    /// <summary>
    /// Makes an empty poly line pointer holder by zeroing its stored pointer through the
    /// pointer-pair view. The void* parameter is not read.
    /// </summary>
    internal static unsafe PolyLinePtr* InitEmptyPolyLinePointer(PolyLinePtr* t0, void* __param0)
    {
        {
            ZeroInitPolyLinePointerPair((PolyLinePointerPair*)t0, default(_Zero_then_variadic_args_t));
        }
        return t0;
    }
    /// <summary>
    /// A zero word is the empty state. The release helpers in this file for render styles, node
    /// processors and object managers test exactly this word before deleting anything.
    /// </summary>
    internal static unsafe PolyLinePointerPair* ZeroInitPolyLinePointerPair(PolyLinePointerPair* _this, _Zero_then_variadic_args_t __param0)
    {
        {
            *(long*) _this = 0L;
        }
        return _this;
    }
    /// <summary>
    /// Copies only the 8-byte address stored at *_Arg into the holder. The ATFPPolyLine it points
    /// to is not duplicated.
    /// </summary>
    internal static unsafe PolyLinePointerPair* CopyFromPolyLinePointer(PolyLinePointerPair* _this, _Zero_then_variadic_args_t __unnamed000, ATFPPolyLine** _Arg)
    {
        {
            *(long*) _this = *(long*) PassThroughPolyLinePointer(_Arg);
        }
        return _this;
    }
    internal static unsafe ATFPPolyLine** PassThroughPolyLinePointer(ATFPPolyLine** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Destroys a render style. FinalizeRenderStyle always runs, and the block is passed to delete
    /// with size 160 only when bit 1 of flags is set. With flags 1 the object is finalized and
    /// freed, and with flags 0 it is only finalized. The same pointer is returned in both cases,
    /// even after it has been freed.
    /// </summary>
    internal static unsafe void* DestroyRenderStyle(ATFPRenderStyle* _this, uint flags)
    {
        FinalizeRenderStyle(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 160);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Tears down the base chain by viewing the record as a TraceRecord and then as a SetRecord.
    /// DestroySetRecord does the work, and neither cast moves the address.
    /// </summary>
    internal static unsafe void DestroyRenderStyleBaseLayer1(MarkerRecord* _this)
    {
        DestroyRenderStyleBaseLayer2((TraceRecord*)_this);
    }
    internal static unsafe void DestroyRenderStyleBaseLayer2(TraceRecord* _this)
    {
        DestroySetRecord((SetRecord*)_this);
    }
    /// <summary>
    /// Releases the held render style only when the stored pointer is non-zero, and leaves an empty
    /// holder alone. The stored word is not zeroed afterwards, so one holder must be released at
    /// most once.
    /// </summary>
    internal static unsafe void ReleaseRenderStylePtr(RenderStylePtr* _this)
    {
        if (*(long*) _this != 0L)
        {
            // The deleter is the pair viewed at the same address, so no separate deleter object is
            // read.
            RenderStyleDeleter* _Deleter = CastToRenderStyleDeleter((RenderStylePointerPair*)_this);
            ATFPRenderStyle* r1 = *(ATFPRenderStyle**) _this;
            ReleaseRenderStyle(_Deleter, r1);
        }
    }
    /// <summary>
    /// Turns the GCHandle value in a material cell back into the Revit Material. A zero cell makes
    /// GCHandle.FromIntPtr throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Material ResolveMaterial(LinkCell* _Arg)
    {
        return (Autodesk.Revit.DB.Material) GCHandle.FromIntPtr(new IntPtr(*(long*) _Arg)).Target;
    }
    /// <summary>
    /// Identical to ResolveMaterial and reads the same cell layout.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Autodesk.Revit.DB.Material ResolveMaterialHandle(LinkCell* _Arg)
    {
        return (Autodesk.Revit.DB.Material) GCHandle.FromIntPtr(new IntPtr(*(long*) _Arg)).Target;
    }
    /// <summary>
    /// Frees the material's GCHandle, after which the Material can be collected if nothing else
    /// references it. The cell is then zeroed so that a stale handle value is never resolved or
    /// freed a second time. The cell must hold a live handle, because a zero cell makes
    /// GCHandle.FromIntPtr throw.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseMaterialHandle(LinkCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    /// <summary>
    /// Allocates a fresh normal GCHandle for the material and writes its value into the cell. This
    /// is the counterpart that ReleaseMaterialHandle undoes.
    /// </summary>
    internal static unsafe LinkCell* StoreMaterialHandle(LinkCell* _Val, Autodesk.Revit.DB.Material t1)
    {
        IntPtr r0 = GCHandle.ToIntPtr(GCHandle.Alloc(t1));
        *(long*) _Val = (long) r0;
        return _Val;
    }
    /// <summary>
    /// Returns the same address under the deleter type, and the holder's contents are left
    /// untouched.
    /// </summary>
    internal static unsafe RenderStyleDeleter* CastToRenderStyleDeleter(RenderStylePointerPair* _this)
    {
        return (RenderStyleDeleter*)_this;
    }
    /// <summary>
    /// Ignores a null pointer. Otherwise it destroys the render style with flags 1, so the style is
    /// both finalized and freed.
    /// </summary>
    internal static unsafe void ReleaseRenderStyle(RenderStyleDeleter* _this, ATFPRenderStyle* _Ptr)
    {
        ATFPRenderStyle* r0 = _Ptr;
        if (r0 != null)
        {
            DestroyRenderStyle(r0, 1);
        }
    }
    /// <summary>
    /// Makes an empty RenderStylePtr whose stored pointer is 0. ReleaseRenderStylePtr then does
    /// nothing for it. The void* parameter is not read.
    /// </summary>
    internal static unsafe RenderStylePtr* ConstructEmptyRenderStylePtr(RenderStylePtr* t0, void* __param0)
    {
        {
            ZeroInitRenderStylePointerPair((RenderStylePointerPair*)t0, default(_Zero_then_variadic_args_t));
        }
        return t0;
    }
    internal static unsafe RenderStylePointerPair* ZeroInitRenderStylePointerPair(RenderStylePointerPair* _this, _Zero_then_variadic_args_t __param0)
    {
        {
            *(long*) _this = 0L;
        }
        return _this;
    }
    /// <summary>
    /// Copies only the address from *_Arg. If two holders are filled from the same pointer, each
    /// one will try to release that render style.
    /// </summary>
    internal static unsafe RenderStylePointerPair* CopyFromRenderStylePointer(RenderStylePointerPair* _this, _Zero_then_variadic_args_t __unnamed000, ATFPRenderStyle** _Arg)
    {
        {
            *(long*) _this = *(long*) PassThroughRenderStylePointer(_Arg);
        }
        return _this;
    }
    internal static unsafe ATFPRenderStyle** PassThroughRenderStylePointer(ATFPRenderStyle** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Destroys a producer with the same pattern as the render style: finalize first, then delete
    /// with size 16 only when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyRevitProducer(ATF.RevitProducer* _this, uint flags)
    {
        FinalizeRevitProducer(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 16);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Destroys the producer implementation: FinalizeRevitProducerImpl runs first, then the block
    /// is deleted with size 120 only when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyRevitProducerImpl(ATFPRevitProducerImpl* _this, uint flags)
    {
        FinalizeRevitProducerImpl(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 120);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Releases the node processor only if the stored pointer is non-zero. ReleaseExporterNodes has
    /// no null test of its own, so this check is the only one on this path.
    /// </summary>
    internal static unsafe void ReleaseNodeProcessorPtr(NodeProcessorPtr* _this)
    {
        if (*(long*) _this != 0L)
        {
            NodeProcessorDeleter* _Deleter = CastToNodeProcessorDeleter((NodeProcessorPointerPair*)_this);
            ATFPExporterContextNodeProcessor* r1 = *(ATFPExporterContextNodeProcessor**) _this;
            ReleaseExporterNodes(_Deleter, r1);
        }
    }
    /// <summary>
    /// Applies a non-zero test before the deleter. ReleaseObjectManager also skips null, so the
    /// pointer is checked twice on the way to DestroyObjectManager.
    /// </summary>
    internal static unsafe void ReleaseObjectManagerPtr(ObjectManagerPtr* _this)
    {
        if (*(long*) _this != 0L)
        {
            ObjectManagerDeleter* _Deleter = CastToObjectManagerDeleter((ObjectManagerPointerPair*)_this);
            ATFPObjectManager* r1 = *(ATFPObjectManager**) _this;
            ReleaseObjectManager(_Deleter, r1);
        }
    }
    /// <summary>
    /// Frees the application's GCHandle and zeroes the cell. The same free-then-zero rule applies
    /// to every Release*Handle method below.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseApplicationHandle(ProducerApplicationCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    /// <summary>
    /// Copies a handle cell by allocating a second GCHandle to the same target instead of copying
    /// the handle value. Each cell then owns its own handle, and releasing one cell leaves the
    /// other resolvable.
    /// </summary>
    internal static unsafe ProducerApplicationCell* AssignApplicationHandle(ProducerApplicationCell* _this, ProducerApplicationCell* _Right)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Right));
        IntPtr r1 = GCHandle.ToIntPtr(GCHandle.Alloc(r0.Target));
        *(long*) _this = (long) r1;
        return _this;
    }
    /// <summary>
    /// Frees the geometry object list handle and zeroes the cell. The cell must not be zero
    /// beforehand.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseGeometryObjectListHandle(GeometryObjectListCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    /// <summary>
    /// Frees the multicategory filter handle and then zeroes the cell so a stale value cannot be
    /// freed again.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseMulticategoryFilterHandle(MulticategoryFilterCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    /// <summary>
    /// Frees the element id handle and zeroes the cell. This is the same pattern as
    /// ReleaseApplicationHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseElementIdHandle(ElementIdCell* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    /// <summary>
    /// Works like AssignApplicationHandle but for documents: a new GCHandle to _Right's target goes
    /// into _this, and _Right keeps its own handle.
    /// </summary>
    internal static unsafe DocumentCell* AssignDocumentHandle(DocumentCell* _this, DocumentCell* _Right)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Right));
        IntPtr r1 = GCHandle.ToIntPtr(GCHandle.Alloc(r0.Target));
        *(long*) _this = (long) r1;
        return _this;
    }
    internal static unsafe NodeProcessorDeleter* CastToNodeProcessorDeleter(NodeProcessorPointerPair* _this)
    {
        return (NodeProcessorDeleter*)_this;
    }
    /// <summary>
    /// Frees the node processor block directly with delete, passing size 8 and running no finalize
    /// step first.
    /// </summary>
    internal static unsafe void ReleaseExporterNodes(NodeProcessorDeleter* _this, ATFPExporterContextNodeProcessor* _Ptr)
    {
        ATFPExporterContextNodeProcessor* r0 = _Ptr;
        delete(r0, 8);
    }
    internal static unsafe ObjectManagerDeleter* CastToObjectManagerDeleter(ObjectManagerPointerPair* _this)
    {
        return (ObjectManagerDeleter*)_this;
    }
    /// <summary>
    /// Ignores a null pointer. Otherwise it destroys the object manager with flags 1, so the
    /// manager is finalized and freed.
    /// </summary>
    internal static unsafe void ReleaseObjectManager(ObjectManagerDeleter* _this, ATFPObjectManager* _Ptr)
    {
        ATFPObjectManager* r0 = _Ptr;
        if (r0 != null)
        {
            DestroyObjectManager(r0, 1);
        }
    }
    /// <summary>
    /// Runs FinalizeObjectManager before anything else, and deletes the object with size 312 only
    /// when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyObjectManager(ATFPObjectManager* _this, uint flags)
    {
        FinalizeObjectManager(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 312);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Each member of the object manager is disposed by viewing it as the container it is built on.
    /// Here the object collector is handed to ReleaseObjectCollector.
    /// </summary>
    internal static unsafe void DisposeObjectCollector(ATFPObjectManager.ATFPObjectCollector* _this)
    {
        ReleaseObjectCollector((ATF.ObjectCollector*)_this);
    }
    /// <summary>
    /// The processing stack is disposed as a ChildCollectorQueue, so it goes through
    /// DisposeChildCollectorQueue.
    /// </summary>
    internal static unsafe void DisposeProcessingStack(ATFPObjectManager.ATFPProcessingStack* _this)
    {
        DisposeChildCollectorQueue((ChildCollectorQueue*)_this);
    }
    /// <summary>
    /// The link manager's storage starts with a GCHandle cell, which ReleaseCellWrapperHandle frees
    /// and zeroes.
    /// </summary>
    internal static unsafe void DisposeLinkManager(ATFPObjectManager.ATFPLinkManager* _this)
    {
        ReleaseCellWrapperHandle((CellWrapper*)_this);
    }
    /// <summary>
    /// The component collector is disposed through its component map.
    /// </summary>
    internal static unsafe void DisposeComponentCollector(ATFPObjectManager.ATFPComponentCollector* _this)
    {
        DisposeComponentMap((ComponentCollectorStore*)_this);
    }
    /// <summary>
    /// The document manager is disposed as a DocumentHandleStack, which in turn is disposed as a
    /// DocumentQueue.
    /// </summary>
    internal static unsafe void DisposeDocumentManager(ATFPObjectManager.ATFPDocumentManager* _this)
    {
        DisposeDocumentHandleStack((DocumentHandleStack*)_this);
    }
    internal static unsafe void DisposeComponentMap(ComponentCollectorStore* _this)
    {
        DisposeComponentMapTree((ComponentMapTree*)_this);
    }
    /// <summary>
    /// Disposes the material map by forwarding to DisposeMaterialMapTree with the same address.
    /// </summary>
    internal static unsafe void DisposeMaterialMap(RecordStore20* _this)
    {
        DisposeMaterialMapTree((MaterialMapTree*)_this);
    }
    internal static unsafe void DisposeDocumentHandleStack(DocumentHandleStack* _this)
    {
        DisposeDocumentQueue((DocumentQueue*)_this);
    }
    /// <summary>
    /// Disposes the UTF-8 string map as a Tree64. The two parameters-id maps below forward in the
    /// same way to Tree56 and Tree72.
    /// </summary>
    internal static unsafe void DisposeUtf8StringMap64(RecordStore11* _this)
    {
        DisposeTree64((Tree64*)_this);
    }
    internal static unsafe void DisposeParametersIdMap56(RecordStore13* _this)
    {
        DisposeTree56((Tree56*)_this);
    }
    internal static unsafe void DisposeObjectTypeCountMap(RecordStore15* _this)
    {
        DisposeObjectTypeCountMapTree((ObjectTypeCountMapTree*)_this);
    }
    internal static unsafe void DisposeFaceHandleSet(FaceHandleSetHolder* _this)
    {
        DisposeFaceHandleSetTree((FaceHandleSetTree*)_this);
    }
    internal static unsafe void DisposeParametersIdMap72(RecordStore14* _this)
    {
        DisposeTree72((Tree72*)_this);
    }
    /// <summary>
    /// Views the tree at one address both as its node list and as its node allocator, and passes
    /// the two to ReleaseLinkMapListNodes. Every Dispose*Tree method below repeats this for its own
    /// node type.
    /// </summary>
    internal static unsafe void DisposeMaterialMapTree(MaterialMapTree* _this)
    {
        RecordScaffold20* r0 = GetLinkMapListBase(_this);
        ReleaseLinkMapListNodes(r0, GetMaterialMapNodeAllocatorBase(_this));
    }
    /// <summary>
    /// Uses the same list-plus-allocator pattern for component map nodes, released by
    /// ReleaseComponentMapListNodes.
    /// </summary>
    internal static unsafe void DisposeComponentMapTree(ComponentMapTree* _this)
    {
        RecordScaffold10* r0 = GetComponentMapListBase(_this);
        ReleaseComponentMapListNodes(r0, GetComponentMapNodeAllocatorBase(_this));
    }
    /// <summary>
    /// Frees the link manager's GCHandle and zeroes the wrapper's first 8 bytes.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseCellWrapperHandle(CellWrapper* _Val)
    {
        GCHandle r0 = GCHandle.FromIntPtr(new IntPtr(*(long*) _Val));
        r0.Free();
        *(long*) _Val = 0L;
    }
    /// <summary>
    /// Releases face handle set nodes with the list and allocator views of the same tree.
    /// </summary>
    internal static unsafe void DisposeFaceHandleSetTree(FaceHandleSetTree* _this)
    {
        RecordScaffold25* r0 = GetFaceHandleSetListBase(_this);
        ReleaseFaceHandleSetNodes(r0, GetFaceHandleSetNodeAllocatorBase(_this));
    }
    internal static unsafe void DisposeObjectTypeCountMapTree(ObjectTypeCountMapTree* _this)
    {
        RecordScaffold15* r0 = GetObjectTypeCountMapListBase(_this);
        ReleaseObjectTypeCountMapNodes(r0, GetObjectTypeCountMapNodeAllocatorBase(_this));
    }
    /// <summary>
    /// Tree72, Tree56 and Tree64 differ only in node size (72, 56 and 64 bytes in their block
    /// deallocators). Each passes its list and allocator views to a matching node-release routine.
    /// </summary>
    internal static unsafe void DisposeTree72(Tree72* _this)
    {
        RecordScaffold14* r0 = GetTreeVal72Base(_this);
        ReleaseTreeVal72Nodes(r0, GetTreeNodeAllocator72Base(_this));
    }
    internal static unsafe void DisposeTree56(Tree56* _this)
    {
        RecordScaffold13* r0 = GetTreeVal56Base(_this);
        ReleaseTreeVal56Nodes(r0, GetTreeNodeAllocator56Base(_this));
    }
    internal static unsafe void DisposeTree64(Tree64* _this)
    {
        RecordScaffold11* r0 = GetTreeVal64Base(_this);
        ReleaseTreeVal64Nodes(r0, GetTreeNodeAllocator64Base(_this));
    }
    /// <summary>
    /// Every Get*Base accessor below returns the tree's own address under another type, through a
    /// pass-through or a cast, so no offset is applied.
    /// </summary>
    internal static unsafe RecordScaffold20* GetLinkMapListBase(MaterialMapTree* _this)
    {
        return PassThroughLinkMapList((RecordScaffold20*)_this);
    }
    internal static unsafe RecordAllocator20* GetMaterialMapNodeAllocatorBase(MaterialMapTree* _this)
    {
        return CastToAdl2((RecordAllocatorSource20*)_this);
    }
    internal static unsafe RecordScaffold10* GetComponentMapListBase(ComponentMapTree* _this)
    {
        return PassThroughComponentMapList((RecordScaffold10*)_this);
    }
    internal static unsafe RecordAllocator10* GetComponentMapNodeAllocatorBase(ComponentMapTree* _this)
    {
        return CastToAdn2((RecordAllocatorSource10*)_this);
    }
    /// <summary>
    /// Reinterprets the queue as its base at the same address. The iterator-tracking base is
    /// reached through this cast.
    /// </summary>
    internal static unsafe ChildCollectorQueueBase* CastToChildCollectorQueueBase(ChildCollectorQueue* _this)
    {
        return (ChildCollectorQueueBase*)_this;
    }
    internal static unsafe ChildCollectorAllocator* GetChildCollectorAllocatorBase(ChildCollectorQueue* _this)
    {
        return CastToAdp2((ChildCollectorAllocatorSource*)_this);
    }
    /// <summary>
    /// Empties the child collector queue. It resets the container base, pops from the back until
    /// the size is zero, and then frees the block map only if the map pointer is non-zero. The
    /// collectors themselves are not deleted, because ReleaseChildCollectorQueueItem has an empty
    /// body.
    /// </summary>
    internal static unsafe void ClearChildCollectorQueue(ChildCollectorQueue* _this)
    {
        ResetChildCollectorQueueBase(_this);
        while (!IsChildCollectorQueueEmpty(_this))
        {
            PopChildCollectorQueueItem(_this);
        }
        // A zero map pointer is skipped, so FreeChildCollectorQueueMap runs only when a map is
        // present.
        if (*(long*) GetChildCollectorQueueMap(_this) != 0L)
        {
            FreeChildCollectorQueueMap(_this);
        }
    }
    /// <summary>
    /// Works like ClearChildCollectorQueue but for document handle cells. A popped document cell is
    /// not freed here, because ReleaseDocumentHandlePointer is empty.
    /// </summary>
    internal static unsafe void ClearDocumentQueue(DocumentQueue* _this)
    {
        ResetDocumentQueueBase(_this);
        while (!IsDocumentQueueEmpty(_this))
        {
            PopDocumentQueueItem(_this);
        }
        // Frees the document block map only when its pointer is non-zero.
        if (*(long*) GetDocumentQueueMap(_this) != 0L)
        {
            FreeDocumentQueueMap(_this);
        }
    }
    internal static unsafe RecordScaffold25* GetFaceHandleSetListBase(FaceHandleSetTree* _this)
    {
        return PassThroughFaceHandleSetList((RecordScaffold25*)_this);
    }
    internal static unsafe RecordAllocator25* GetFaceHandleSetNodeAllocatorBase(FaceHandleSetTree* _this)
    {
        return CastToFaceHandleSetAllocator((RecordAllocatorSource25*)_this);
    }
    internal static unsafe RecordScaffold15* GetObjectTypeCountMapListBase(ObjectTypeCountMapTree* _this)
    {
        return PassThroughObjectTypeCountMapList((RecordScaffold15*)_this);
    }
    internal static unsafe RecordAllocator15* GetObjectTypeCountMapNodeAllocatorBase(ObjectTypeCountMapTree* _this)
    {
        return CastToObjectTypeCountMapAllocator((RecordAllocatorSource15*)_this);
    }
    internal static unsafe RecordScaffold14* GetTreeVal72Base(Tree72* _this)
    {
        return PassThroughTreeVal72((RecordScaffold14*)_this);
    }
    internal static unsafe RecordAllocator14* GetTreeNodeAllocator72Base(Tree72* _this)
    {
        return CastToAdx2((RecordAllocatorSource14*)_this);
    }
    internal static unsafe RecordScaffold13* GetTreeVal56Base(Tree56* _this)
    {
        return PassThroughTreeVal56((RecordScaffold13*)_this);
    }
    internal static unsafe RecordAllocator13* GetTreeNodeAllocator56Base(Tree56* _this)
    {
        return CastToAdz2((RecordAllocatorSource13*)_this);
    }
    internal static unsafe RecordScaffold11* GetTreeVal64Base(Tree64* _this)
    {
        return PassThroughTreeVal64((RecordScaffold11*)_this);
    }
    internal static unsafe RecordAllocator11* GetTreeNodeAllocator64Base(Tree64* _this)
    {
        return CastToAeb2((RecordAllocatorSource11*)_this);
    }
    internal static unsafe RecordAllocator20* CastToAdl2(RecordAllocatorSource20* _this)
    {
        return (RecordAllocator20*)_this;
    }
    internal static unsafe RecordAllocator10* CastToAdn2(RecordAllocatorSource10* _this)
    {
        return (RecordAllocator10*)_this;
    }
    internal static unsafe ChildCollectorAllocator* CastToAdp2(ChildCollectorAllocatorSource* _this)
    {
        return (ChildCollectorAllocator*)_this;
    }
    internal static unsafe void ResetChildCollectorQueueBase(ChildCollectorQueue* _this)
    {
        ReleaseContainerBase((_Container_base12*)CastToChildCollectorQueueBase(_this));
    }
    /// <summary>
    /// Removes the back element, whose index is offset + size - 1. With offset 5 and size 3 the
    /// item at index 7 is released and the size becomes 2. When the size reaches 0 the offset is
    /// reset to 0, so an emptied queue always has offset 0.
    /// </summary>
    internal static unsafe void PopChildCollectorQueueItem(ChildCollectorQueue* _this)
    {
        ulong _Index = (ulong)(*(long*) GetChildCollectorQueueOffset(_this) + *(long*) GetChildCollectorQueueSizeSlot(_this) - 1L);
        // Maps the logical index to its slot through the block map of the base.
        ATFPIChildCollector** _Item = GetChildCollectorQueueBlockItem(CastToChildCollectorQueueBase(_this), _Index);
        ReleaseChildCollectorQueueItem(GetChildCollectorAllocatorBase(_this), _Item);
        ulong* _Size = GetChildCollectorQueueSizeSlot(_this);
        *_Size = *_Size - 1;
        if (*_Size == 0)
        {
            *(long*) GetChildCollectorQueueOffset(_this) = 0L;
        }
    }
    /// <summary>
    /// Returns true when the size word is zero. The bool is marshalled as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsChildCollectorQueueEmpty(ChildCollectorQueue* _this)
    {
        return *(long*) GetChildCollectorQueueSize(_this) == 0L;
    }
    /// <summary>
    /// Resets the document queue's container base, which is the same first step ClearDocumentQueue
    /// takes.
    /// </summary>
    internal static unsafe void ResetDocumentQueueBase(DocumentQueue* _this)
    {
        ReleaseContainerBase((_Container_base12*)CastToDocumentQueueBase(_this));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDocumentQueueEmpty(DocumentQueue* _this)
    {
        return *(long*) GetDocumentQueueSize(_this) == 0L;
    }
    internal static unsafe RecordAllocator25* CastToFaceHandleSetAllocator(RecordAllocatorSource25* _this)
    {
        return (RecordAllocator25*)_this;
    }
    internal static unsafe RecordAllocator15* CastToObjectTypeCountMapAllocator(RecordAllocatorSource15* _this)
    {
        return (RecordAllocator15*)_this;
    }
    internal static unsafe RecordAllocator14* CastToAdx2(RecordAllocatorSource14* _this)
    {
        return (RecordAllocator14*)_this;
    }
    internal static unsafe RecordAllocator13* CastToAdz2(RecordAllocatorSource13* _this)
    {
        return (RecordAllocator13*)_this;
    }
    internal static unsafe RecordAllocator11* CastToAeb2(RecordAllocatorSource11* _this)
    {
        return (RecordAllocator11*)_this;
    }
    /// <summary>
    /// Frees a buffer of _Count pointers at 8 bytes each, so a count of 16 frees 128 bytes. The
    /// allocator argument is not read, and the three buffer frees below use the same 8-byte stride.
    /// </summary>
    internal static unsafe void FreeChildCollectorMapBuffer(ChildCollectorMapAllocator* _Al, ATFPIChildCollector*** _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe void FreeChildCollectorBuffer(ChildCollectorAllocator* _Al, ATFPIChildCollector** _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe void FreeDocumentMapBuffer(DocumentMapAllocator* _Al, DocumentCell** _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe void FreeDocumentCellBuffer(DocumentCellAllocator* _Al, DocumentCell* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe ChildCollectorQueueBase* CastToChildCollectorQueueBasePointer(ChildCollectorQueue* _this)
    {
        return (ChildCollectorQueueBase*)_this;
    }
    internal static unsafe DocumentQueueBase* CastToDocumentQueueBasePointer(DocumentQueue* _this)
    {
        return (DocumentQueueBase*)_this;
    }
    /// <summary>
    /// Converts a ChildCollectorAllocator into a proxy allocator by returning _this and ignoring
    /// the source allocator.
    /// </summary>
    internal static unsafe ProxyAllocator* ReturnProxyAllocatorSelfFromChildCollectorAllocator(ProxyAllocator* _this, ChildCollectorAllocator* __param0)
    {
        return _this;
    }
    /// <summary>
    /// Exchanges the proxy pointers: *_New_val is stored in *_Val and the previous proxy is
    /// returned, so the caller can still free the old one afterwards.
    /// </summary>
    internal static unsafe _Container_proxy* SwapContainerProxy(_Container_proxy** _Val, void** _New_val)
    {
        _Container_proxy* _Old = *_Val;
        *_Val = (_Container_proxy*)*_New_val;
        return _Old;
    }
    /// <summary>
    /// Frees a single proxy through DeallocateProxyBlock with a count of 1.
    /// </summary>
    internal static unsafe void FreeContainerProxy(ProxyAllocator* _Al, _Container_proxy* _Ptr)
    {
        DeallocateContainerProxy(_Al, _Ptr);
    }
    /// <summary>
    /// Like ReturnProxyAllocatorSelfFromChildCollectorAllocator, returns _this and does not read
    /// the DocumentCellAllocator.
    /// </summary>
    internal static unsafe ProxyAllocator* ReturnProxyAllocatorSelfFromDocumentCellAllocator(ProxyAllocator* _this, DocumentCellAllocator* __param0)
    {
        return _this;
    }
    internal static unsafe RecordScaffold20* PassThroughLinkMapList(RecordScaffold20* _Val)
    {
        return _Val;
    }
    internal static unsafe RecordScaffold10* PassThroughComponentMapList(RecordScaffold10* _Val)
    {
        return _Val;
    }
    internal static unsafe RecordScaffold25* PassThroughFaceHandleSetList(RecordScaffold25* _Val)
    {
        return _Val;
    }
    internal static unsafe RecordScaffold15* PassThroughObjectTypeCountMapList(RecordScaffold15* _Val)
    {
        return _Val;
    }
    internal static unsafe RecordScaffold14* PassThroughTreeVal72(RecordScaffold14* _Val)
    {
        return _Val;
    }
    internal static unsafe RecordScaffold13* PassThroughTreeVal56(RecordScaffold13* _Val)
    {
        return _Val;
    }
    internal static unsafe RecordScaffold11* PassThroughTreeVal64(RecordScaffold11* _Val)
    {
        return _Val;
    }
    internal static unsafe void ReleaseChildCollectorPointer(ATFPIChildCollector*** _Obj)
    {
    }
    internal static unsafe ChildCollectorMapAllocator* ReturnChildCollectorMapAllocatorSelf(ChildCollectorMapAllocator* _this, ChildCollectorAllocator* __param0)
    {
        return _this;
    }
    internal static unsafe void ReleaseChildCollectorQueueItem(ChildCollectorAllocator* __unnamed000, ATFPIChildCollector** _Ptr)
    {
    }
    internal static unsafe void ReleaseDocumentHandlePointer(DocumentCell** _Obj)
    {
    }
    internal static unsafe DocumentMapAllocator* ReturnDocumentMapAllocatorSelf(DocumentMapAllocator* _this, DocumentCellAllocator* __param0)
    {
        return _this;
    }
    internal static unsafe ATFPIChildCollector** PassThroughChildCollectorPointer(ATFPIChildCollector** _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe DocumentCell* PassThroughDocumentHandle(DocumentCell* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe void DeallocateContainerProxy(ProxyAllocator* _Al, _Container_proxy* _Ptr)
    {
        DeallocateProxyBlock(_Al, _Ptr, 1);
    }
    /// <summary>
    /// Frees _Count proxies of 16 bytes each, so the count of 1 used by DeallocateContainerProxy
    /// frees 16 bytes.
    /// </summary>
    internal static unsafe void DeallocateProxyBlock(ProxyAllocator* _Al, _Container_proxy* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 16);
    }
    /// <summary>
    /// Frees _Count material map nodes at 48 bytes each, so 2 nodes free 96 bytes. The node blocks
    /// below use the same multiply-by-size pattern with their own sizes.
    /// </summary>
    internal static unsafe void DeallocateMaterialMapBlock(RecordAllocator20* _Al, MaterialMapNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 48);
    }
    /// <summary>
    /// Uses 56 bytes per component map node, so 3 nodes free 168 bytes.
    /// </summary>
    internal static unsafe void DeallocateComponentMapBlock(RecordAllocator10* _Al, ComponentMapNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 56);
    }
    /// <summary>
    /// Uses 40 bytes per face handle set node.
    /// </summary>
    internal static unsafe void DeallocateFaceHandleSetBlock(RecordAllocator25* _Al, FaceHandleSetNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 40);
    }
    /// <summary>
    /// Uses 40 bytes per object type count node, the same size as face handle set nodes.
    /// </summary>
    internal static unsafe void DeallocateObjectTypeCountMapBlock(RecordAllocator15* _Al, ObjectTypeCountMapNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 40);
    }
    internal static unsafe void DeallocateTree72Block(RecordAllocator14* _Al, Tree72Node* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 72);
    }
    internal static unsafe void DeallocateTree56Block(RecordAllocator13* _Al, Tree56Node* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 56);
    }
    internal static unsafe void DeallocateTree64Block(RecordAllocator11* _Al, Tree64Node* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 64);
    }
    /// <summary>
    /// Stores the new node pointer and returns the old one. The paired Release*NodePointer methods
    /// have empty bodies, so discarding a node pointer variable leaves the node itself alone.
    /// </summary>
    internal static unsafe MaterialMapNode* SwapMaterialMapNodePointer(MaterialMapNode** _Val, MaterialMapNode** _New_val)
    {
        MaterialMapNode* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseMaterialMapNodePointer(MaterialMapNode** _Obj)
    {
    }
    internal static unsafe ComponentMapNode* SwapComponentMapNodePointer(ComponentMapNode** _Val, ComponentMapNode** _New_val)
    {
        ComponentMapNode* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseComponentMapNodePointer(ComponentMapNode** _Obj)
    {
    }
    internal static unsafe FaceHandleSetNode* SwapFaceHandleSetNodePointer(FaceHandleSetNode** _Val, FaceHandleSetNode** _New_val)
    {
        FaceHandleSetNode* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseFaceHandleSetNodePointer(FaceHandleSetNode** _Obj)
    {
    }
    internal static unsafe ObjectTypeCountMapNode* SwapObjectTypeCountMapNodePointer(ObjectTypeCountMapNode** _Val, ObjectTypeCountMapNode** _New_val)
    {
        ObjectTypeCountMapNode* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseObjectTypeCountMapNodePointer(ObjectTypeCountMapNode** _Obj)
    {
    }
    internal static unsafe Tree72Node* SwapTree72NodePointer(Tree72Node** _Val, Tree72Node** _New_val)
    {
        Tree72Node* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseTree72NodePointer(Tree72Node** _Obj)
    {
    }
    internal static unsafe Tree56Node* SwapTree56NodePointer(Tree56Node** _Val, Tree56Node** _New_val)
    {
        Tree56Node* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseTree56NodePointer(Tree56Node** _Obj)
    {
    }
    internal static unsafe Tree64Node* SwapTree64NodePointer(Tree64Node** _Val, Tree64Node** _New_val)
    {
        Tree64Node* _Old = *_Val;
        *_Val = *_New_val;
        return _Old;
    }
    internal static unsafe void ReleaseTree64NodePointer(Tree64Node** _Obj)
    {
    }
    internal static unsafe MaterialMapEntry* PassThroughMaterialMapEntry(MaterialMapEntry* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Destroys the entry with flags 0, so its GCHandle is released but delete is never called on
    /// the entry's own address.
    /// </summary>
    internal static unsafe void DestroyMaterialMapEntryItem(RecordAllocator20* __unnamed000, MaterialMapEntry* _Ptr)
    {
        DestroyMaterialMapEntry(_Ptr, 0);
    }
    internal static unsafe ComponentMapEntry* PassThroughComponentMapEntry(ComponentMapEntry* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Destroys a component map entry with flags 0: its string is released and its memory is left
    /// in place.
    /// </summary>
    internal static unsafe void DestroyComponentMapEntryItem(RecordAllocator10* __unnamed000, ComponentMapEntry* _Ptr)
    {
        DestroyComponentMapEntry(_Ptr, 0);
    }
    internal static unsafe FaceCell* PassThroughFaceHandle(FaceCell* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Uses flags 0 here too, so the face handle is freed without deleting the 8-byte cell.
    /// </summary>
    internal static unsafe void DestroyFaceHandleElement(RecordAllocator25* __unnamed000, FaceCell* _Ptr)
    {
        DestroyFaceHandle(_Ptr, 0);
    }
    internal static unsafe ObjectTypeCountMapEntry* PassThroughObjectTypeCountMapEntry(ObjectTypeCountMapEntry* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Leaves the entry untouched, unlike the other item destroyers in this group, which each call
    /// a Destroy*Entry method.
    /// </summary>
    internal static unsafe void ReleaseObjectTypeCountMapItem(RecordAllocator15* __unnamed000, ObjectTypeCountMapEntry* _Ptr)
    {
    }
    internal static unsafe Tree72Entry* PassThroughTree72Entry(Tree72Entry* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Destroys the entry with flags 0, releasing its contents without deleting the entry itself.
    /// The same holds for the Tree56 and Tree64 item destroyers below.
    /// </summary>
    internal static unsafe void DestroyTree72EntryItem(RecordAllocator14* __unnamed000, Tree72Entry* _Ptr)
    {
        DestroyTree72Entry(_Ptr, 0);
    }
    internal static unsafe Tree56Entry* PassThroughTree56Entry(Tree56Entry* _Val)
    {
        return _Val;
    }
    internal static unsafe void DestroyTree56EntryItem(RecordAllocator13* __unnamed000, Tree56Entry* _Ptr)
    {
        DestroyTree56Entry(_Ptr, 0);
    }
    internal static unsafe Tree64Entry* PassThroughTree64Entry(Tree64Entry* _Val)
    {
        return _Val;
    }
    internal static unsafe void DestroyTree64EntryItem(RecordAllocator11* __unnamed000, Tree64Entry* _Ptr)
    {
        DestroyTree64Entry(_Ptr, 0);
    }
    /// <summary>
    /// Releases the GCHandle stored at the start of the entry, then deletes the entry with size 16
    /// only when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyMaterialMapEntry(MaterialMapEntry* _this, uint flags)
    {
        ReleaseMaterialMapEntryHandle(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 16);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Frees the entry's UTF8String first, then performs the optional delete with size 24.
    /// </summary>
    internal static unsafe void* DestroyComponentMapEntry(ComponentMapEntry* _this, uint flags)
    {
        ReleaseComponentMapEntryString(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 24);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Releases the face's handle through FreeFaceHandle, then performs the optional delete with
    /// size 8.
    /// </summary>
    internal static unsafe void* DestroyFaceHandle(FaceCell* _this, uint flags)
    {
        FreeFaceHandle(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 8);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Releases the entry's contents, then performs the optional delete with size 40.
    /// </summary>
    internal static unsafe void* DestroyTree72Entry(Tree72Entry* _this, uint flags)
    {
        ReleaseTree72EntryContents(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 40);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Releases the entry's contents, then performs the optional delete with size 24.
    /// </summary>
    internal static unsafe void* DestroyTree56Entry(Tree56Entry* _this, uint flags)
    {
        ReleaseTree56EntryContents(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 24);
        }
        return (void*)_this;
    }
    /// <summary>
    /// Releases the entry's contents, then performs the optional delete with size 32.
    /// </summary>
    internal static unsafe void* DestroyTree64Entry(Tree64Entry* _this, uint flags)
    {
        ReleaseTree64EntryContents(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 32);
        }
        return (void*)_this;
    }
    /// <summary>
    /// The entry's first 8 bytes are its material GCHandle cell, so the entry address itself is
    /// passed as the cell.
    /// </summary>
    internal static unsafe void ReleaseMaterialMapEntryHandle(MaterialMapEntry* _this)
    {
        ReleaseMaterialHandle((LinkCell*)_this);
    }
    /// <summary>
    /// The entry begins with its UTF8String, so the entry address goes straight to ReleaseUtf8.
    /// </summary>
    internal static unsafe void ReleaseComponentMapEntryString(ComponentMapEntry* _this)
    {
        ReleaseUtf8((ATF.UTF8String*)_this);
    }
    /// <summary>
    /// Resetting the vector is left entirely to TidyDelayedPropertyVector.
    /// </summary>
    internal static unsafe void ResetDelayedPropertyVector(DelayedPropertyVector* _this)
    {
        TidyDelayedPropertyVector(_this);
    }
    internal static unsafe SlotAllocator* GetDelayedPropertyVectorAllocatorBase(DelayedPropertyVector* _this)
    {
        return CastToAfm2((SlotAllocatorSource*)_this);
    }
    /// <summary>
    /// Frees _Count holder slots at 8 bytes each, so 5 slots free 40 bytes.
    /// </summary>
    internal static unsafe void DeallocateDelayedPropertyPtrBlock(SlotAllocator* _Al, DelayedPropertyPtr* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8);
    }
    internal static unsafe SlotAllocator* CastToAfm2(SlotAllocatorSource* _this)
    {
        return (SlotAllocator*)_this;
    }
    internal static unsafe DelayedPropertyPtr* PassThroughDelayedPropertyPtr(DelayedPropertyPtr* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Destroys one slot with flags 0: whatever it holds goes through ReleaseIfSet, and the slot's
    /// 8 bytes stay with the vector's buffer.
    /// </summary>
    internal static unsafe void DestroyDelayedPropertyPtrItem(SlotAllocator* __unnamed000, DelayedPropertyPtr* _Ptr)
    {
        DestroyDelayedPropertyPtr(_Ptr, 0);
    }
    /// <summary>
    /// Runs ReleaseIfSet first, and deletes the 8-byte holder itself only when bit 1 of flags is
    /// set.
    /// </summary>
    internal static unsafe void* DestroyDelayedPropertyPtr(DelayedPropertyPtr* _this, uint flags)
    {
        ReleaseIfSet(_this);
        if ((flags & 1) != 0)
        {
            delete(_this, 8);
        }
        return (void*)_this;
    }
}
