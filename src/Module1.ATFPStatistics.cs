// ATFPStatistics' map from JournalingObjectType to its count (tree nodes of 40 bytes, ObjectTypeCountMapNode: the key at [28]),
// and the set of face handles ordered by FaceComparator (tree nodes of 40 bytes, FaceHandleSetNode: gcroot<Face> at [32]):
// their iterators and the temporary nodes ({[0] the allocator, [8] the node}) used while inserting.
using System;
using System.Runtime.InteropServices;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>A value-initialized iterator: no node.</summary>
    internal static void ResetListIterator(TypeSetConstIterator* self)
    {
        *(long*)self = 0L;
    }

    /// <summary>~_Tree_temp_node of the statistics map: frees the node that was not inserted (its key and count are plain values).</summary>
    internal static void ClearTreeHeadBase(TypeTreeHead* self)
    {
        // [0] holds the allocator and [8] the node. A null node means there is nothing to free,
        // and nulling it makes a second call harmless.
        ObjectTypeCountMapNode** node = (ObjectTypeCountMapNode**)((byte*)self + 8);
        if (null != *node)
        {
            DeallocateNodes(*(TypeNodeAllocator**)self, *node, 1ul);
            *node = null;
        }
    }

    /// <summary>~_Tree_temp_node of the face set: frees the face handle and the node that was not inserted.</summary>
    internal static void ClearMapNodeBase(HandleListConstIterator* self)
    {
        FaceHandleSetNode** node = (FaceHandleSetNode**)((byte*)self + 8);
        if (null != *node)
        {
            // The node's value was constructed, so its face handle at [32] is freed before the
            // node's memory. Zeroing it keeps that handle from being freed twice.
            long* handle = (long*)((byte*)*node + 32);
            if (0L != *handle)
            {
                GCHandle.FromIntPtr(new IntPtr(*handle)).Free();
                *handle = 0L;
            }
            DeallocateListNodes(*(HandleAllocator**)self, *node, 1ul);
            *node = null;
        }
    }

    /// <summary>The address of a node-pointer slot, as the storage to construct into.</summary>
    internal static void* AsObjectTypeCountNodeSlotTarget(ObjectTypeCountMapNode** _Obj) => _Obj;

    internal static void* AsFaceHandleSetNodeSlotTarget(FaceHandleSetNode** _Obj) => _Obj;
}
