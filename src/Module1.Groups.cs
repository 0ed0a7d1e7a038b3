// ATFPCategoryGroup, ATFPFamilyGroup and ATFPTypeGroup: their destructors, owners and containers. Each group is [0] the
// vtable, [8] its ATFPObjectCommonData (128 bytes), then its own members:
//   category group (368): [136] the set of names, [152] the list, [168] the tree map, [184] the map of families,
//                         [200] the name record, then plain data;
//   family group (264):   [136] the map of element types to type groups, then plain data;
//   type group (184):     [136] the optional element type ([0] its GC handle, [8] engaged), then plain data.
// Containers as in Module1.ATFPGeometryConverterHolders.cs: [0] the first node, [8] the count; a node (48 bytes) is [0] the next node,
// [32] the value. Name and schema records begin with their UTF-8 name.
using ATF;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>
    /// Each group has its common data at 8 and its own members from 136 (8 + 128). Every container
    /// node is 48 bytes, with its value at 32.
    /// </summary>
    private const int k_groupCommonDataOffset = 8, k_groupMembersOffset = 136, k_groupNodeBytes = 48, k_groupNodeValueOffset = 32;

    /// <summary>
    /// Members are destroyed in the reverse of their layout order (200, 184, 168, 152, 136), and
    /// the common data comes last, as a C++ destructor would order them.
    /// </summary>
    internal static void DestroyCategoryGroupContents(ATFPCategoryGroup* self)
    {
        byte* group = (byte*)self + k_groupMembersOffset;
        DestroyCategoryGroupNameRecord((Detail.OptionRecord*)(group + 64));
        DestroyCategoryGroupFamilyMap((MapHolder*)(group + 48));
        DestroyCategoryGroupTreeMap((MapHolderB*)(group + 32));
        DestroyCategoryGroupList((ListHolder*)(group + 16));
        DestroyCategoryGroupNameSet((NameSetHolder*)group);
        DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + k_groupCommonDataOffset));
    }

    internal static void DestroyFamilyGroupContents(ATFPFamilyGroup* self)
    {
        // The map of element types is the family group's only member with a destructor. It goes
        // before the common data.
        DestroyFamilyGroupTypeMap((SetHolder*)((byte*)self + k_groupMembersOffset));
        DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + k_groupCommonDataOffset));
    }

    internal static void DestroyGroupBlockThree(Group.GroupBlockThree* self)
    {
        // The optional element type at 136 is destroyed before the common data at 8.
        DestroyOptionalElementType((ParametersIdOrTypeOptional*)((byte*)self + k_groupMembersOffset));
        DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + k_groupCommonDataOffset));
    }

    /// <summary>The optional element type's destructor.</summary>
    internal static void DestroyTypeOptionalBase(TypeOptionalBase* self)
    {
        // The GC handle at [0] is read only while the engaged flag at [8] is set. Clearing the
        // flag makes a second call do nothing.
        if (0 != *((byte*)self + 8))
        {
            if (0 != *(long*)self)
                FreeGcHandle((msclr.ElementTypeCell*)self);
            *((byte*)self + 8) = 0;
        }
    }

    /// <summary>
    /// A name record begins with its UTF-8 name, so releasing that name is the whole destructor.
    /// </summary>
    internal static void DestroyNameRecord(Detail.NameRecord* self) => ReleaseUtf8((UTF8String*)self);

    internal static void DestroySchemaRecord(Detail.SchemaRecord* self) => ReleaseUtf8((UTF8String*)self);

    // Owners.

    internal static void ReleaseCategoryGroup(long group)
    {
        // A zero group is skipped.
        if (0 != group)
            DeallocateCategoryGroup((ATFPCategoryGroup*)group, 1);
    }

    internal static void ReleaseFamilyGroup(long group)
    {
        if (0 != group)
            DeallocateFamilyGroup((ATFPFamilyGroup*)group, 1);
    }

    /// <summary>
    /// The pair is reinterpreted at the same address, so its deleter must lie at its start.
    /// </summary>
    internal static FamilyGroupDeleter* CastToFamilyNode(FamilyGroupPointerPair* self) => (FamilyGroupDeleter*)self;

    internal static TypeGroupDeleter* CastToSetNode(TypeGroupPointerPair* self) => (TypeGroupDeleter*)self;

    /// <summary>The family group owner's deleter.</summary>
    internal static void AssignFamilyGroupPointer(FamilyGroupDeleter* self, ATFPFamilyGroup* _Ptr)
    {
        // A null group is skipped.
        if (null != _Ptr)
            DeallocateFamilyGroup(_Ptr, 1);
    }

    /// <summary>The type group owner's deleter.</summary>
    internal static void AssignTypeGroupPointer(TypeGroupDeleter* self, ATFPTypeGroup* _Ptr)
    {
        if (null != _Ptr)
            DeallocateTypeGroup(_Ptr, 1);
    }

    // Containers: each destructor destroys its nodes' values and frees the nodes.

    private static byte* TakeGroupNodes(void* container)
    {
        // The container is reset to empty before any node is freed, so it never points at a freed
        // node.
        byte* first = (byte*)*(long*)container;
        *(long*)container = 0;
        *(long*)((byte*)container + 8) = 0;
        return first;
    }

    internal static void ClearListNodes(NodeList* self)
    {
        for (byte* node = TakeGroupNodes(self); null != node;)
        {
            // The next link lives in the node itself, so it must be read before the node is freed.
            byte* next = (byte*)*(long*)node;
            delete(node, k_groupNodeBytes);
            node = next;
        }
    }

    internal static void ClearTreeNodes(TreeNodeList* self)
    {
        for (byte* node = TakeGroupNodes(self); null != node;)
        {
            byte* next = (byte*)*(long*)node;
            delete(node, k_groupNodeBytes);
            node = next;
        }
    }

    /// <summary>The map of families: each value is a family handle and its group.</summary>
    internal static void ClearMapNodes(FamilyGroupMapTree* self)
    {
        for (byte* node = TakeGroupNodes(self); null != node;)
        {
            byte* next = (byte*)*(long*)node;
            // The value at 32 is released before its node is freed.
            ReleaseBlock20((FamilyGroupMapEntry*)(node + k_groupNodeValueOffset), 0);
            delete(node, k_groupNodeBytes);
            node = next;
        }
    }

    /// <summary>The map of element types: each value is an element type handle and its group.</summary>
    internal static void ClearSetNodes(TypeGroupMapTree* self)
    {
        for (byte* node = TakeGroupNodes(self); null != node;)
        {
            byte* next = (byte*)*(long*)node;
            ReleaseBlock17((TypeGroupMapEntry*)(node + k_groupNodeValueOffset), 0);
            delete(node, k_groupNodeBytes);
            node = next;
        }
    }

    /// <summary>The set of names.</summary>
    internal static void ClearSetTree(NameSetTree* self)
    {
        for (byte* node = TakeGroupNodes(self); null != node;)
        {
            byte* next = (byte*)*(long*)node;
            // Each node's value is a UTF-8 name, released before the node is freed.
            ReleaseUtf8((UTF8String*)(node + k_groupNodeValueOffset));
            delete(node, k_groupNodeBytes);
            node = next;
        }
    }
}
