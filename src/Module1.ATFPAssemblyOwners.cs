// ATFPAssembly: the destructor of its object base, the appending of its child ids (std::vector<ATF::AssemblyChildId>
// {first, last, end}, see Module1.ATFPAssembly.cs), and the unique_ptr deleters of assemblies.
// Layout of ATFPAssembly: [0] vtable, [8] ATFPObjectCommonData (128), then its own members.
// An AssemblyChildId (16 bytes) is [0] the IGeometry* or IInstance*, [8] the kind of child (0: geometry, 1: instance).
using System;
using ATF;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>The destructor of the assembly's object base: its common data, then its ATF interface bases.</summary>
    internal static void DestroyAssemblyObjectBase(AssemblyObjectBase* self)
    {
        // Common data sits after the 8-byte vtable and is destroyed before the interface bases, in
        // reverse of construction.
        DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + 8));
        ForwardDetailUp((Detail.BufferRecord*)self);
    }

    /// <summary>vector&lt;AssemblyChildId&gt;::emplace_back(IGeometry*).</summary>
    internal static AssemblyChildId* AppendAssemblyGeometryId(AssemblyChildIdVector* self, IGeometry** geometry) => AppendAssemblyChildId(self, (long)*geometry, k_childIdKindGeometry);

    /// <summary>vector&lt;AssemblyChildId&gt;::emplace_back(IInstance*).</summary>
    internal static AssemblyChildId* AppendAssemblyInstanceId(AssemblyChildIdVector* self, IInstance** instance) => AppendAssemblyChildId(self, (long)*instance, k_childIdKindInstance);

    /// <summary>Appends the id of a child, moving the others to a larger storage (half as large again) when full.</summary>
    private static AssemblyChildId* AppendAssemblyChildId(AssemblyChildIdVector* self, long child, long kind)
    {
        long* vector = (long*)self;
        // When last equals end the storage is full, which includes an empty vector with no
        // storage.
        if (vector[1] == vector[2])
        {
            ulong size = (ulong)(vector[1] - vector[0]) / 16ul;
            ulong maxSize = GetVectorMaxSize(self);
            // At the maximum size the call throws instead of growing, and the vector is left
            // unchanged.
            if (size == maxSize)
                ThrowBadArrayLength();
            ulong capacity = GetVectorCapacity(self);
            // Grows by half, so 4 becomes 6; 0 and 1 become size + 1; and the result is clamped to
            // maxSize when a half would pass it.
            ulong newCapacity = capacity > maxSize - capacity / 2ul ? maxSize : Math.Max(capacity + capacity / 2ul, size + 1ul);
            byte* storage = (byte*)AllocateAssemblyChildIdsRaw(GetChildIdAllocator(self), newCapacity);
            // A vector that never grew has no old storage to copy or free.
            if (0L != vector[0])
            {
                // The ids are plain values, so copying the bytes moves them.
                Buffer.MemoryCopy((void*)vector[0], storage, size * 16ul, size * 16ul);
                FreeAssemblyChildIds(GetChildIdAllocator(self), (AssemblyChildId*)vector[0], capacity);
            }
            vector[0] = (long)storage;
            // Last is rebuilt from the old size, because the old pointers no longer point into the
            // storage.
            vector[1] = (long)(storage + size * 16ul);
            vector[2] = (long)(storage + newCapacity * 16ul);
        }
        long* childId = (long*)vector[1];
        childId[0] = child;
        childId[1] = kind;
        // Last advances only after both fields are written.
        vector[1] += 16L;
        return (AssemblyChildId*)childId;
    }

    /// <summary>default_delete&lt;ATFPAssemblyWithIGroups&gt;: destroys the assembly and frees it.</summary>
    internal static void DeleteAssemblyWithGroups(AssemblyWithIGroupsDeleter* self, long pointer)
    {
        // A null pointer deletes nothing, like default_delete.
        if (0L == pointer)
            return;
        // The destructor runs before the memory is freed.
        DestroyAssembly((ATFPAssembly*)pointer);
        delete((void*)pointer);
    }

    /// <summary>default_delete&lt;ATFPAssembly&gt;: destroys the assembly and frees it.</summary>
    internal static void DeleteOwnedAssembly(AssemblyDeleter* self, long pointer)
    {
        if (0L == pointer)
            return;
        DestroyAssembly((ATFPAssembly*)pointer);
        delete((void*)pointer);
    }
}
