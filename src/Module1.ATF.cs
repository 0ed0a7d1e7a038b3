// The ATF library calls of the decompiled module (constructors, assignment, comparison and destructors of ATF values),
// handed on to the ATF stand-in.
using ATF;

internal unsafe partial class Module1
{
    /// <summary>Copy-constructs dst from src.</summary>
    internal static void ConcatUtf8(UTF8String* dst, UTF8String* src) => UTF8String.Construct(dst, UTF8String.ToString(src));

    /// <summary>Constructs dst as a copy of src (placement new of a 16-byte string).</summary>
    internal static void JoinUtf8(UTF8String* dst, UTF8String* src) => UTF8String.Construct(dst, UTF8String.ToString(src));

    /// <summary>Assigns src to the string dst, which already holds a value.</summary>
    internal static void PrependUtf8(UTF8String* dst, UTF8String* src) => UTF8String.Assign(dst, UTF8String.ToString(src));

    internal static void CloneUtf8(UTF8String* self) => UTF8String.Construct(self);

    internal static void ReleaseUtf8(UTF8String* self) => UTF8String.Destroy(self);

    internal static bool IsUtf8Empty(UTF8String* self) => UTF8String.IsEmpty(self);

    internal static bool AreUtf8Equal(UTF8String* lhs, UTF8String* rhs) => UTF8String.ToString(lhs) == UTF8String.ToString(rhs);

    internal static bool AreUtf8Different(UTF8String* lhs, UTF8String* rhs) => !AreUtf8Equal(lhs, rhs);

    internal static void ReleaseUtf16(UTF16String* self) => UTF16String.Destroy(self);

    internal static bool IsUtf16Empty(UTF16String* self) => UTF16String.IsEmpty(self);

    internal static char* GetUtf16Chars(UTF16String* self) => UTF16String.GetChars(self);

    internal static void AddTime(Time* dst, Time* src) => *dst = *src;

    internal static void ReleaseTime(Time* self) => self->Ticks = 0;

    internal static void CloneIdSet(IdSet* self) => *(long*)self = 0;

    internal static void ReleasePolygon(IPolygon* self) { }

    internal static void SetPolygonVertexPosition(PolygonVertex* vertex, double x, double y, double z)
    {
        vertex->X = x;
        vertex->Y = y;
        vertex->Z = z;
    }

    internal static void CopyUintArray(uint* dst, ulong count, uint* src)
    {
        for (ulong i = 0; i < count; ++i)
            dst[i] = src[i];
    }
}
