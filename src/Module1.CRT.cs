// The C runtime functions of the decompiled module: memcpy, memmove, memset, and the floating-point classification of
// <math.h> (MSVC's _dsign and _dclass/fpclassify codes).
using System;

internal unsafe partial class Module1
{
    private const int FP_SUBNORMAL = -2, FP_NORMAL = -1, FP_ZERO = 0, FP_INFINITE = 1, FP_NAN = 2;

    /// <summary>_dsign: nonzero when the sign bit of x is set.</summary>
    internal static int _dsign(double _X) => BitConverter.DoubleToInt64Bits(_X) < 0L ? 0x8000 : 0;

    /// <summary>fpclassify (MSVC codes): NaN 2, infinite 1, zero 0, normal -1, subnormal -2.</summary>
    internal static int fpclassify(double _X)
    {
        long bits = BitConverter.DoubleToInt64Bits(_X);
        long exponent = (bits >> 52) & 0x7FFL;
        long mantissa = bits & 0xFFFFFFFFFFFFFL;
        if (0x7FFL == exponent)
            return 0L == mantissa ? FP_INFINITE : FP_NAN;
        if (0L == exponent)
            return 0L == mantissa ? FP_ZERO : FP_SUBNORMAL;
        return FP_NORMAL;
    }

    /// <summary>memcpy.</summary>
    internal static void* CopyMemory(void* _Dst, void* _Src, ulong _Size)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    /// <summary>memmove: the ranges may overlap.</summary>
    internal static void* memmove(void* _Dst, void* _Src, ulong _Size)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    /// <summary>memset.</summary>
    internal static void* memset(void* _Dst, int _Val, ulong _Size)
    {
        byte value = (byte)_Val;
        for (ulong index = 0ul; index < _Size; ++index)
            ((byte*)_Dst)[index] = value;
        return _Dst;
    }
}
