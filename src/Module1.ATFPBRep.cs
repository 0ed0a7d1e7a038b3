// ATFPBRep with its body data and body cache: their destructors, the cache's std::map<gcroot<Edge>, unique_ptr<ATFPIntCurveImpl>>
// and std::map<gcroot<Face>, unique_ptr<ATFPISurface>> (MSVC trees), and the deleters of the body data's ATF maps.
// Layout of ATFPBRep (200 bytes): [0] vtable, [8] ATFPObjectCommonData (128), [136] the object manager, [144]
// unique_ptr<ATFPBodyData> (BodyDataOwner), the rest unused.
// Layout of ATFPBodyData (104 bytes): [0] gcroot<Solid> (SolidCell), [8] gcroot<List<ATFPRevitLumpInfo>> (RevitLumpInfoListCell),
// [16] gcroot<ATFPIdManager> (IdManagerCell), [24] unique_ptr<ATFPBodyCache> (BodyCachePtr), [32] unique_ptr<EditableDataIdToPersistentIdMap>
// (IdMapPtr), [40] unique_ptr<SubEntityToStylesMap> (StylesMapPtr), the rest unused.
// Layout of ATFPBodyCache (48 bytes): [0] the edge map (16), [16] the face map (16), [32] gcroot<Dictionary<EdgeEndPoint,
// ATFPVertexInfo>> (VertexInfoMapCell), [40] unused.
// A map is {head node*, size}; a tree node (48 bytes) is [0] left, [8] parent, [16] right, [24] color (1 black), [25] is-head,
// [32] the value: gcroot key, then the unique_ptr.
using System;
using ATF;
using ATFRevitProducer;

internal unsafe partial class Module1
{
    /// <summary>
    /// 8 bytes of vtable plus 128 of common data end at 136, and the 8-byte object manager ends at
    /// 144.
    /// </summary>
    internal const int k_brepBodyDataOffset = 144;

    /// <summary>
    /// Each body-data member is one 8-byte slot in the layout order above.
    /// </summary>
    internal const int k_bodyDataSolidOffset = 0, k_bodyDataLumpsOffset = 8, k_bodyDataIdManagerOffset = 16, k_bodyDataCacheOffset = 24,
        k_bodyDataIdMapOffset = 32, k_bodyDataStylesMapOffset = 40;

    /// <summary>
    /// Each map is 16 bytes {head, size}, which puts the face map at 16 and the vertex-info handle
    /// at 32.
    /// </summary>
    internal const int k_bodyCacheEdgeMapOffset = 0, k_bodyCacheFaceMapOffset = 16, k_bodyCacheVertexInfoOffset = 32;

    /// <summary>~ATFPBRep: its body data, then the object base.</summary>
    internal static void DestroyBRep(ATFPBRep* self)
    {
        // Body data is released before the object base, in reverse of construction.
        ReleaseBodyDataVector((NativeInterop.BodyDataOwner*)((byte*)self + k_brepBodyDataOffset));
        DestroyBRepBaseLayer1((Detail.SourceRecord*)self);
    }

    /// <summary>The destructor of the BRep's object base: its common data.</summary>
    internal static void DestroyBRepObjectBase(Detail.ContextRecord* self) => DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + 8));

    /// <summary>~ATFPBodyData: the ATF maps, the body cache, then the handles of the id manager, the lumps and the solid.</summary>
    internal static void ReleaseBodyData(ATFPBodyData* self)
    {
        byte* data = (byte*)self;
        // Members are released in reverse of their layout order, so the owned objects go before
        // the handles.
        ReleaseStylesMapVector((NativeInterop.StylesMapPtr*)(data + k_bodyDataStylesMapOffset));
        ReleaseIdMapVector((NativeInterop.IdMapPtr*)(data + k_bodyDataIdMapOffset));
        ReleaseBodyCache((NativeInterop.BodyCachePtr*)(data + k_bodyDataCacheOffset));
        // A zero slot means no GCHandle was allocated, and freeing one is skipped.
        if (0L != *(long*)(data + k_bodyDataIdManagerOffset))
            FreeIdManagerHandle((msclr.IdManagerCell*)(data + k_bodyDataIdManagerOffset));
        if (0L != *(long*)(data + k_bodyDataLumpsOffset))
            FreeLumpListHandle((msclr.RevitLumpInfoListCell*)(data + k_bodyDataLumpsOffset));
        if (0L != *(long*)(data + k_bodyDataSolidOffset))
            FreeSolidHandle((msclr.SolidCell*)(data + k_bodyDataSolidOffset));
    }

    /// <summary>~ATFPBodyCache: the vertex-info handle, the face map, then the edge map.</summary>
    internal static void DestructBodyCache(ATFPBodyCache* self)
    {
        byte* cache = (byte*)self;
        // A zero slot holds no handle, so nothing is freed.
        if (0L != *(long*)(cache + k_bodyCacheVertexInfoOffset))
            FreeVertexInfoHandle((msclr.VertexInfoMapCell*)(cache + k_bodyCacheVertexInfoOffset));
        ReleaseCurveBuffer((NativeInterop.CurveBuffer*)(cache + k_bodyCacheFaceMapOffset));
        ReleaseSurfaceBuffer((NativeInterop.SurfaceBuffer*)(cache + k_bodyCacheEdgeMapOffset));
    }

    internal static void ReleaseIdMapPointer(NativeInterop.IdMapDeleter* self, EditableDataIdToPersistentIdMap* _Ptr)
    {
        // A null pointer deletes nothing.
        if (null != _Ptr)
            delete((void*)_Ptr);
    }

    internal static void ReleaseStylesMapPointer(NativeInterop.StylesMapDeleter* self, SubEntityToStylesMap* _Ptr)
    {
        if (null != _Ptr)
            delete((void*)_Ptr);
    }

    // ---- the trees

    private static long* TreeLinks(long node) => (long*)node;

    /// <summary>
    /// The head is the only node with the is-nil byte set; leaves link to it, so walks stop on it
    /// rather than on null.
    /// </summary>
    private static bool IsTreeHead(long node) => 0 != *((byte*)node + k_treeNodeIsNilOffset);

    /// <summary>
    /// In an empty tree the head's left (first), parent (root) and right (last) all point to the
    /// head itself.
    /// </summary>
    private static void InitTreeHead(long head)
    {
        long* links = TreeLinks(head);
        links[0] = head;
        links[1] = head;
        links[2] = head;
        *((byte*)head + 24) = 1;
        *((byte*)head + k_treeNodeIsNilOffset) = 1;
    }

    /// <summary>Links the new node under parent (as its left child when left), keeping the head's first, root and last.</summary>
    private static void LinkTreeNode(long* map, long node, long parent, bool left)
    {
        long head = map[0];
        long* links = TreeLinks(node);
        // A new node's children are the head, as for every leaf.
        links[0] = head;
        links[1] = parent;
        links[2] = head;
        *((byte*)node + 24) = 1;
        *((byte*)node + k_treeNodeIsNilOffset) = 0;
        long* headLinks = TreeLinks(head);
        // When the first node goes into an empty tree, it becomes the root, first and last at
        // once.
        if (parent == head)
        {
            headLinks[0] = node;
            headLinks[1] = node;
            headLinks[2] = node;
        }
        else if (left)
        {
            TreeLinks(parent)[0] = node;
            // A left child of the first node becomes the new first.
            if (parent == headLinks[0])
                headLinks[0] = node;
        }
        else
        {
            // A right child of the last node becomes the new last.
            TreeLinks(parent)[2] = node;
            if (parent == headLinks[2])
                headLinks[2] = node;
        }
        // The count covers value nodes only, never the head.
        ++map[1];
    }

    /// <summary>The edge map's head: a node linked to itself (the map's constructor).</summary>
    internal static void InitEdgeMapHead(NativeInterop.EdgeNodeList* self)
    {
        // The head is one node from the map's own allocator and holds no value; the size starts at
        // 0.
        long head = (long)AllocateEdgeNodes((NativeInterop.EdgeAllocator*)self, 1ul);
        InitTreeHead(head);
        ((long*)self)[0] = head;
        ((long*)self)[1] = 0L;
    }

    internal static void InitFaceMapHead(NativeInterop.FaceNodeList* self)
    {
        long head = (long)AllocateFaceNodes((NativeInterop.FaceAllocator*)self, 1ul);
        InitTreeHead(head);
        ((long*)self)[0] = head;
        ((long*)self)[1] = 0L;
    }

    private static void EraseEdgeNodes(NativeInterop.EdgeAllocator* allocator, long node)
    {
        // The right subtree is handled by recursion and the left by the loop, so recursion depth
        // follows only right links.
        while (!IsTreeHead(node))
        {
            EraseEdgeNodes(allocator, TreeLinks(node)[2]);
            // The left link is read before the node is freed.
            long left = TreeLinks(node)[0];
            DestroyEdgeMapPair((NativeInterop.EdgeMapEntry*)(node + 32));
            DeallocateEdgeNodes(allocator, (NativeInterop.EdgeMapNode*)node, 1ul);
            node = left;
        }
    }

    private static void EraseFaceNodes(NativeInterop.FaceAllocator* allocator, long node)
    {
        while (!IsTreeHead(node))
        {
            EraseFaceNodes(allocator, TreeLinks(node)[2]);
            long left = TreeLinks(node)[0];
            DestroyFaceMapPair((NativeInterop.FaceMapEntry*)(node + 32));
            DeallocateFaceNodes(allocator, (NativeInterop.FaceMapNode*)node, 1ul);
            node = left;
        }
    }

    /// <summary>~map of the edges: destroys every node's value, frees the nodes and the head.</summary>
    internal static void EraseEdgeMapHead(NativeInterop.EdgeNodeList* self, NativeInterop.EdgeAllocator* allocator)
    {
        long* map = (long*)self;
        long head = map[0];
        // A map whose head is zero was never constructed, or was already erased, and is left as
        // is.
        if (0L == head)
            return;
        // The head's parent is the root, so erasing from it reaches every value node.
        EraseEdgeNodes(allocator, TreeLinks(head)[1]);
        // The head is freed last, since it holds no value.
        DeallocateEdgeNodes(allocator, (NativeInterop.EdgeMapNode*)head, 1ul);
        // A zero head marks the map unconstructed, so FindOrInsertEdgeNode builds a new head on
        // the next insertion.
        map[0] = 0L;
        map[1] = 0L;
    }

    internal static void EraseFaceMapHead(NativeInterop.FaceNodeList* self, NativeInterop.FaceAllocator* allocator)
    {
        long* map = (long*)self;
        long head = map[0];
        if (0L == head)
            return;
        // Starts at the root as for the edge map, then frees the head last.
        EraseFaceNodes(allocator, TreeLinks(head)[1]);
        DeallocateFaceNodes(allocator, (NativeInterop.FaceMapNode*)head, 1ul);
        map[0] = 0L;
        map[1] = 0L;
    }

    /// <summary>The node of the edge map with the key, inserted (with a copy of the key and an empty curve) when absent.</summary>
    internal static NativeInterop.EdgeMapNode* FindOrInsertEdgeNode(NativeInterop.EdgeMapTree* self, msclr.EdgeCell* _Keyval)
    {
        long* map = (long*)self;
        // A map without a head gets one on first use.
        if (0L == map[0])
            InitEdgeMapHead((NativeInterop.EdgeNodeList*)self);
        EdgeComparator* less = CastToEdgeEntry(self);
        // The search starts at the root with parent at the head, so the first insertion links
        // directly under the head.
        long head = map[0], parent = head, node = TreeLinks(head)[1];
        bool left = true;
        while (!IsTreeHead(node))
        {
            parent = node;
            msclr.EdgeCell* key = (msclr.EdgeCell*)(node + 32);
            // A key that is neither less nor greater equals the node's key.
            if (IsEdgeLess(less, _Keyval, key))
            {
                left = true;
                node = TreeLinks(node)[0];
            }
            else if (IsEdgeLess(less, key, _Keyval))
            {
                left = false;
                node = TreeLinks(node)[2];
            }
            else
            {
                // An existing key returns its node with its curve untouched; a duplicate is never
                // inserted.
                return (NativeInterop.EdgeMapNode*)node;
            }
        }
        long inserted = (long)AllocateEdgeNodes(GetEdgeMapAllocator(self), 1ul);
        // The new node gets its own copy of the key handle, and the caller keeps its handle.
        CopyGcHandle((msclr.EdgeCell*)(inserted + 32), _Keyval);
        *(long*)(inserted + 40) = 0L;
        // A curve value of 0 marks the entry as empty until the caller sets it.
        LinkTreeNode(map, inserted, parent, left);
        return (NativeInterop.EdgeMapNode*)inserted;
    }

    internal static NativeInterop.FaceMapNode* FindOrInsertFaceNode(NativeInterop.FaceMapTree* self, msclr.FaceCell* _Keyval)
    {
        long* map = (long*)self;
        if (0L == map[0])
            InitFaceMapHead((NativeInterop.FaceNodeList*)self);
        FaceComparator* less = CastToFaceEntry(self);
        // Same search as the edge map: equal keys return the existing node, and absent keys are
        // linked under the last parent.
        long head = map[0], parent = head, node = TreeLinks(head)[1];
        bool left = true;
        while (!IsTreeHead(node))
        {
            parent = node;
            msclr.FaceCell* key = (msclr.FaceCell*)(node + 32);
            if (IsFaceLess(less, _Keyval, key))
            {
                left = true;
                node = TreeLinks(node)[0];
            }
            else if (IsFaceLess(less, key, _Keyval))
            {
                left = false;
                node = TreeLinks(node)[2];
            }
            else
            {
                return (NativeInterop.FaceMapNode*)node;
            }
        }
        long inserted = (long)AllocateFaceNodes(GetFaceMapAllocator(self), 1ul);
        CopyFaceHandle((msclr.FaceCell*)(inserted + 32), _Keyval);
        *(long*)(inserted + 40) = 0L;
        LinkTreeNode(map, inserted, parent, left);
        return (NativeInterop.FaceMapNode*)inserted;
    }

    /// <summary>~pair of the edge map: the int-curve, then the edge handle.</summary>
    internal static void DestroyEdgeMapPair(NativeInterop.EdgeMapEntry* self)
    {
        // The owned value goes before the key handle, and a zero key slot holds no handle to free.
        ReleaseIntCurve((NativeInterop.IntCurveImplPtr*)((byte*)self + 8));
        if (0L != *(long*)self)
            FreeEdgeHandle((msclr.EdgeCell*)self);
    }

    /// <summary>~pair of the face map: the surface, then the face handle.</summary>
    internal static void DestroyFaceMapPair(NativeInterop.FaceMapEntry* self)
    {
        // The surface goes before the face handle, and a zero handle slot is skipped.
        ReleaseSurface((NativeInterop.SurfaceHandle*)((byte*)self + 8));
        if (0L != *(long*)self)
            FreeFaceHandle((msclr.FaceCell*)self);
    }

    /// <summary>~_Tree_temp_node of the edge map ({allocator&amp;, node*}): destroys the value and frees the node it still holds.</summary>
    internal static void DestroyEdgeTempNode(NativeInterop.MapNodeBufferBase* self)
    {
        long* temp = (long*)self;
        // A zero node pointer means the node was already handed to the tree or freed, so nothing
        // is destroyed.
        if (0L == temp[1])
            return;
        DestroyEdgeMapPair((NativeInterop.EdgeMapEntry*)(temp[1] + 32));
        DeallocateEdgeNodes((NativeInterop.EdgeAllocator*)temp[0], (NativeInterop.EdgeMapNode*)temp[1], 1ul);
        // The pointer is cleared, so a second call does nothing.
        temp[1] = 0L;
    }

    internal static void DestroyFaceTempNode(NativeInterop.SetNodeBufferBase* self)
    {
        long* temp = (long*)self;
        // A zero node means nothing is held, and the pointer is cleared after the free.
        if (0L == temp[1])
            return;
        DestroyFaceMapPair((NativeInterop.FaceMapEntry*)(temp[1] + 32));
        DeallocateFaceNodes((NativeInterop.FaceAllocator*)temp[0], (NativeInterop.FaceMapNode*)temp[1], 1ul);
        temp[1] = 0L;
    }
}
