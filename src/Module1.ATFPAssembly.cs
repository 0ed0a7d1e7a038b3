// ATFPAssembly's children: the vector of its AssemblyChildIds (16 bytes each, {first, last, end}), its child adder,
// and the destructors at the bottom of its bases.
using System;
using ATF;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>The virtual deleting destructor of the assembly's child adder, as its unique_ptr's deleter calls it.</summary>
    internal static void DestroyChildAdder(Detail.ATFPAssemblyChildAdder* self, uint flags) => ReleaseAssemblyChildAdder(self, flags);

    /// <summary>~ATFPChildAdder, the base of the file, part and assembly child adders (16 bytes: [0] vtable, [8] the object
    /// that receives the children, not owned): it lets go of that object.</summary>
    internal static void DestroyChildAdder(ATFPChildAdder* self)
    {
        *(long*)((byte*)self + 8) = 0L;
    }

    /// <summary>~IAssembly, the destructor of the ATF interface at the bottom of the assembly's bases: the interface owns nothing.</summary>
    internal static void DestroyAssemblyInterface(Detail.ValueRecord* self)
    {
    }

    /// <summary>std::vector&lt;AssemblyChildId&gt;::_Tidy: frees the array (the ids are plain values).</summary>
    internal static void TidyVector(AssemblyChildIdVector* self)
    {
        AssemblyChildId** pointers = (AssemblyChildId**)self;
        // A null first means no storage, so tidying an empty or already tidied vector does
        // nothing.
        if (null != pointers[0])
        {
            // Frees by capacity, not size, because the block spans from first to end.
            FreeAssemblyChildIds(GetChildIdAllocator(self), pointers[0], GetVectorCapacity(self));
            // All three pointers are cleared, so the vector reads as empty and cannot be freed
            // twice.
            pointers[0] = null;
            pointers[1] = null;
            pointers[2] = null;
        }
    }

    internal static ulong GetVectorCapacity(AssemblyChildIdVector* self)
    {
        AssemblyChildId** pointers = (AssemblyChildId**)self;
        // The byte distance from first to end divided by 16 gives the capacity, so 48 bytes make 3
        // ids.
        return (ulong)((byte*)pointers[2] - (byte*)pointers[0]) / 16ul;
    }

    /// <summary>
    /// At 16 bytes per id, the count is capped so that the byte size fits in a signed 64-bit value,
    /// or lower if the allocator's limit is smaller.
    /// </summary>
    internal static ulong GetVectorMaxSize(AssemblyChildIdVector* self) => Math.Min((ulong)long.MaxValue / 16ul, MaxChildIdAllocatorSize(GetChildIdAllocatorAlt(self)));

    /// <summary>Constructs the vector's {first, last, end} empty.</summary>
    internal static void InitVectorValue(ChildIdVectorValue* self)
    {
        long* pointers = (long*)self;
        pointers[0] = 0L;
        pointers[1] = 0L;
        pointers[2] = 0L;
    }
}
