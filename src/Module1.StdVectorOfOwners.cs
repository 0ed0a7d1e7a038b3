// std::vector<std::unique_ptr<...>> of the parameter mapping (SlotRecordL, {first, last, end} of 8-byte owners): its _Tidy.
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>vector::_Tidy: destroys each owner (deleting what it holds), frees the storage, and empties the vector.</summary>
    internal static void TidySlotRecord(SlotRecordL* self)
    {
        long* vector = (long*)self;
        if (0L == vector[0])
            return;
        SlotAllocator* allocator = GetDelayedPropertyVectorAllocatorBase(self);
        for (NativeBlock96* item = (NativeBlock96*)vector[0]; item != (NativeBlock96*)vector[1]; ++item)
            DestroyAfnItem(allocator, item);
        DeallocateAfnBlock(allocator, (NativeBlock96*)vector[0], (ulong)(vector[2] - vector[0]) / 8ul);
        vector[0] = 0L;
        vector[1] = 0L;
        vector[2] = 0L;
    }
}
