// The C runtime and std::exception plumbing the decompiled module calls: fabs, sin, cos, and ~exception.
// Layout of std::exception (24 bytes): [0] vtable, [8] the message (char*), [16] bool: the message is owned.
using System;

internal unsafe partial class Module1
{
    internal static double AbsoluteLibrary(double value) => Math.Abs(value);

    internal static double SineLibrary(double angle) => Math.Sin(angle);

    internal static double CosineLibrary(double angle) => Math.Cos(angle);

    /// <summary>~exception: frees the message when the exception owns it.</summary>
    internal static void DestroyException(NativeInterop.exception* self)
    {
        byte* exception = (byte*)self;
        if (0 != exception[16] && 0L != *(long*)(exception + 8))
            delete((void*)*(long*)(exception + 8));
        *(long*)(exception + 8) = 0L;
        exception[16] = 0;
    }
}
