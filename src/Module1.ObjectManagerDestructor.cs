// ATFPObjectManager's destructor and the teardown of its members: the object collector, the component collector and link
// stack (GC handles), the document manager (deque), and the deques and maps of its sub-managers.
// Layout of the object manager as in Module1.ObjectManager.cs: [8] the document manager, [48] the link stack handle, [56] the
// component being built (not owned), [64] the component collector handle, [72] the object collector.
// Deques as in Module1.ObjectManager.cs: [0] the container proxy, [8] the map (a ring of 8-byte items), [16] its size, [24]
// the offset of the first item, [32] the count. Maps as in Module1.ObjectManagerSubManagers.cs: [0] the first node, [8] the
// count; a node is [0] the next node, [32] its value (key, then mapped value).
using System;
using System.Runtime.InteropServices;
using ATF;
using ATFRevitProducer;
using NativeInterop;
using msclr;

internal unsafe partial class Module1
{
    /// <summary>
    /// A map node's value starts at byte 32, after the node's links.
    /// </summary>
    private const int k_linkStackOffset = 48, k_mapNodeValueOffset = 32;

    /// <summary>~ATFPObjectManager: destroys its members in the reverse order of their construction.</summary>
    internal static void FinalizeObjectManager(ATFPObjectManager* self)
    {
        // Members go in reverse order of construction: object collector [72], component collector
        // [64], link stack [48], then document manager [8]. The pointer at [56] is not owned and
        // is left alone.
        DisposeObjectCollector((ATFPObjectManager.ATFPObjectCollector*)((byte*)self + k_objectCollectorOffset));
        FreeObjectManagerHandle((long*)((byte*)self + k_componentCollectorOffset));
        FreeObjectManagerHandle((long*)((byte*)self + k_linkStackOffset));
        DisposeDocumentManager(GetDocumentManager(self));
    }

    /// <summary>Frees the GC handle of a slot when it holds one.</summary>
    private static void FreeObjectManagerHandle(long* slot)
    {
        // The link stack is only made on the first push, so its slot may still be 0.
        if (0 != *slot)
            ReleaseCellWrapperHandle((CellWrapper*)slot);
    }

    // The deques.

    /// <summary>~deque of child collectors: pops every item, frees the map, then the container proxy.</summary>
    internal static void DisposeChildCollectorQueue(ChildCollectorQueue* self)
    {
        // Items are popped while the proxy still exists, and the proxy is freed last.
        ClearChildCollectorQueue(self);
        FreeDequeProxy((byte*)self);
    }

    /// <summary>~deque of document handles: pops (and frees) every handle, frees the map, then the container proxy.</summary>
    internal static void DisposeDocumentQueue(DocumentQueue* self)
    {
        ClearDocumentQueue(self);
        FreeDequeProxy((byte*)self);
    }

    private static void FreeDequeProxy(byte* deque)
    {
        // A deque without a proxy has nothing to free.
        if (0 == *(long*)deque)
            return;
        void* none = null;
        ProxyAllocator allocator;
        // Null is swapped in first, so the deque never holds a freed proxy.
        FreeContainerProxy(&allocator, SwapContainerProxy((_Container_proxy**)deque, &none));
    }

    internal static long* GetChildCollectorQueueMap(ChildCollectorQueue* self) => (long*)((byte*)self + k_dequeMapOffset);

    internal static long* GetChildCollectorQueueOffset(ChildCollectorQueue* self) => (long*)((byte*)self + k_dequeOffsetOffset);

    internal static ulong* GetChildCollectorQueueSizeSlot(ChildCollectorQueue* self) => (ulong*)((byte*)self + k_dequeSizeOffset);

    internal static long* GetChildCollectorQueueSize(ChildCollectorQueue* self) => (long*)((byte*)self + k_dequeSizeOffset);

    internal static ATFPIChildCollector** GetChildCollectorQueueBlockItem(ChildCollectorQueueBase* self, ulong index) =>
        (ATFPIChildCollector**)(*(long*)((byte*)self + k_dequeMapOffset)) + index % *(ulong*)((byte*)self + k_dequeMapSizeOffset);

    /// <summary>Frees the deque's map and leaves it without one.</summary>
    internal static void FreeChildCollectorQueueMap(ChildCollectorQueue* self)
    {
        ChildCollectorMapAllocator allocator;
        // Map, map size and offset are reset together, leaving a deque with no ring.
        FreeChildCollectorMapBuffer(&allocator, (ATFPIChildCollector***)*GetChildCollectorQueueMap(self), *(ulong*)((byte*)self + k_dequeMapSizeOffset));
        *GetChildCollectorQueueMap(self) = 0;
        *(ulong*)((byte*)self + k_dequeMapSizeOffset) = 0;
        *GetChildCollectorQueueOffset(self) = 0;
    }

    internal static long* GetDocumentQueueMap(DocumentQueue* self) => (long*)((byte*)self + k_dequeMapOffset);

    internal static long* GetDocumentQueueSize(DocumentQueue* self) => (long*)((byte*)self + k_dequeSizeOffset);

    /// <summary>Frees the deque's map and leaves it without one.</summary>
    internal static void FreeDocumentQueueMap(DocumentQueue* self)
    {
        DocumentMapAllocator allocator;
        // Map, map size and offset are reset together. With a count of 0 as well, the next
        // SetDocument sees 0 == 0 and allocates a fresh 4-item map.
        FreeDocumentMapBuffer(&allocator, (DocumentCell**)*GetDocumentQueueMap(self), *(ulong*)((byte*)self + k_dequeMapSizeOffset));
        *GetDocumentQueueMap(self) = 0;
        *(ulong*)((byte*)self + k_dequeMapSizeOffset) = 0;
        *GetDocumentQueueOffset(self) = 0;
    }

    // The maps: each frees every node, after destroying the node's value, and leaves the map empty.

    private static void ResetMapHead(void* map)
    {
        *(long*)map = 0;
        *(long*)((byte*)map + 8) = 0;
    }

    internal static void ReleaseLinkMapListNodes(RecordScaffold20* self, RecordAllocator20* allocator)
    {
        for (byte* node = (byte*)*(long*)self; null != node;)
        {
            // The next link is read before the node is freed, and the value is destroyed before
            // its node.
            byte* next = (byte*)*(long*)node;
            DestroyMaterialMapEntryItem(allocator, (MaterialMapEntry*)(node + k_mapNodeValueOffset));
            DeallocateMaterialMapBlock(allocator, (MaterialMapNode*)node, 1);
            node = next;
        }
        // With the first node and the count both 0, the map reads as empty, and releasing it again
        // frees nothing.
        ResetMapHead(self);
    }

    internal static void ReleaseComponentMapListNodes(RecordScaffold10* self, RecordAllocator10* allocator)
    {
        for (byte* node = (byte*)*(long*)self; null != node;)
        {
            // The next node is read first, then the value is destroyed, then the node is freed.
            byte* next = (byte*)*(long*)node;
            DestroyComponentMapEntryItem(allocator, (ComponentMapEntry*)(node + k_mapNodeValueOffset));
            DeallocateComponentMapBlock(allocator, (ComponentMapNode*)node, 1);
            node = next;
        }
        ResetMapHead(self);
    }

    internal static void ReleaseFaceHandleSetNodes(RecordScaffold25* self, RecordAllocator25* allocator)
    {
        for (byte* node = (byte*)*(long*)self; null != node;)
        {
            // The next node is read first, then the face handle is destroyed, then the node is
            // freed.
            byte* next = (byte*)*(long*)node;
            DestroyFaceHandleElement(allocator, (FaceCell*)(node + k_mapNodeValueOffset));
            DeallocateFaceHandleSetBlock(allocator, (FaceHandleSetNode*)node, 1);
            node = next;
        }
        ResetMapHead(self);
    }

    internal static void ReleaseObjectTypeCountMapNodes(RecordScaffold15* self, RecordAllocator15* allocator)
    {
        for (byte* node = (byte*)*(long*)self; null != node;)
        {
            // The next node is read first, then the value is released, then the node is freed.
            byte* next = (byte*)*(long*)node;
            ReleaseObjectTypeCountMapItem(allocator, (ObjectTypeCountMapEntry*)(node + k_mapNodeValueOffset));
            DeallocateObjectTypeCountMapBlock(allocator, (ObjectTypeCountMapNode*)node, 1);
            node = next;
        }
        ResetMapHead(self);
    }

    internal static void ReleaseTreeVal72Nodes(RecordScaffold14* self, RecordAllocator14* allocator)
    {
        for (byte* node = (byte*)*(long*)self; null != node;)
        {
            // The next node is read first, then the value is destroyed, then the node is freed.
            byte* next = (byte*)*(long*)node;
            DestroyTree72EntryItem(allocator, (Tree72Entry*)(node + k_mapNodeValueOffset));
            DeallocateTree72Block(allocator, (Tree72Node*)node, 1);
            node = next;
        }
        ResetMapHead(self);
    }

    internal static void ReleaseTreeVal56Nodes(RecordScaffold13* self, RecordAllocator13* allocator)
    {
        for (byte* node = (byte*)*(long*)self; null != node;)
        {
            // The next node is read first, then the value is destroyed, then the node is freed.
            byte* next = (byte*)*(long*)node;
            DestroyTree56EntryItem(allocator, (Tree56Entry*)(node + k_mapNodeValueOffset));
            DeallocateTree56Block(allocator, (Tree56Node*)node, 1);
            node = next;
        }
        ResetMapHead(self);
    }

    internal static void ReleaseTreeVal64Nodes(RecordScaffold11* self, RecordAllocator11* allocator)
    {
        for (byte* node = (byte*)*(long*)self; null != node;)
        {
            // The next node is read first, then the value is destroyed, then the node is freed.
            byte* next = (byte*)*(long*)node;
            DestroyTree64EntryItem(allocator, (Tree64Entry*)(node + k_mapNodeValueOffset));
            DeallocateTree64Block(allocator, (Tree64Node*)node, 1);
            node = next;
        }
        ResetMapHead(self);
    }

    // The values of the parameter maps: the key (an ATFPParametersId or a UTF-8 name) is the value's only owning member; the
    // mapped values are ids and pointers that the map does not own.

    /// <summary>~pair&lt;const ATFPParametersId, ...&gt; of the 40-byte map values.</summary>
    internal static void ReleaseTree72EntryContents(Tree72Entry* self) => ReleaseUtf8((UTF8String*)self);

    /// <summary>~pair&lt;const ATFPParametersId, ...&gt; of the 24-byte map values.</summary>
    internal static void ReleaseTree56EntryContents(Tree56Entry* self) => ReleaseUtf8((UTF8String*)self);

    /// <summary>~pair&lt;const UTF8String, ...&gt; of the 32-byte map values.</summary>
    internal static void ReleaseTree64EntryContents(Tree64Entry* self) => ReleaseUtf8((UTF8String*)self);
}
