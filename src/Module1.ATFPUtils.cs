// ATFPUtils: Revit's tolerances (read once from the application), the char buffers of msclr's marshal_context, the
// std::exception_ptr's destructor and the sized deallocation of the std allocators.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>Revit's tolerances; negative until InitializeTolerances reads them from the application.</summary>
    internal static double angleTolerance = -1d, shortCurveTolerance = -1d, vertexTolerance = -1d;

    /// <summary>new char[size], the buffer of a marshal_context conversion.</summary>
    internal static void* AllocateBuffer(ulong size) => AllocateMemory(0ul == size ? 1ul : size);

    /// <summary>delete[] of a marshal_context buffer.</summary>
    internal static void ReleaseBlockHandle(void* buffer)
    {
        if (null != buffer)
        {
            delete(buffer);
        }
    }

    /// <summary>~exception_ptr: a captured exception is kept as a GC handle in the first slot; frees it and empties both slots.</summary>
    internal static void __ExceptionPtrDestroy(void* self)
    {
        long* slots = (long*)self;
        if (0L != slots[0])
        {
            GCHandle.FromIntPtr(new IntPtr(slots[0])).Free();
        }
        slots[0] = 0L;
        slots[1] = 0L;
    }
}
