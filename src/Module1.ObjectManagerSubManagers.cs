// ATFPObjectManager's sub-managers: the processing stack (a deque of ATFPIChildCollector*, pushed and popped at the front),
// the document manager (a deque of document GC handles, see Module1.ObjectManager.cs), the component collector (UTF-8 key ->
// component) and the link map (link GC handle -> value), and the object manager's own accessors.
// Deques as in Module1.ObjectManager.cs: [8] the map (a ring of 8-byte items), [16] its size, [24] the offset of the first
// item, [32] the count. Maps as in Module1.ATFPGeometryConverterHolders.cs: [0] the first node, [8] the count; a node is [0] the next
// node, [32] the key, then the value.
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using ATF;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>
    /// Each deque is five 8-byte words, [0] through [32], so k_dequeBytes is 40 and the
    /// constructors zero exactly that span.
    /// </summary>
    private const int k_dequeMapOffset = 8, k_dequeMapSizeOffset = 16, k_dequeOffsetOffset = 24, k_dequeSizeOffset = 32, k_dequeBytes = 40;

    // The processing stack.

    internal static ulong* GetProcessingStackOffset(ChildCollectorDeque* self) => (ulong*)((byte*)self + k_dequeOffsetOffset);

    internal static ulong* GetProcessingStackSize(ChildCollectorDeque* self) => (ulong*)((byte*)self + k_dequeSizeOffset);

    /// <summary>
    /// The position wraps modulo the ring size, so the ring size must be non-zero here or the
    /// modulo throws DivideByZeroException. It only becomes non-zero once a push has allocated a
    /// ring.
    /// </summary>
    internal static ATFPIChildCollector** GetChildCollectorMapSlot(ChildCollectorDequeValue* self, ulong index) =>
        (ATFPIChildCollector**)(*(long*)((byte*)self + k_dequeMapOffset)) + index % *(ulong*)((byte*)self + k_dequeMapSizeOffset);

    /// <summary>
    /// The index is a raw ring position (the first-item offset plus a distance), not a distance
    /// from the front.
    /// </summary>
    internal static ATFPIChildCollector** GetChildCollectorItem(ChildCollectorDequeValue* self, ulong index) => GetChildCollectorMapSlot(self, index);

    /// <summary>Constructs the processing stack empty.</summary>
    internal static void ConstructEmptyProcessingStack(ChildCollectorDeque* self) => ConstructEmptyChildCollectorDeque((ChildCollectorDequeValue*)self);

    /// <summary>Constructs a deque of child collectors empty.</summary>
    internal static void ConstructEmptyChildCollectorDeque(ChildCollectorDequeValue* self)
    {
        // An all-zero deque has no ring and a ring size of 0. That is what makes the first push
        // allocate one.
        for (int offset = 0; offset < k_dequeBytes; offset += 8)
            *(long*)((byte*)self + offset) = 0;
    }

    /// <summary>Pushes a child collector on the front of the processing stack, growing its ring when full.</summary>
    internal static void PushFrontChildCollector(ChildCollectorDeque* self, ATFPIChildCollector** _Val)
    {
        ulong* mapSize = (ulong*)((byte*)self + k_dequeMapSizeOffset);
        ulong size = *GetProcessingStackSize(self);
        // The ring is full when the count equals the ring size. This also holds for an empty deque
        // that has never allocated (0 == 0).
        if (size == *mapSize)
        {
            // The ring grows 0, 4, 8, 16 and so on, so its size is always a power of two.
            ulong newMapSize = 0 == *mapSize ? 4 : *mapSize * 2;
            ATFPIChildCollector** newMap = (ATFPIChildCollector**)AllocateMemory(newMapSize * 8);
            // Items are copied front to back before the old ring is freed. After growth they sit
            // in slots 0 to size-1, and the offset is reset to 0.
            for (ulong index = 0; index < size; ++index)
                newMap[index] = *GetChildCollectorMapSlot((ChildCollectorDequeValue*)self, *GetProcessingStackOffset(self) + index);
            // On the first growth there is no old ring to free.
            if (0 != *(long*)((byte*)self + k_dequeMapOffset))
                delete((void*)*(long*)((byte*)self + k_dequeMapOffset));
            *(long*)((byte*)self + k_dequeMapOffset) = (long)newMap;
            *mapSize = newMapSize;
            *GetProcessingStackOffset(self) = 0;
        }
        // The new front is the slot before the current one, wrapping at 0. With a ring of 4 and
        // offset 0, the first push lands in slot 3 and the next in slot 2.
        ulong first = *GetProcessingStackOffset(self) % *mapSize;
        first = (0 == first ? *mapSize : first) - 1;
        *GetChildCollectorMapSlot((ChildCollectorDequeValue*)self, first) = *_Val;
        *GetProcessingStackOffset(self) = first;
        *GetProcessingStackSize(self) = size + 1;
    }

    /// <summary>The child collector on top of the processing stack, null when it is empty.</summary>
    private static ATFPIChildCollector* PeekChildCollector(ChildCollectorDeque* self) => 0 == *GetProcessingStackSize(self) ? null : *GetChildCollectorMapSlot((ChildCollectorDequeValue*)self, *GetProcessingStackOffset(self));

    /// <summary>
    /// The peeks reinterpret whatever collector is on top without checking its type. They give null
    /// on an empty stack.
    /// </summary>
    internal static ATFPAssemblyWithIGroups* PeekAssemblyWithGroups(ATFPObjectManager.ATFPProcessingStack* self) => (ATFPAssemblyWithIGroups*)PeekChildCollector((ChildCollectorDeque*)self);

    internal static ATFPFile* PeekFile(ChildCollectorDeque* container) => (ATFPFile*)PeekChildCollector(container);

    internal static IComponent* PeekComponent(ChildCollectorDeque* container) => (IComponent*)PeekChildCollector(container);

    internal static void AsChildCollectorAllocatorPointer(ChildCollectorDequeAllocator* self) { }

    // The document manager.

    internal static long* GetDocumentDequeOffset(DocumentHandleDeque* self) => (long*)((byte*)self + k_dequeOffsetOffset);

    internal static long* GetDocumentDequeSize(DocumentHandleDeque* self) => (long*)((byte*)self + k_dequeSizeOffset);

    internal static msclr.DocumentHandleCell* GetDocumentHandleItem(DocumentHandleDequeValue* self, ulong index) => (msclr.DocumentHandleCell*)GetDocumentQueueBlockItem((DocumentQueueBase*)self, index);

    /// <summary>Constructs the document manager empty.</summary>
    internal static void ConstructEmptyDocumentManager(DocumentHandleDeque* self) => ConstructEmptyDocumentDeque((DocumentHandleDequeValue*)self);

    /// <summary>Constructs a deque of document handles empty.</summary>
    internal static void ConstructEmptyDocumentDeque(DocumentHandleDequeValue* self)
    {
        for (int offset = 0; offset < k_dequeBytes; offset += 8)
            *(long*)((byte*)self + offset) = 0;
    }

    /// <summary>Pushes (a new handle on) the document of a handle on the back of the document manager.</summary>
    internal static void PushBackDocumentHandle(DocumentHandleDeque* self, msclr.DocumentHandleCell* _Val) => SetDocument((ATFPObjectManager.ATFPDocumentManager*)self, GetDocumentFromHandle(_Val));

    internal static void AsDocumentCellAllocatorPointer(DocumentHandleDequeAllocator* self) { }

    // The component collector and the link map.

    /// <summary>Constructs the component collector's map empty.</summary>
    internal static void ConstructEmptyComponentMap(ComponentMap* self)
    {
        *(long*)self = 0;
        *(long*)((byte*)self + 8) = 0;
    }

    /// <summary>Clears the component collector's map: releases each node's key and the node.</summary>
    internal static void ClearComponentMap(ComponentMapTree* self)
    {
        // Each node's next link is read before the node is freed, and its UTF-8 key at [32] is
        // released before its 56 bytes are given back.
        for (byte* node = (byte*)*(long*)self; null != node;)
        {
            byte* next = (byte*)*(long*)node;
            ReleaseUtf8((UTF8String*)(node + 32));
            delete(node, 56);
            node = next;
        }
        *(long*)self = 0;
        *(long*)((byte*)self + 8) = 0;
    }

    /// <summary>The component collector's node of a key: the existing one, or a new one ([32] key copy, [48] no component).</summary>
    internal static ComponentMapNode* FindOrInsertComponentNode(ComponentMapTree* self, UTF8String* _Keyval)
    {
        // This is a linear search from the newest node, and equality alone decides a match.
        for (byte* node = (byte*)*(long*)self; null != node; node = (byte*)*(long*)node)
            if (AreUtf8Equal((UTF8String*)(node + 32), _Keyval))
                return (ComponentMapNode*)node;
        // A new node is 56 bytes: [0] the next node, [8] to [24] zeroed, [32] the key copy, [48]
        // the component. It becomes the first node, so the list runs newest first.
        byte* created = (byte*)AllocateMemory(56);
        *(long*)created = *(long*)self;
        for (int offset = 8; offset < 32; offset += 8)
            *(long*)(created + offset) = 0;
        JoinUtf8((UTF8String*)(created + 32), _Keyval);
        *(long*)(created + 48) = 0;
        *(long*)self = (long)created;
        // The count at [8] follows the number of nodes, and ClearComponentMap puts it back to 0.
        ++*(long*)((byte*)self + 8);
        return (ComponentMapNode*)created;
    }

    /// <summary>The link map's node of a link: the existing one, or a new one ([32] a new handle on the link, [40] no value).</summary>
    internal static MaterialMapNode* FindOrInsertLinkNode(MaterialMapTree* self, msclr.LinkCell* _Keyval)
    {
        // A zero handle stands for a null link. Matching compares the handles' targets by
        // identity, so two different handles on the same object find the same node.
        object link = 0 == *(long*)_Keyval ? null : GCHandle.FromIntPtr(new IntPtr(*(long*)_Keyval)).Target;
        for (byte* node = (byte*)*(long*)self; null != node; node = (byte*)*(long*)node)
            if (ReferenceEquals(GCHandle.FromIntPtr(new IntPtr(*(long*)(node + 32))).Target, link))
                return (MaterialMapNode*)node;
        // A new node is 48 bytes: [0] the next node, [8] to [24] zeroed, [32] its own new handle
        // on the link (even for a null link), [40] the value. It is put first.
        byte* created = (byte*)AllocateMemory(48);
        *(long*)created = *(long*)self;
        for (int offset = 8; offset < 32; offset += 8)
            *(long*)(created + offset) = 0;
        *(long*)(created + 32) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(link));
        *(long*)(created + 40) = 0;
        *(long*)self = (long)created;
        ++*(long*)((byte*)self + 8);
        return (MaterialMapNode*)created;
    }

    /// <summary>Constructs the link map of a compressed pair empty.</summary>
    internal static void ResetMaterialMapNodeAllocatorPair(MaterialMapNodeAllocatorPair* self, _Zero_then_variadic_args_t tag)
    {
        *(long*)self = 0;
        *(long*)((byte*)self + 8) = 0;
    }

    internal static MaterialMapTreeValue* AsLinkMapListPointer(MaterialMapTreeValue* self) => self;

    internal static ComponentMapTreeValue* AsComponentMapListPointer(ComponentMapTreeValue* self) => self;

    internal static void AsLinkMapComparatorPointer(MaterialComparator* self) { }

    // The object manager.

    internal static long AsProducerImplPointer(ATFPRevitProducerImpl* value) => (long)value;

    /// <summary>
    /// The producer pointer is the first word of the option handle.
    /// </summary>
    internal static ATFPRevitProducerImpl* ReadRevitProducerImpl(OptionHandle* self) => *(ATFPRevitProducerImpl**)self;

    internal static ATFPObjectManager* ReadHeldObjectManager(ObjectManagerRef* self) => ReadObjectManagerRef(self);

    /// <summary>The assembly (with its groups) of the object manager's current document, null without a document.</summary>
    internal static ATFPAssemblyWithIGroups* GetCurrentDocumentAssembly(ATFPObjectManager* self)
    {
        // With no document the deque is empty and GetDocument would have no item to read, so the
        // count is checked first.
        if (0 == *GetDocumentDequeSize((DocumentHandleDeque*)GetDocumentManager(self)))
            return null;
        CollectedObject assembly = GetDocumentAssembly(self, GetDocument(GetDocumentManager(self)));
        return (ATFPAssemblyWithIGroups*)assembly.Object.ToPointer();
    }
}
