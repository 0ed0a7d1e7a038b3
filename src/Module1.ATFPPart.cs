// ATFPPart: its destructors, and the std::vector<ATF::PartChildId> ({first, last, end}) that its child adder appends to.
// Layout of ATFPPart (208 bytes): [0] vtable, [8] ATFPObjectCommonData (128), the rest plain values.
// A PartChildId (16 bytes) made from a geometry is [0] the IGeometry*, [8] the kind of child (0: geometry).
using System;
using ATF;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>
    /// Values stored at [8] of a PartChildId. This file only ever writes the geometry kind.
    /// </summary>
    internal const long k_childIdKindGeometry = 0, k_childIdKindInstance = 1;

    /// <summary>The destructor of the part's object base: its common data, then its ATF interface bases.</summary>
    internal static void DestroyPartObjectBase(PartObjectBase* self)
    {
        DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + 8));
        DestroyPayloadRecord((Detail.PayloadRecord*)self);
    }

    /// <summary>~IPart's bottom interface: an interface owns nothing.</summary>
    internal static void DestroyPartInterface(Detail.FilterRecord* self)
    {
    }

    /// <summary>vector&lt;PartChildId&gt;::emplace_back(IGeometry*): appends the id of a geometry, growing the storage when full.</summary>
    internal static PartChildId* AppendPartGeometryId(PartChildIdVector* self, IGeometry** geometry)
    {
        long* vector = (long*)self;
        // The storage is full when last equals end. A never-used vector has all three pointers
        // null, so it counts as full and the first append allocates.
        if (vector[1] == vector[2])
        {
            ulong size = (ulong)(vector[1] - vector[0]) / 16ul;
            // Throws instead of growing past max_size.
            if (size == GetPartChildIdsMaxSize(self))
                ThrowBadArrayLength();
            ulong capacity = CalculatePartChildIdGrowth(self, size + 1ul);
            byte* storage = (byte*)AllocatePartChildIds(GetPartChildIdAllocator(self), capacity);
            if (0L != vector[0])
            {
                // The ids are plain values, so a byte copy moves them. Example: 3 ids move 48
                // bytes, and last becomes storage + 48.
                Buffer.MemoryCopy((void*)vector[0], storage, size * 16ul, size * 16ul);
                // Must run before first and end are replaced, because the capacity it passes is
                // computed from them.
                DeallocatePartChildIds(GetPartChildIdAllocator(self), (PartChildId*)vector[0], GetPartChildIdsCapacity(self));
            }
            vector[0] = (long)storage;
            vector[1] = (long)(storage + size * 16ul);
            vector[2] = (long)(storage + capacity * 16ul);
        }
        long* childId = (long*)vector[1];
        childId[0] = (long)*geometry;
        childId[1] = k_childIdKindGeometry;
        // Advancing last by one id makes the new element part of the vector.
        vector[1] += 16L;
        return (PartChildId*)childId;
    }

    /// <summary>vector&lt;PartChildId&gt;::_Tidy: frees the storage (the ids are plain values) and empties the vector.</summary>
    internal static void TidyPartChildIds(PartChildIdVector* self)
    {
        long* vector = (long*)self;
        // The ids need no destruction, so only the storage is freed. All three pointers are then
        // nulled, so a second tidy does nothing.
        if (0L != vector[0])
            DeallocatePartChildIds(GetPartChildIdAllocator(self), (PartChildId*)vector[0], GetPartChildIdsCapacity(self));
        ConstructEmptyPartChildIds((PartChildIdVectorValue*)self);
    }

    /// <summary>Constructs the vector's {first, last, end} empty.</summary>
    internal static void ConstructEmptyPartChildIds(PartChildIdVectorValue* self)
    {
        long* vector = (long*)self;
        vector[0] = 0L;
        vector[1] = 0L;
        vector[2] = 0L;
    }

    /// <summary>vector&lt;PartChildId&gt;::max_size.</summary>
    internal static ulong GetPartChildIdsMaxSize(PartChildIdVector* self) => Math.Min((ulong)long.MaxValue / 16ul, MaxPartChildIdCount(GetPartChildIdAllocatorAlt(self)));

    /// <summary>vector&lt;PartChildId&gt;::capacity.</summary>
    internal static ulong GetPartChildIdsCapacity(PartChildIdVector* self) => (ulong)(((long*)self)[2] - ((long*)self)[0]) / 16ul;
}
