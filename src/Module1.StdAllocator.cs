// std::allocator<T>::deallocate of the decompiled containers: frees a block of the given byte size (operator delete).
internal unsafe partial class Module1
{
    /// <summary>
    /// _Bytes must be the size the block was allocated with.
    /// </summary>
    internal static void DeallocateBytes(void* _Ptr, ulong _Bytes) => DeallocateRawBytes(_Ptr, _Bytes);
}
