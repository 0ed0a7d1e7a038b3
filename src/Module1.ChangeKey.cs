// The change key's variant as Module1.ChangeKeyContainers.cs reaches it (the index, the empty and partial-key alternatives, its tags) and
// ATFPObjectCommonData with its optional holder. ATFPObjectCommonData: [0] the name (a UTF8String), then the object's
// other data; the optional holds it at [0] and its engaged flag at [128]. The variant's layout is in
// Module1.PartialChangeKeyVariant.cs.
using System;
using ATF;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    internal static akl jrv;

    internal static InPlaceIndex0 evm;

    internal static in_place_t evn;

    internal static InPlaceNameTag NameInPlaceTag;

    /// <summary>
    /// The engaged byte follows the 128 bytes of common data. EmplaceOptionalCommonData sets it,
    /// and DestroyOptionalCommonDataBase reads it and then clears it.
    /// </summary>
    internal const int k_commonDataEngagedOffset = 128;

    /// <summary>The index of the change key's alternative (0 the string, 1 the partial key; all bits set when valueless).</summary>
    internal static ulong GetChangeKeyVariantIndex(DeallocatableBuffer* self) => (ulong)(long)GetChangeKeyIndex(self);

    /// <summary>Whether the change key is valueless.</summary>
    internal static bool IsChangeKeyValueless(ChangeKeyVariant* key) => GetChangeKeyIndex(key) < 0;

    internal static void ThrowBadVariantAccessError() => throw new InvalidOperationException("bad variant access");

    internal static void ConstructPartialKeyAlternative(DeallocatableBuffer* self, akl tag, ATFRevitProducerUtil.PartialChangeKey* key)
    {
        JoinUtf8((UTF8String*)self, (UTF8String*)key);
        // The index is set only after the join, so the variant reads as the partial-key
        // alternative once its storage holds the key.
        SetChangeKeyIndex(self, 1);
    }

    internal static void ClearChangeKeyVariant(DeallocatableBuffer* self, InPlaceIndex0 tag) => DestroyChangeKeyVariant(self);

    /// <summary>Emplaces a copy of the common data in the optional: its own name, the rest copied.</summary>
    internal static void EmplaceOptionalCommonData(CommonDataOptionalBase* self, in_place_t tag, ATFPObjectCommonData* data)
    {
        // The raw copy comes first because it also covers the name at [0], which ConcatUtf8 sets
        // afterwards.
        Buffer.MemoryCopy(data, self, 128, 128);
        ConcatUtf8((UTF8String*)self, (UTF8String*)data);
        *((byte*)self + k_commonDataEngagedOffset) = 1;
    }

    internal static void DestroyOptionalCommonDataBase(FileOptionalBase* self)
    {
        // The name is released only when the optional is engaged. The flag is cleared afterwards,
        // so a second call releases nothing.
        if (0 != *((byte*)self + k_commonDataEngagedOffset))
            DestroyObjectCommonData((ATFPObjectCommonData*)self);
        *((byte*)self + k_commonDataEngagedOffset) = 0;
    }

    internal static void DestroyObjectCommonData(ATFPObjectCommonData* self) => ReleaseUtf8((UTF8String*)self);

    internal static void DestroyExceptionBase(NativeInterop.exception* self) => DestroyException(self);

    internal static void EmplaceNameOptionalBase(DeallocatableBuffer* self, InPlaceNameTag tag, UTF8String* value)
    {
        ConcatUtf8((UTF8String*)self, value);
        *((byte*)self + 16) = 1;
    }
}
