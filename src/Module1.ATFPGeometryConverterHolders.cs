// The std:: plumbing that ATFPGeometryConverter and its holders in the C++ file call: the optional converter (a GC handle
// of the geometry node and an engaged flag), the lists of creation results and category groups, tags and forwards.
using System;
using System.Runtime.InteropServices;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    internal static ATFPGeometryCreationResult* ForwardCreationResult(ATFPGeometryCreationResult* _Arg) => _Arg;

    internal static ATFPIExporterContextGeometryNode GetConverterGeometryNode(ATFPGeometryConverter* _This) => GetGeometryNodeFromHandle((msclr.ChunkCell*)_This);

    internal static void ConstructConverterCore(ConverterCore* _This, in_place_t __param0, ATFPGeometryConverter* _Converter)
    {
        CopyGcHandle((msclr.ChunkCell*)_This, (msclr.ChunkCell*)_Converter);
        *((byte*)_This + 8) = 1;
    }

    internal static void ResetConverterCore(ConverterCore* _This)
    {
        if (0 != *((byte*)_This + 8))
            GCHandle.FromIntPtr(new IntPtr(*(long*)_This)).Free();
        *(long*)_This = 0;
        *((byte*)_This + 8) = 0;
    }

    internal static void DestroyConverterCore(ConverterCore* _This) => ResetConverterCore(_This);

    internal static void ResetNativeBlock03Core(NativeBlock03Core* _This) { *((byte*)_This + 8) = 0; }

    internal static void DestroyNativeBlock03Core(NativeBlock03Core* _This) => ResetNativeBlock03Core(_This);

    internal static void InvokeReleaseFunctor(ulong _Idx, ReleaseCallback* _Func, ObjectRef* _Obj) => ReleaseFunctor(_Func, (CallbackSource*)_Obj);

    internal static void DeleteHeldPointer(DeallocatableBuffer* _This)
    {
        if (0 != *(long*)_This)
            delete((void*)*(long*)_This);
        *(long*)_This = 0;
    }

    internal static void SetVariantIndex(DeallocatableBuffer* _This, ulong _Index) { *(ulong*)((byte*)_This + 8) = _Index; }

    internal static void CopyConstructCommonData(ATFPObjectCommonData* _This, ATFPObjectCommonData* _Right) => Buffer.MemoryCopy(_Right, _This, 128, 128);

    internal static void* GetCommonDataAddress(ATFPObjectCommonData* _This) => _This;

    internal static int* ForwardIntArg(int* _Arg) => _Arg;

    internal static int* ForwardIntRef(int* _Arg) => _Arg;

    internal static int* ForwardIntRvalue(int* _Arg) => _Arg;

    internal static ATFPGeometryObjectTag* ConstructGeometryObjectTag(SlotRecordE* _This, int* elementIdTagValue, int* geometryObjectTag)
    {
        *(int*)_This = *elementIdTagValue;
        *((int*)_This + 1) = *geometryObjectTag;
        return (ATFPGeometryObjectTag*)_This;
    }

    internal static ATFPGeometryObjectTag* ConstructGeometryObjectTagSwapped(SlotRecordE* _This, int* elementIdTagValue, int* geometryObjectTag) =>
        ConstructGeometryObjectTag(_This, elementIdTagValue, geometryObjectTag);

    internal static ATFPObjectCommonData* ForwardObjectCommonData(ATFPObjectCommonData* _This) => (ATFPObjectCommonData*)(*(long*)_This);

    internal static void AssignCommonDataRefBase(CommonDataRefBase* _This, CommonDataRefBase* _That) { *(long*)_This = *(long*)_That; }

    internal static void ResetCommonDataRefStorage(CommonDataRefStorage* _This) { *(long*)_This = 0; }

    internal static void DestroyNativeRecord16Byte24(NativeRecord16Byte24* _This) => DeleteHeldPointer((DeallocatableBuffer*)_This);

    internal static bool EqualsAgv(NativeRecord8Byte31* _This, NativeRecord8Byte31* _Right) => *(long*)_This == *(long*)_Right;

    internal static ATF.UTF8String* GetChangeKeyName(ATFRevitProducerUtil.PartialChangeKey* partialChangeKey) => (ATF.UTF8String*)partialChangeKey;

    internal static void DeallocateRawBytes(void* _Ptr, ulong _Bytes) => delete(_Ptr, _Bytes);

    /// <summary>The list of creation results: [0] the first node, [8] the count; a node is [0] the next node, [32] the result.</summary>
    internal static NativeInsertPosition* GetInsertPosition(NativeRecord16Byte12* _This) => (NativeInsertPosition*)_This;

    internal static NativeRecord40Byte87* CreateTreeNode(NativeRecord16Byte12* _This, ATFPGeometryCreationResult* _Keyval)
    {
        byte* node = (byte*)AllocateMemory(40);
        for (int offset = 8; offset < 32; offset += 8)
            *(long*)(node + offset) = 0;
        *(long*)node = *(long*)_This;
        *(long*)(node + 32) = *(long*)_Keyval;
        *(long*)_This = (long)node;
        ++*(long*)((byte*)_This + 8);
        return (NativeRecord40Byte87*)node;
    }

    /// <summary>The tree of category groups: [0] the first node, [8] the count; a node is [0] the next node, [32] the category handle, [40] the group.</summary>
    internal static NativeRecord48Byte91* CreateCategoryGroupNode(NativeRecord16Byte16* _This, msclr.SegmentCell* _Keyval)
    {
        byte* node = (byte*)AllocateMemory(48);
        *(long*)node = *(long*)_This;
        CopyCategoryHandle((msclr.SegmentCell*)(node + 32), _Keyval);
        *(long*)(node + 40) = 0;
        *(long*)_This = (long)node;
        ++*(long*)((byte*)_This + 8);
        return (NativeRecord48Byte91*)node;
    }

    internal static void ConstructCategoryGroupPair(NativeBlock15* _This, msclr.SegmentCell* _Key, NativeBlock49* _Group)
    {
        CopyCategoryHandle((msclr.SegmentCell*)_This, _Key);
        *(long*)((byte*)_This + 8) = *(long*)_Group;
    }

    internal static void ClearCategoryGroupTree(TreeNodeCore* _This)
    {
        for (byte* node = (byte*)*(long*)_This; null != node;)
        {
            byte* next = (byte*)*(long*)node;
            GCHandle.FromIntPtr(new IntPtr(*(long*)(node + 32))).Free();
            delete(node, 48);
            node = next;
        }
        *(long*)_This = 0;
        *(long*)((byte*)_This + 8) = 0;
    }
}
