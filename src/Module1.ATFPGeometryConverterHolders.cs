// The std:: plumbing that ATFPGeometryConverter and its holders in the C++ file call: the optional converter (a GC handle
// of the geometry node and an engaged flag), the lists of creation results and category groups, tags and forwards.
using System;
using System.Runtime.InteropServices;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    internal static ATFPGeometryCreationResult* ForwardCreationResult(ATFPGeometryCreationResult* _Arg) => _Arg;

    /// <summary>
    /// Returns its argument unchanged, standing in for std::forward of a creation result.
    /// </summary>
    internal static ATFPIExporterContextGeometryNode GetConverterGeometryNode(ATFPGeometryConverter* _This) => GetGeometryNodeFromHandle((msclr.GeometryNodeCell*)_This);

    /// <summary>
    /// Fills the engaged optional: the converter's node handle is copied into [0] and the flag at
    /// [8] is set to 1.
    /// </summary>
    internal static void ConstructConverterCore(ConverterCore* _This, in_place_t __param0, ATFPGeometryConverter* _Converter)
    {
        CopyGcHandle((msclr.GeometryNodeCell*)_This, (msclr.GeometryNodeCell*)_Converter);
        *((byte*)_This + 8) = 1;
    }

    internal static void ResetConverterCore(ConverterCore* _This)
    {
        // The handle is freed only while the flag is set. Both fields are then zeroed, so a later
        // reset or destroy frees nothing twice.
        if (0 != *((byte*)_This + 8))
            GCHandle.FromIntPtr(new IntPtr(*(long*)_This)).Free();
        *(long*)_This = 0;
        *((byte*)_This + 8) = 0;
    }

    internal static void DestroyConverterCore(ConverterCore* _This) => ResetConverterCore(_This);

    /// <summary>
    /// This optional holds nothing to free, so clearing its engaged flag at [8] is the whole reset.
    /// </summary>
    internal static void ResetTrivialOptionalBase(TrivialOptionalBase* _This) { *((byte*)_This + 8) = 0; }

    internal static void DestroyTrivialOptionalBase(TrivialOptionalBase* _This) => ResetTrivialOptionalBase(_This);

    /// <summary>
    /// The index is ignored; only the functor and the object reach ReleaseFunctor.
    /// </summary>
    internal static void InvokeReleaseFunctor(ulong _Idx, ReleaseCallback* _Func, ObjectRef* _Obj) => ReleaseFunctor(_Func, (CallbackSource*)_Obj);

    /// <summary>
    /// Deletes the pointer held at [0], if any, and zeroes it so a repeated call does not delete it
    /// again.
    /// </summary>
    internal static void DeleteHeldPointer(DeallocatableBuffer* _This)
    {
        if (0 != *(long*)_This)
            delete((void*)*(long*)_This);
        *(long*)_This = 0;
    }

    /// <summary>
    /// The variant's index lives at [8], after the held pointer at [0].
    /// </summary>
    internal static void SetVariantIndex(DeallocatableBuffer* _This, ulong _Index) { *(ulong*)((byte*)_This + 8) = _Index; }

    /// <summary>
    /// A plain byte copy of all 128 bytes of the common data.
    /// </summary>
    internal static void CopyConstructCommonData(ATFPObjectCommonData* _This, ATFPObjectCommonData* _Right) => Buffer.MemoryCopy(_Right, _This, 128, 128);

    internal static void* GetCommonDataAddress(ATFPObjectCommonData* _This) => _This;

    /// <summary>
    /// Each of these three returns the same int pointer it was given.
    /// </summary>
    internal static int* ForwardIntArg(int* _Arg) => _Arg;

    internal static int* ForwardIntRef(int* _Arg) => _Arg;

    internal static int* ForwardIntRvalue(int* _Arg) => _Arg;

    /// <summary>
    /// Packs the two ints: the element id tag value at [0] and the geometry object tag at [4].
    /// </summary>
    internal static ATFPGeometryObjectTag* ConstructGeometryObjectTag(GeometryObjectTagStorage* _This, int* elementIdTagValue, int* geometryObjectTag)
    {
        *(int*)_This = *elementIdTagValue;
        *((int*)_This + 1) = *geometryObjectTag;
        return (ATFPGeometryObjectTag*)_This;
    }

    internal static ATFPGeometryObjectTag* ConstructGeometryObjectTagSwapped(GeometryObjectTagStorage* _This, int* elementIdTagValue, int* geometryObjectTag) =>
        ConstructGeometryObjectTag(_This, elementIdTagValue, geometryObjectTag);

    /// <summary>
    /// Dereferences once: the value stored at [0] of the argument is returned as the common data's
    /// address.
    /// </summary>
    internal static ATFPObjectCommonData* ForwardObjectCommonData(ATFPObjectCommonData* _This) => (ATFPObjectCommonData*)(*(long*)_This);

    internal static void AssignCommonDataRefBase(CommonDataRefBase* _This, CommonDataRefBase* _That) { *(long*)_This = *(long*)_That; }

    internal static void ResetCommonDataRefStorage(CommonDataRefStorage* _This) { *(long*)_This = 0; }

    internal static void DestroyNativeRecord16Byte24(NativeRecord16Byte24* _This) => DeleteHeldPointer((DeallocatableBuffer*)_This);

    /// <summary>
    /// Two iterators are equal when they point at the same node, the address held at [0].
    /// </summary>
    internal static bool IsSameCreationResultIterator(CreationResultIterator* _This, CreationResultIterator* _Right) => *(long*)_This == *(long*)_Right;

    internal static ATF.UTF8String* GetChangeKeyName(ATFRevitProducerUtil.PartialChangeKey* partialChangeKey) => (ATF.UTF8String*)partialChangeKey;

    internal static void DeallocateRawBytes(void* _Ptr, ulong _Bytes) => delete(_Ptr, _Bytes);

    /// <summary>The list of creation results: [0] the first node, [8] the count; a node is [0] the next node, [32] the result.</summary>
    internal static NativeInsertPosition* GetInsertPosition(CreationResultTree* _This) => (NativeInsertPosition*)_This;

    /// <summary>
    /// Pushes a node at the head: its next is the old head, bytes 8 to 31 are zeroed, the result
    /// goes at [32], and the count at [8] grows. Inserting A and then B yields B, A with count 2.
    /// </summary>
    internal static CreationResultNode* CreateTreeNode(CreationResultTree* _This, ATFPGeometryCreationResult* _Keyval)
    {
        byte* node = (byte*)AllocateMemory(40);
        for (int offset = 8; offset < 32; offset += 8)
            *(long*)(node + offset) = 0;
        *(long*)node = *(long*)_This;
        *(long*)(node + 32) = *(long*)_Keyval;
        *(long*)_This = (long)node;
        ++*(long*)((byte*)_This + 8);
        return (CreationResultNode*)node;
    }

    /// <summary>The tree of category groups: [0] the first node, [8] the count; a node is [0] the next node, [32] the category handle, [40] the group.</summary>
    internal static CategoryGroupMapNode* CreateCategoryGroupNode(CategoryGroupMapTree* _This, msclr.CategoryCell* _Keyval)
    {
        // The same head insertion with a 48-byte node; the group at [40] starts as zero.
        byte* node = (byte*)AllocateMemory(48);
        *(long*)node = *(long*)_This;
        // The key is kept as a copied category handle at [32], which ClearCategoryGroupTree frees.
        CopyCategoryHandle((msclr.CategoryCell*)(node + 32), _Keyval);
        *(long*)(node + 40) = 0;
        *(long*)_This = (long)node;
        ++*(long*)((byte*)_This + 8);
        return (CategoryGroupMapNode*)node;
    }

    /// <summary>
    /// A pair is laid out as the category handle at [0] and the group pointer at [8].
    /// </summary>
    internal static void ConstructCategoryGroupPair(CategoryGroupMapEntry* _This, msclr.CategoryCell* _Key, CategoryGroupRef* _Group)
    {
        CopyCategoryHandle((msclr.CategoryCell*)_This, _Key);
        *(long*)((byte*)_This + 8) = *(long*)_Group;
    }

    internal static void ClearCategoryGroupTree(TreeNodeCore* _This)
    {
        for (byte* node = (byte*)*(long*)_This; null != node;)
        {
            // The next pointer is read first, because the node's memory is gone after the delete
            // below.
            byte* next = (byte*)*(long*)node;
            GCHandle.FromIntPtr(new IntPtr(*(long*)(node + 32))).Free();
            // The size matches the 48 bytes that CreateCategoryGroupNode allocates.
            delete(node, 48);
            node = next;
        }
        *(long*)_This = 0;
        *(long*)((byte*)_This + 8) = 0;
    }
}
