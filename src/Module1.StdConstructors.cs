// In-place constructors of values held by std:: containers and optionals: the pairs {gcroot key, 8-byte value} of the
// groups' maps (16 bytes), std::optional<UTF8String> ([0] the string, [16] engaged), the UTF8String alternative of a
// variant's storage, std::optional<ATFPObjectCommonData> ([0] the data, [128] engaged), std::optional<bool> ([0] the value,
// [1] engaged), and the forwarding (std::forward / addressof) of their arguments.
using ATF;
using NativeInterop;
using msclr;

internal unsafe partial class Module1
{
    /// <summary>
    /// Each engaged flag sits right after the stored value: 16 bytes for UTF8String, 128 for
    /// ATFPObjectCommonData, 1 for bool.
    /// </summary>
    internal const int k_optionalUtf8EngagedOffset = 16, k_optionalCommonDataEngagedOffset = 128, k_optionalBoolEngagedOffset = 1;

    /// <summary>
    /// Forwarding only passes the same pointer on; nothing is copied.
    /// </summary>
    internal static void* ForwardIdSet(IdSet* _Obj) => _Obj;

    internal static ElementTypeCell* ForwardTypeGroupKey(ElementTypeCell* _Arg) => _Arg;

    internal static FamilyNameCell* ForwardFamilyGroupKey(FamilyNameCell* _Arg) => _Arg;

    internal static TypeGroupRef* ForwardTypeGroupValue(TypeGroupRef* _Arg) => _Arg;

    internal static FamilyGroupRef* ForwardFamilyGroupValue(FamilyGroupRef* _Arg) => _Arg;

    /// <summary>pair(const key&amp;, value&amp;&amp;): a new handle on the key's object, and the 8-byte value.</summary>
    internal static void ConstructTypeGroupPair(TypeGroupMapEntry* self, ElementTypeCell* key, TypeGroupRef* value)
    {
        // The entry gets its own handle, so the entry and the key can each be freed without
        // affecting the other.
        CopyProbeHandle((ElementTypeCell*)self, key);
        *(long*)((byte*)self + 8) = *(long*)value;
    }

    /// <summary>pair(const key&amp;, value&amp;&amp;): a new handle on the key's object, and the 8-byte value.</summary>
    internal static void ConstructFamilyGroupPair(FamilyGroupMapEntry* self, FamilyNameCell* key, FamilyGroupRef* value)
    {
        CopyIndexHandle((FamilyNameCell*)self, key);
        *(long*)((byte*)self + 8) = *(long*)value;
    }

    /// <summary>optional&lt;UTF8String&gt;(in_place, const UTF8String&amp;): a copy of the string, engaged.</summary>
    internal static void ConstructOptionalUtf8(Utf8StringOptionalBase* self, in_place_t tag, UTF8String* value)
    {
        // The flag is set only after the copy, so an engaged optional always holds a constructed
        // string.
        JoinUtf8((UTF8String*)self, value);
        *((byte*)self + k_optionalUtf8EngagedOffset) = 1;
    }

    /// <summary>The variant storage's UTF8String alternative, constructed as a copy of the string.</summary>
    internal static void ConstructUtf8Alternative(DeallocatableBuffer* self, InPlaceIndex0 tag, UTF8String* value) => JoinUtf8((UTF8String*)self, value);

    /// <summary>optional&lt;ATFPObjectCommonData&gt;(): empty.</summary>
    internal static void ConstructEmptyOptionalCommonData(CommonDataOptionalBase* self)
    {
        *(byte*)self = 0;
        *((byte*)self + k_optionalCommonDataEngagedOffset) = 0;
    }

    /// <summary>optional&lt;bool&gt;(): empty.</summary>
    internal static void ConstructOptionalBoolFromNullopt(BoolOptionalBase* self)
    {
        *(byte*)self = 0;
        *((byte*)self + k_optionalBoolEngagedOffset) = 0;
    }
}
