// ATFPAssemblyWithIGroups: its tree of category groups and the std::function that visits its groups.
// The tree (CategoryGroupMapTree) is the list of Module1.ATFPGeometryConverterHolders.cs: [0] the first node, [8] the count; a node (48
// bytes) is [0] the next node, [32] the category handle, [40] the group.
// The std::function (GroupList, 64 bytes) keeps its callable in place: the callable object (GroupListEntry, 16 bytes: [0] the
// vtable slot, [8] the callable Group.Detail.GroupDetailOne.Node) is built at the start of the storage, and the pointer to
// it is kept in the storage's last slot, [56].
using System;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>
    /// The std::function storage is 64 bytes, so its last 8-byte slot begins at 56.
    /// </summary>
    internal const int k_functionImplPointerOffset = 56;

    /// <summary>Erases every node of the tree: frees each category handle and node, and empties the head.</summary>
    internal static void EraseTree(ListHeadPointer* head, TreeSizeHolder* allocator) => ClearCategoryGroupTree((TreeNodeCore*)head);

    /// <summary>Constructs the tree's head empty: no first node, count 0.</summary>
    internal static void InitListHead(ListHeadPointer* self)
    {
        *(long*)self = 0L;
        *(long*)((byte*)self + 8) = 0L;
    }

    /// <summary>Constructs the callable object of the std::function at entry: no vtable in this port, and a copy of the callable.</summary>
    internal static GroupListNode* ConstructGroupEntry(GroupListEntry* entry, ATFRevitProducer.Group.Detail.GroupDetailOne.Node* callable)
    {
        *(long*)entry = 0L;
        *(long*)((byte*)entry + 8) = *(long*)callable;
        // The returned pointer is entry itself; InsertGroupNode stores it in the function's last
        // slot, and the group list calls through it.
        return (GroupListNode*)entry;
    }

    /// <summary>std::function::_Set: keeps the pointer to the callable object in the storage's last slot.</summary>
    internal static void InsertGroupNode(GroupList* self, GroupListNode* impl)
    {
        *(GroupListNode**)((byte*)self + k_functionImplPointerOffset) = impl;
    }

    /// <summary>Frees a block of the given size (the callable object's _Delete_this).</summary>
    internal static void DeallocateSized(GroupListEntry* self, ulong size) => delete(self, size);
}
