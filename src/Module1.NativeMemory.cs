// The native allocation of the decompiled module (operator new and its helpers), paired with delete in Module1.ProducerOptionsAndStrategies.cs.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Never returns null, because AllocHGlobal throws OutOfMemoryException when the block cannot
    /// be had.
    /// </summary>
    internal static void* AllocateMemory(ulong _Bytes) => (void*)Marshal.AllocHGlobal((IntPtr)(long)_Bytes);

    internal static void* AllocateLargeBytes(ulong _Bytes) => AllocateMemory(_Bytes);

    internal static void ThrowBadArrayLength() => throw new OverflowException("bad array new length");
}
