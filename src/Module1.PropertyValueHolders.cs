// The standard-library holders of property values: std::variant<monostate, unique_ptr<IValue>, unique_ptr<ATFPDelayedProperty>,
// unique_ptr<ValueJSON>> (8-byte storage, then the index as a signed byte at offset 8, -1 when valueless), std::optional<T>
// ({T value; bool engaged}) of UTF16String, ATFPParametersId and bool, and the default deleters of the unique_ptrs of ATF values.
internal unsafe partial class Module1
{
    /// <summary>
    /// The variant's storage is a single 8-byte pointer, so the index byte sits directly after it,
    /// at offset 8.
    /// </summary>
    internal const int k_variantIndexOffset = 8;

    /// <summary>variant::index(): the alternative held, or variant_npos when valueless.</summary>
    internal static ulong GetPropertyVariantIndex(NativeInterop.PropertyVariantBase* self)
    {
        // The index is read as a signed byte. This makes -1 (valueless) distinguishable from the
        // alternatives 0 to 3.
        sbyte which = *((sbyte*)self + k_variantIndexOffset);
        // -1 maps to ulong.MaxValue, the value of variant_npos. For example, an index byte of 2
        // returns 2, and 0xFF returns ulong.MaxValue.
        return which < 0 ? ulong.MaxValue : (ulong)which;
    }

    /// <summary>The variant itself, as its base (std::_Variant_base cast / forward).</summary>
    internal static NativeInterop.PropertyVariant* PassPropertyVariant(NativeInterop.PropertyVariant* _Var) => _Var;

    /// <summary>The storage of the variant's alternatives (at its start).</summary>
    internal static NativeInterop.PropertyVariantStorage* GetPropertyVariantStorage(NativeInterop.PropertyVariantBase* self) => (NativeInterop.PropertyVariantStorage*)self;

    /// <summary>Default construction: the variant holds monostate (index 0).</summary>
    internal static void ConstructMonostatePropertyVariant(NativeInterop.PropertyVariantBase* self)
    {
        *(long*)self = 0L;
        *((sbyte*)self + k_variantIndexOffset) = 0;
    }

    /// <summary>std::addressof of the monostate alternative.</summary>
    internal static NativeInterop.monostate* AddressOfMonostate(NativeInterop.monostate* _Val) => _Val;

    /// <summary>Destroys optional&lt;UTF16String&gt;: the string if engaged, then disengages.</summary>
    internal static void DestroyOptionalUtf16String(NativeInterop.Utf16StringOptionalBase* self)
    {
        // Byte 16 is the engaged flag. The UTF16String occupies the first 16 bytes.
        if (0 != *((byte*)self + 16))
        {
            // The flag is cleared after the release, so destroying the optional a second time does
            // not release the string again.
            ReleaseUtf16((ATF.UTF16String*)self);
            *((byte*)self + 16) = 0;
        }
    }

    /// <summary>Constructs optional&lt;UTF16String&gt; empty.</summary>
    internal static void ConstructEmptyOptionalUtf16String(NativeInterop.Utf16StringOptionalBase* self)
    {
        *(long*)self = 0L;
        *((byte*)self + 16) = 0;
    }

    /// <summary>Constructs optional&lt;ATFPParametersId&gt; empty.</summary>
    internal static void ConstructEmptyOptionalParametersId(NativeInterop.ParametersIdOptionalBase* self)
    {
        *(long*)self = 0L;
        *((byte*)self + 16) = 0;
    }

    /// <summary>Constructs optional&lt;bool&gt; empty.</summary>
    internal static void ConstructEmptyOptionalBool(NativeInterop.BoolOptionalBase* self)
    {
        *(byte*)self = 0;
        *((byte*)self + 1) = 0;
    }

    /// <summary>default_delete&lt;ATF::PropertySingle&gt;.</summary>
    internal static void DeletePropertySingle(NativeInterop.PropertySingleDeleter* deleter, long pointer) => delete((void*)pointer);

    /// <summary>default_delete&lt;ATF::ValueId&gt;.</summary>
    internal static void DeleteValueId(NativeInterop.ValueIdDeleter* deleter, long pointer) => delete((void*)pointer);

    /// <summary>default_delete&lt;ATF::ValueJSON&gt;.</summary>
    internal static void DeleteValueJson(NativeInterop.ValueJsonDeleter* deleter, long pointer) => delete((void*)pointer);

    /// <summary>The deleter of a pointer owned by an 8-byte unique_ptr with a stateless deleter: frees it.</summary>
    internal static void DeleteOwnedPointer(long pointer) => delete((void*)pointer);
}
