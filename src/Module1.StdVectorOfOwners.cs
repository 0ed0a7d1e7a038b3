// std::vector<std::unique_ptr<...>> of the parameter mapping (DelayedPropertyVector, {first, last, end} of 8-byte owners): its _Tidy.
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>vector::_Tidy: destroys each owner (deleting what it holds), frees the storage, and empties the vector.</summary>
    internal static void TidyDelayedPropertyVector(DelayedPropertyVector* self)
    {
        long* vector = (long*)self;
        // A null first pointer means nothing was allocated, so there is nothing to destroy or
        // free. A vector that was already tidied also returns here.
        if (0L == vector[0])
            return;
        SlotAllocator* allocator = GetDelayedPropertyVectorAllocatorBase(self);
        for (DelayedPropertyPtr* item = (DelayedPropertyPtr*)vector[0]; item != (DelayedPropertyPtr*)vector[1]; ++item)
            DestroyDelayedPropertyPtrItem(allocator, item);
        // Frees the whole capacity, not just the used part. The count is (end - first) / 8; for
        // example, first 0x1000 and end 0x1040 give 8 slots.
        DeallocateDelayedPropertyPtrBlock(allocator, (DelayedPropertyPtr*)vector[0], (ulong)(vector[2] - vector[0]) / 8ul);
        vector[0] = 0L;
        vector[1] = 0L;
        vector[2] = 0L;
    }
}
