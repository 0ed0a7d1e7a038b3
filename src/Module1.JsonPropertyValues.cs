/*
 * Raw-pointer helpers that build, copy, grow and tear down native-layout values: JSON arrays,
 * objects and strings, optional and variant layers, pointer-plus-deleter pairs, and bit-vector and
 * tree iterators. Many methods take a self pointer, do their work through a chain of other helpers
 * and return that same pointer, so calls can be nested. The layered emplace methods cast self to
 * the next layer and delegate until a Construct or Emplace call does the real work. The creation
 * deleters keep an allocator address in their first 8 bytes; the Assign method must store it
 * before the matching Release method reads it back. The growth methods share one rule: capacity
 * grows by half, is clamped to the maximum size, and is raised to the requested size when that is
 * larger.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Writes a 64-bit zero over the first 8 bytes of self, so the pair's pointer slot is empty.
	/// Bytes past the first 8 are left as they were. The tag is never read; its type only selects
	/// this overload.
	/// </summary>
	internal static unsafe NativeInterop.SingleParameterPtrPair* ZeroInitializeSingleParameterPtr(NativeInterop.SingleParameterPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag)
	{
		*(long*) self = 0L;

		return self;
	}
	/// <summary>
	/// Reads the 8-byte pointer stored at parameter and writes it into the first 8 bytes of self.
	/// The source slot is not cleared, so afterwards both self and parameter hold the same raw
	/// pointer value.
	/// </summary>
	internal static unsafe NativeInterop.SingleParameterPtrPair* InitializeSingleParameterPtrFromParameter(NativeInterop.SingleParameterPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, Detail.SingleParameter** parameter)
	{
		*(long*) self = *(long*) PassSingleParameterHandle(parameter);

		return self;
	}
	/// <summary>
	/// Returns its argument unchanged. CreateJsonFromBool routes its value through this before
	/// calling EmplaceBackJsonBool.
	/// </summary>
	internal static unsafe bool* PassBoolPointer(bool* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Passes the same address, typed as BoolOptionalBase, to ConstructOptionalBool, which stores
	/// the value. Returns self so the caller keeps its layer-typed pointer.
	/// </summary>
	internal static unsafe NativeInterop.BoolOptionalLayer* EmplaceBoolOptionalLayer(NativeInterop.BoolOptionalLayer* self, NativeInterop.in_place_t tag, bool* value)
	{
		ConstructOptionalBool((NativeInterop.BoolOptionalBase*) self, tag, value);

		return self;
	}
	/// <summary>
	/// First link of a three-step chain: this layer hands off to EmplaceUtf16StringOptionalLayer2,
	/// which in turn calls ConstructOptionalUtf16String on the third layer. Every step passes the
	/// same address.
	/// </summary>
	internal static unsafe NativeInterop.Utf16StringOptionalLayer1* EmplaceUtf16StringOptionalLayer1(NativeInterop.Utf16StringOptionalLayer1* self, NativeInterop.in_place_t tag, ATF.UTF16String* value)
	{
		EmplaceUtf16StringOptionalLayer2((NativeInterop.Utf16StringOptionalLayer2*) self, tag, value);

		return self;
	}
	internal static unsafe sbyte* PassSBytePointer(sbyte* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Appends an element built from the int through EmplaceBackJsonInt and returns the element
	/// pointer that call yields.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* CreateValueFromInt(NativeInterop.JsonArrayVector* self, int* value)
	{
		nlohmann.BasicJson* result;
		var created = EmplaceBackJsonInt(self, PassIntPointer(value));
		result = created;
		return result;
	}
	/// <summary>
	/// Starts the monostate emplace chain. Layer 1 goes to EmplacePropertyVariantBaseMonostate, and
	/// that goes to EmplaceMonostateAlternative. The type of the InPlaceIndex0 tag is what picks
	/// this path over the ValueJson and delayed-property paths.
	/// </summary>
	internal static unsafe NativeInterop.PropertyVariantLayer1* EmplacePropertyVariantMonostate(NativeInterop.PropertyVariantLayer1* self, NativeInterop.InPlaceIndex0 tag, NativeInterop.monostate* value)
	{
		EmplacePropertyVariantBaseMonostate((NativeInterop.PropertyVariantLayer2*) self, tag, value);

		return self;
	}
	/// <summary>
	/// Same chain as the monostate path, but it ends in EmplaceValueJsonAlternative. The tag's type
	/// picks the overload, and the value pointer is passed through without being read.
	/// </summary>
	internal static unsafe NativeInterop.PropertyVariantLayer1* EmplacePropertyVariantValueJson(NativeInterop.PropertyVariantLayer1* self, NativeInterop.akl tag, NativeInterop.ValueJsonPtr* value)
	{
		EmplacePropertyVariantBaseValueJson((NativeInterop.PropertyVariantLayer2*) self, tag, value);

		return self;
	}
	internal static unsafe ATF.ValueIdTypeEnum* PassValueIdTypePointer(ATF.ValueIdTypeEnum* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.ValueIdDeleter* PassValueIdDeleterPointer(NativeInterop.ValueIdDeleter* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Calls PassIValueDeleterWithValueIdDeleter before anything else. That method returns self and
	/// stores nothing, so the deleter argument leaves no trace in self. The only state written is
	/// the 8-byte ValueId pointer copied from valueId.
	/// </summary>
	internal static unsafe NativeInterop.IValuePtrPair* InitializeIValuePtrWithValueId(NativeInterop.IValuePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.ValueIdDeleter* _Val1, ATF.ValueId** valueId)
	{
		PassIValueDeleterWithValueIdDeleter((NativeInterop.IValueDeleter*) self, PassValueIdDeleterPointer(_Val1));
		*(long*) self = *(long*) PassValueIdHandle(valueId);

		return self;
	}
	/// <summary>
	/// Copies the 8-byte strategy pointer from the handle into the first 8 bytes of self. The
	/// handle keeps its value.
	/// </summary>
	internal static unsafe NativeInterop.NameStrategyPtrPair* InitializeNameStrategyPtr(NativeInterop.NameStrategyPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty.NameStrategy** strategy)
	{
		*(long*) self = *(long*) PassNameStrategyHandle(strategy);

		return self;
	}
	/// <summary>
	/// Works the same way as InitializeNameStrategyPtr, but for the schema strategy handle.
	/// </summary>
	internal static unsafe NativeInterop.SchemaStrategyPtrPair* InitializeSchemaStrategyPtr(NativeInterop.SchemaStrategyPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** strategy)
	{
		*(long*) self = *(long*) PassSchemaStrategyHandle(strategy);

		return self;
	}
	/// <summary>
	/// Copies the delayed-property pointer held at property into self's first 8 bytes. Ownership is
	/// not moved out of the source slot.
	/// </summary>
	internal static unsafe NativeInterop.DelayedPropertyPtrPair* InitializeDelayedPropertyPtr(NativeInterop.DelayedPropertyPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty** property)
	{
		*(long*) self = *(long*) PassDelayedPropertyHandle(property);

		return self;
	}
	/// <summary>
	/// The delayed-property emplace chain: layer 1 goes to
	/// EmplacePropertyVariantBaseDelayedProperty, which goes to EmplaceDelayedPropertyAlternative
	/// on layer 3, all at the same address.
	/// </summary>
	internal static unsafe NativeInterop.PropertyVariantLayer1* EmplacePropertyVariantDelayedProperty(NativeInterop.PropertyVariantLayer1* self, NativeInterop.InPlaceIndex2 tag, NativeInterop.DelayedPropertyPtr* value)
	{
		EmplacePropertyVariantBaseDelayedProperty((NativeInterop.PropertyVariantLayer2*) self, tag, value);

		return self;
	}
	internal static unsafe Detail.ParametersConverter.CreationResult* PassCreationResultPointer(Detail.ParametersConverter.CreationResult* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Layer 1 of the ParametersId optional. It goes through EmplaceOptionalParametersIdLayer2 to
	/// ConstructOptionalParametersIdInPlace on layer 3.
	/// </summary>
	internal static unsafe NativeInterop.ParametersIdOptionalLayer1* EmplaceOptionalParametersIdLayer1(NativeInterop.ParametersIdOptionalLayer1* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPParametersId* value)
	{
		EmplaceOptionalParametersIdLayer2((NativeInterop.ParametersIdOptionalLayer2*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.PropertySingleDeleter* PassPropertySingleDeleterPointer(NativeInterop.PropertySingleDeleter* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// The deleter step runs through PassIPropertyDeleterWithPropertySingleDeleter, which returns
	/// self without storing anything. After that, the PropertySingle pointer is copied into self's
	/// first 8 bytes.
	/// </summary>
	internal static unsafe NativeInterop.IPropertyPtrPair* InitializeIPropertyPtrWithPropertySingle(NativeInterop.IPropertyPtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.PropertySingleDeleter* _Val1, ATF.PropertySingle** property)
	{
		PassIPropertyDeleterWithPropertySingleDeleter((NativeInterop.IPropertyDeleter*) self, PassPropertySingleDeleterPointer(_Val1));
		*(long*) self = *(long*) PassPropertySingleHandle(property);

		return self;
	}
	internal static unsafe NativeInterop.IPropertyDeleter* PassIPropertyDeleterPointer(NativeInterop.IPropertyDeleter* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// The deleter is passed through PassIPropertyDeleterPointer and the result is dropped. Only
	/// the copy of the IProperty pointer into the first 8 bytes has an effect.
	/// </summary>
	internal static unsafe NativeInterop.IPropertyPtrPair* InitializeIPropertyPtrWithIProperty(NativeInterop.IPropertyPtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.IPropertyDeleter* _Val1, ATF.IProperty** property)
	{
		PassIPropertyDeleterPointer(_Val1);
		*(long*) self = *(long*) PassIPropertyHandle(property);

		return self;
	}
	internal static unsafe NativeInterop.StdString* PassStdStringPointer(NativeInterop.StdString* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.detail.OutputStringAdapter* PassOutputStringAdapterPointer(nlohmann.detail.OutputStringAdapter* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static unsafe NativeInterop.JsonObjectMap2* PassJsonObjectMap2Pointer(NativeInterop.JsonObjectMap2* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// The body is empty, so a call with any iterator range, empty or not, changes nothing.
	/// </summary>
	internal static unsafe void ReleaseJsonArrayIteratorRange(NativeInterop.JsonArrayIterator* _First, NativeInterop.JsonArrayIterator* _Last)
	{
	}
	internal static unsafe ulong* PassULongValuePointer(ulong* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static unsafe ulong* PassULongPointer(ulong* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Reads the count through the pointer and hands it to AllocateJsonNodes. The byte count passed
	/// to the allocator is worked out there.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* AllocateJsonArrayFromCount(NativeInterop.JsonValueAllocator* _Al, ulong* _Count)
	{
		return AllocateJsonNodes(_Al, *_Count);
	}
	/// <summary>
	/// Returns the element pointer stored in the iterator slot, not the slot's own address.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* DereferenceJsonIterator(nlohmann.BasicJson** _It)
	{
		var @return = *_It;
		return @return;
	}
	internal static unsafe nlohmann.BasicJson* PassJsonPointer(nlohmann.BasicJson* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Writes the new pointer into *_Val and returns the one it replaced. For example, if *_Val
	/// holds A and *_New_val holds B, *_Val ends up as B and A is returned.
	/// </summary>
	internal static unsafe NativeInterop.JsonObjectNode* SwapJsonObjectNodePointers(NativeInterop.JsonObjectNode** _Val, NativeInterop.JsonObjectNode** _New_val)
	{
		var old = *_Val;
		*_Val = *_New_val;
		return old;
	}
	/// <summary>
	/// Passes _Ptr through PlacementNewSized with a size of 16, then runs DestroyJsonObject on the
	/// address it returns. The allocator argument is never read.
	/// </summary>
	internal static unsafe void DeallocateJsonObjectNode(NativeInterop.JsonObjectAllocator* allocator, NativeInterop.JsonObjectMap* _Ptr)
	{
		DestroyJsonObject((NativeInterop.JsonObjectMap*) PlacementNewSized(16ul, _Ptr));
	}
	/// <summary>
	/// Runs DestroyJsonArray on the address PlacementNewSized returns for _Ptr with size 24. The
	/// allocator is unused.
	/// </summary>
	internal static unsafe void DestroyJsonArrayAt(NativeInterop.JsonArrayAllocator* allocator, NativeInterop.JsonArrayVector* _Ptr)
	{
		DestroyJsonArray((NativeInterop.JsonArrayVector*) PlacementNewSized(24ul, _Ptr));
	}
	internal static unsafe a.fn* PassCharArrayPointer(a.fn* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Builds a StdString in the 32-byte slot at _Ptr. The char array is reinterpreted as a
	/// zero-terminated sbyte string, and ConstructStdStringFromCString copies it. The allocator is
	/// not read.
	/// </summary>
	internal static unsafe void AssignStdStringFromChars(NativeInterop.JsonStringAllocator* allocator, NativeInterop.StdString* _Ptr, a.fn* value)
	{
		ConstructStdStringFromCString((NativeInterop.StdString*) PlacementNewSized(32ul, _Ptr), (sbyte*) PassCharArrayPointer(value));
	}
	internal static unsafe NativeInterop.CharAllocator* PassCharAllocatorPointer(NativeInterop.CharAllocator* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.UintAllocator* PassUintAllocatorPointer(NativeInterop.UintAllocator* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// The body is empty, so releasing any range of bit-vector iterators does nothing.
	/// </summary>
	internal static unsafe void ReleaseVectorBoolIteratorRange(NativeInterop.VectorBoolIterator* _First, NativeInterop.VectorBoolIterator* _Last)
	{
	}
	/// <summary>
	/// Exchange that takes the new pointer from an untyped slot. The value at *_New_val is cast to
	/// a JsonArrayVector pointer, stored into *_Val, and the previous value is returned.
	/// </summary>
	internal static unsafe NativeInterop.JsonArrayVector* SwapJsonArrayVectorPointers(NativeInterop.JsonArrayVector** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (NativeInterop.JsonArrayVector*) *_New_val;
		return old;
	}
	/// <summary>
	/// Same exchange as SwapJsonArrayVectorPointers, with the JsonObjectMap type.
	/// </summary>
	internal static unsafe NativeInterop.JsonObjectMap* SwapJsonObjectMapPointers(NativeInterop.JsonObjectMap** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (NativeInterop.JsonObjectMap*) *_New_val;
		return old;
	}
	/// <summary>
	/// Appends an element built from a value_t through EmplaceBackJsonOfType and returns whatever
	/// element pointer that call yields.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* CreateJsonFromValueType(NativeInterop.JsonArrayVector* self, nlohmann.detail.value_t* value)
	{
		return EmplaceBackJsonOfType(self, PassValueTypePointer(value));
	}
	/// <summary>
	/// Appends a string element. The StdString pointer is passed along, so the callee decides
	/// whether to copy or move it.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* CreateJsonFromString(NativeInterop.JsonArrayVector* self, NativeInterop.StdString* value)
	{
		return EmplaceBackJsonString(self, PassStdStringPointer(value));
	}
	/// <summary>
	/// Appends a floating-point element to the array through EmplaceBackJsonDouble.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* CreateJsonFromDouble(NativeInterop.JsonArrayVector* self, double* value)
	{
		return EmplaceBackJsonDouble(self, PassDoubleArg(value));
	}
	/// <summary>
	/// Appends an unsigned 64-bit element. It is kept apart from CreateJsonFromSigned so each
	/// callee gets its own integer type.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* CreateJsonFromUnsigned(NativeInterop.JsonArrayVector* self, ulong* value)
	{
		return EmplaceBackJsonUnsigned(self, PassULongArg(value));
	}
	internal static unsafe nlohmann.BasicJson* CreateJsonFromSigned(NativeInterop.JsonArrayVector* self, long* value)
	{
		return EmplaceBackJsonSigned(self, PassLongArg(value));
	}
	internal static unsafe nlohmann.BasicJson* CreateJsonFromBool(NativeInterop.JsonArrayVector* self, bool* value)
	{
		return EmplaceBackJsonBool(self, PassBoolPointer(value));
	}
	/// <summary>
	/// Appends a null element. The untyped handle goes to EmplaceBackJsonNull unchanged.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* CreateJsonFromNull(NativeInterop.JsonArrayVector* self, void** value)
	{
		return EmplaceBackJsonNull(self, PassVoidHandle(value));
	}
	internal static unsafe NativeInterop.JsonArrayVector* PassJsonArrayVectorPointer(NativeInterop.JsonArrayVector* _Val)
	{
		var @return = _Val;
		return @return;
	}
	/// <summary>
	/// Turns an element count into a byte count at 24 bytes per element. Counts above the bound
	/// call ThrowBadArrayNewLength. Every count up to the bound gives a product that fits in a
	/// ulong, since the bound times 24 is 18446744073709551600. For example, 3 gives 72.
	/// </summary>
	internal static ulong ComputeAllocationSize2(ulong _Count)
	{
		if (_Count > 768614336404564650ul) {
			ThrowBadArrayNewLength();
		}
		return _Count * 24ul;
	}
	/// <summary>
	/// Exchange for PropertySingle pointers: stores the cast value from *_New_val and returns the
	/// old pointer.
	/// </summary>
	internal static unsafe ATF.PropertySingle* SwapPropertySinglePointers(ATF.PropertySingle** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (ATF.PropertySingle*) *_New_val;
		return old;
	}
	/// <summary>
	/// Exchange for ValueId pointers. It follows the same read-old, write-new, return-old order.
	/// </summary>
	internal static unsafe ATF.ValueId* SwapValueIdPointers(ATF.ValueId** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (ATF.ValueId*) *_New_val;
		return old;
	}
	internal static unsafe nlohmann.BasicJson* PassJsonNodePointer(nlohmann.BasicJson* _Ptr)
	{
		var @return = _Ptr;
		return @return;
	}
	/// <summary>
	/// Copies _It into self with CopyIteratorToJsonObjectIterator, then steps forward _Off times
	/// with IncrementTreeIterator. With _Off = 3 there are three increments. A zero or negative
	/// _Off gives no steps, so self is just the copy.
	/// </summary>
	internal static unsafe NativeInterop.JsonObjectUncheckedIterator* AdvanceJsonObjectIterator(NativeInterop.JsonObjectUncheckedIterator* self, NativeInterop.JsonObjectIterator* _It, int _Off)
	{
		CopyIteratorToJsonObjectIterator(_It, self);
		for (int i = 0; i < _Off; ++i)
			IncrementTreeIterator((NativeInterop.JsonObjectUncheckedConstIterator*) self);
		return self;
	}
	/// <summary>
	/// Widens the int offset to long and delegates to OffsetJsonArrayIteratorByLong. The moved
	/// iterator comes back to the caller only through _Where.
	/// </summary>
	internal static unsafe void OffsetJsonArrayIterator(NativeInterop.JsonArrayIterator* _Where, int _Off)
	{
		OffsetJsonArrayIteratorByLong(_Where, _Off);
	}
	/// <summary>
	/// Compares two byte ranges; the result is marshalled as a single byte. The sizes are checked
	/// first, and &amp;&amp; skips CompareChars when they differ. For example, sizes 2 and 3 return
	/// false without comparing. When the sizes match, CompareChars compares _Left_size chars and
	/// the ranges are equal only if it returns 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool BytesEqual(sbyte* _Left, ulong _Left_size, sbyte* _Right, ulong _Right_size)
	{
		return _Left_size == _Right_size && CompareChars(_Left, _Right, _Left_size) == 0;
	}
	/// <summary>
	/// The allocator is forwarded and its result dropped. Self, viewed as its string value, is set
	/// up as an empty string by InitEmptyStdString.
	/// </summary>
	internal static unsafe NativeInterop.StdStringPair* InitializeStdStringPairFromCharAllocator(NativeInterop.StdStringPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.CharAllocator* _Val1)
	{
		PassCharAllocatorArg(_Val1);
		InitEmptyStdString((NativeInterop.StdStringVal*) self);

		return self;
	}
	/// <summary>
	/// Returns true for any two allocator pointers, null included, without reading either one. The
	/// result is marshalled as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AlwaysEqual(NativeInterop.CharAllocator* _Lhs, NativeInterop.CharAllocator* _Rhs)
	{
		return true;
	}
	internal static unsafe nlohmann.BasicJson** PassJsonNodeHandle(nlohmann.BasicJson** _Ptr)
	{
		var @return = _Ptr;
		return @return;
	}
	/// <summary>
	/// The body is empty, so releasing a JSON node handle through this allocator has no effect.
	/// </summary>
	internal static unsafe void NoOpJsonNodeRelease(NativeInterop.JsonPointerAllocator* allocator, nlohmann.BasicJson** _Ptr)
	{
	}
	internal static unsafe nlohmann.BasicJson** PassJsonNodeHandleArg(nlohmann.BasicJson** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe int* PassIntPointer(int* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.detail.JsonParser.parse_event_t* PassParseEventPointer(nlohmann.detail.JsonParser.parse_event_t* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.BasicJson* PassJsonNodeArg(nlohmann.BasicJson* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Returns the JsonRef pointer stored at the iterator position.
	/// </summary>
	internal static unsafe nlohmann.detail.JsonRef* DereferenceJsonRefIterator(nlohmann.detail.JsonRef** _It)
	{
		var @return = *_It;
		return @return;
	}
	internal static unsafe void ReleaseJsonArrayStorage(nlohmann.JsonArrayCreateDeleter* self, NativeInterop.JsonArrayVector* @object)
	{
		DeallocateJsonArrays((NativeInterop.JsonArrayAllocator*) *(long*) self, @object, 1ul);
	}
	/// <summary>
	/// Stores the allocator's address in the deleter's first 8 bytes. The matching
	/// ReleaseJsonArrayStorage reads it back from there.
	/// </summary>
	internal static unsafe nlohmann.JsonArrayCreateDeleter* AssignJsonArrayStorage(nlohmann.JsonArrayCreateDeleter* self, NativeInterop.JsonArrayAllocator* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	/// <summary>
	/// Overload for the second deleter type. It uses the same first-8-bytes allocator slot, set by
	/// the matching AssignJsonArrayStorage.
	/// </summary>
	internal static unsafe void ReleaseJsonArrayStorage(nlohmann.CreateJsonArray.__l2.JsonArrayCreateDeleter2* self, NativeInterop.JsonArrayVector* @object)
	{
		DeallocateJsonArrays((NativeInterop.JsonArrayAllocator*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.CreateJsonArray.__l2.JsonArrayCreateDeleter2* AssignJsonArrayStorage(nlohmann.CreateJsonArray.__l2.JsonArrayCreateDeleter2* self, NativeInterop.JsonArrayAllocator* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe void ReleaseJsonObjectStorage(nlohmann.JsonObjectCreateDeleter* self, NativeInterop.JsonObjectMap* @object)
	{
		DeallocateJsonObjects((NativeInterop.JsonObjectAllocator*) *(long*) self, @object, 1ul);
	}
	/// <summary>
	/// Saves the object allocator address in self's first 8 bytes for ReleaseJsonObjectStorage to
	/// use.
	/// </summary>
	internal static unsafe nlohmann.JsonObjectCreateDeleter* AssignJsonObjectStorage(nlohmann.JsonObjectCreateDeleter* self, NativeInterop.JsonObjectAllocator* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe void ReleaseJsonStringStorage(nlohmann.CreateJsonString.__l2.JsonStringCreateDeleter* self, NativeInterop.StdString* @object)
	{
		DeallocateJsonStrings((NativeInterop.JsonStringAllocator*) *(long*) self, @object, 1ul);
	}
	/// <summary>
	/// Records the string allocator address in the deleter so the matching ReleaseJsonStringStorage
	/// can find it.
	/// </summary>
	internal static unsafe nlohmann.CreateJsonString.__l2.JsonStringCreateDeleter* AssignJsonStringStorage(nlohmann.CreateJsonString.__l2.JsonStringCreateDeleter* self, NativeInterop.JsonStringAllocator* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe NativeInterop.axu* PassAxuPointer(NativeInterop.axu* _Val)
	{
		var @return = _Val;
		return @return;
	}
	/// <summary>
	/// Copies the uint range through MemmoveUintRange and returns that call's result.
	/// </summary>
	internal static unsafe uint* CopyUintRange(uint* _First, uint* _Last, uint* _Dest)
	{
		return MemmoveUintRange(_First, _Last, _Dest);
	}
	/// <summary>
	/// Views the holder as a pointer pair and tears it down with DestroyNewJsonArrayHolder. It is
	/// paired with InitNewJsonArrayHolder.
	/// </summary>
	internal static unsafe void ResetNewJsonArrayHolder(NativeInterop.NewJsonArrayHolder* self)
	{
		DestroyNewJsonArrayHolder((NativeInterop.JsonArrayCreatePtrPair*) self);
	}
	/// <summary>
	/// Copies the bit value, not the reference. It reads whether _Right's bit is set and then sets
	/// or clears self's bit to match with SetBitsFlag.
	/// </summary>
	internal static unsafe NativeInterop.BitsetReference* AssignBitset(NativeInterop.BitsetReference* self, NativeInterop.BitsetReference* _Right)
	{
		return SetBitsFlag(self, IsBitsetReferenceSet(_Right));
	}
	/// <summary>
	/// Advances by running the const-iterator increment on the same address. That increment ends in
	/// IncrementVectorBoolIterator.
	/// </summary>
	internal static unsafe NativeInterop.VectorBoolIterator* PreIncrementVectorBoolIterator(NativeInterop.VectorBoolIterator* self)
	{
		PreIncrementVectorBoolConstIterator((NativeInterop.VectorBoolConstIterator*) self);
		return self;
	}
	/// <summary>
	/// Steps back through the const-iterator decrement, which calls DecrementVectorBoolIterator.
	/// </summary>
	internal static unsafe NativeInterop.VectorBoolIterator* PreDecrementVectorBoolIterator(NativeInterop.VectorBoolIterator* self)
	{
		PreDecrementVectorBoolConstIterator((NativeInterop.VectorBoolConstIterator*) self);
		return self;
	}
	/// <summary>
	/// Negates IsVectorBoolIteratorEqual. The result is marshalled as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualVectorBoolConstIterator(NativeInterop.VectorBoolConstIterator* self, NativeInterop.VectorBoolConstIterator* _Right)
	{
		return !IsVectorBoolIteratorEqual(self, _Right);
	}
	/// <summary>
	/// Advances one step with IncrementTreeIteratorAlt. This is a different increment from the
	/// IncrementTreeIterator that AdvanceJsonObjectIterator uses.
	/// </summary>
	internal static unsafe NativeInterop.JsonObjectUncheckedIterator* PreIncrementJsonObjectIterator(NativeInterop.JsonObjectUncheckedIterator* self)
	{
		IncrementTreeIteratorAlt((NativeInterop.JsonObjectUncheckedConstIterator*) self);
		return self;
	}
	internal static unsafe NativeInterop.JsonArrayBackInserter* PassJsonArrayBackInserterPointer(NativeInterop.JsonArrayBackInserter* self)
	{
		var @return = self;
		return @return;
	}
	internal static unsafe NativeInterop.JsonArrayBackInserter* PassJsonArrayBackInserterPointerAlt(NativeInterop.JsonArrayBackInserter* self)
	{
		var @return = self;
		return @return;
	}
	/// <summary>
	/// The inserter's first 8 bytes hold the target array's address. The value is forwarded by
	/// ForwardJsonRvalue and pushed onto that array. Self is returned, so repeated assignments
	/// append in call order.
	/// </summary>
	internal static unsafe NativeInterop.JsonArrayBackInserter* AssignBackInserterFromJson(NativeInterop.JsonArrayBackInserter* self, nlohmann.BasicJson* _Val)
	{
		long target = *(long*) self;
		var converted = ForwardJsonRvalue(_Val);
		PushBackJsonArrayValue((NativeInterop.JsonArrayVector*) target, converted);
		return self;
	}
	/// <summary>
	/// Moves the iterator by _Off through the const-iterator advance on the same address and
	/// returns self.
	/// </summary>
	internal static unsafe NativeInterop.JsonArrayIterator* OffsetJsonArrayIteratorByLong(NativeInterop.JsonArrayIterator* self, long _Off)
	{
		AdvanceJsonArrayConstIterator((NativeInterop.JsonArrayConstIterator*) self, _Off);
		return self;
	}
	/// <summary>
	/// The new capacity is half again the old one, but never less than _Newsize. When oldCapacity
	/// is more than maxSize minus half of oldCapacity, maxSize is returned without comparing it to
	/// _Newsize. Examples with a large maxSize: capacity 10 and need 11 gives 15, capacity 10 and
	/// need 20 gives 20, capacity 0 gives _Newsize.
	/// </summary>
	internal static unsafe ulong ComputeJsonArrayGrowth(NativeInterop.JsonArrayVector* self, ulong _Newsize)
	{
		ulong oldCapacity = GetJsonArrayCapacity(self);
		ulong maxSize = GetJsonArrayMaxSize(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	/// <summary>
	/// Builds an unchecked iterator in result. The node pointer comes from self's first 8 bytes and
	/// the container comes from NullContainerBase.
	/// </summary>
	internal static unsafe NativeInterop.JsonObjectUncheckedIterator* CopyIteratorToJsonObjectIterator(NativeInterop.JsonObjectIterator* self, NativeInterop.JsonObjectUncheckedIterator* result)
	{
		var container = NullContainerBase((NativeInterop._Iterator_base0*) self);
		long pointer = *(long*) self;
		ConstructJsonObjectUncheckedIterator(result, (NativeInterop.JsonObjectNode*) pointer, (NativeInterop.JsonObjectTreeValue*) container);
		return result;
	}
	/// <summary>
	/// Gets the byte count from ComputeFileChildByteSize and allocates it with
	/// AllocateBytesChecked. The raw block is returned as a JSON element pointer and nothing is
	/// constructed in it.
	/// </summary>
	internal static unsafe nlohmann.BasicJson* AllocateJsonNodes(NativeInterop.JsonValueAllocator* self, ulong _Count)
	{
		return (nlohmann.BasicJson*) AllocateBytesChecked(ComputeFileChildByteSize(_Count));
	}
	/// <summary>
	/// Uses the same growth rule as ComputeJsonArrayGrowth, with the char vector's capacity and
	/// maximum size.
	/// </summary>
	internal static unsafe ulong ComputeCharVectorGrowth(NativeInterop.CharVector* self, ulong _Newsize)
	{
		ulong oldCapacity = GetCharVectorCapacity(self);
		ulong maxSize = GetCharVectorMaxSize(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	/// <summary>
	/// Uses the same growth rule as ComputeJsonArrayGrowth, applied to the uint vector.
	/// </summary>
	internal static unsafe ulong ComputeUintVectorGrowth(NativeInterop.UintVector* self, ulong _Newsize)
	{
		ulong oldCapacity = GetUintVectorCapacity(self);
		ulong maxSize = GetUintVectorMaxSize(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	/// <summary>
	/// Makes an iterator at the start of the string's buffer. The data pointer comes from
	/// GetBufferPointer, and the string value serves as the iterator's container.
	/// </summary>
	internal static unsafe NativeInterop.StdStringIterator* ConvertStdStringToIterator(NativeInterop.StdString* self, NativeInterop.StdStringIterator* result)
	{
		var buffer = PassStringBufferPointer((NativeInterop.StdStringVal*) self);
		sbyte* data = PassSByteArg(GetBufferPointer((NativeInterop.StdStringVal*) self));
		InitStringIterator(result, data, (NativeInterop._Container_base0*) buffer);
		return result;
	}
	/// <summary>
	/// Tears down the object holder by viewing it as a pointer pair.
	/// </summary>
	internal static unsafe void ResetNewJsonObjectHolder(NativeInterop.NewJsonObjectHolder* self)
	{
		DestroyNewJsonObjectHolder((NativeInterop.JsonObjectCreatePtrPair*) self);
	}
	/// <summary>
	/// Reinterprets self as a JsonStringCreateDeleter pointer at the same address. No data is read
	/// or moved.
	/// </summary>
	internal static unsafe nlohmann.CreateJsonString.__l2.JsonStringCreateDeleter* CastToBinaryPointer(NativeInterop.JsonStringCreatePtr* self)
	{
		return (nlohmann.CreateJsonString.__l2.JsonStringCreateDeleter*) self;
	}
	/// <summary>
	/// Returns self typed as a JsonObjectCreateDeleter pointer.
	/// </summary>
	internal static unsafe nlohmann.JsonObjectCreateDeleter* CastToJsonStringPointer(NativeInterop.JsonObjectCreatePtr* self)
	{
		return (nlohmann.JsonObjectCreateDeleter*) self;
	}
	/// <summary>
	/// Returns self typed as the JsonArrayCreateDeleter2 pointer. Only the pointer type changes.
	/// </summary>
	internal static unsafe nlohmann.CreateJsonArray.__l2.JsonArrayCreateDeleter2* CastToJsonArrayPointer(NativeInterop.JsonArrayCreatePtr2* self)
	{
		return (nlohmann.CreateJsonArray.__l2.JsonArrayCreateDeleter2*) self;
	}
	/// <summary>
	/// Returns self typed as a JsonArrayCreateDeleter pointer.
	/// </summary>
	internal static unsafe nlohmann.JsonArrayCreateDeleter* CastToJsonObjectPointer(NativeInterop.JsonArrayCreatePtr* self)
	{
		return (nlohmann.JsonArrayCreateDeleter*) self;
	}
	/// <summary>
	/// Sets or clears the referenced bit in its word. For example, with word 0101 and mask 0010,
	/// setting gives 0111. With word 0111, clearing ANDs with the inverted mask and gives 0101.
	/// Other bits in the word are kept.
	/// </summary>
	internal static unsafe NativeInterop.BitsetReference* SetBitsFlag(NativeInterop.BitsetReference* self, [MarshalAs(UnmanagedType.U1)] bool _Val)
	{
		if (_Val) {
			uint mask = GetBitsetReferenceMask(self);
			uint* word = GetBitsetReferenceWord(self);
			*word |= mask;
		} else {
			uint mask = ~GetBitsetReferenceMask(self);
			uint* word = GetBitsetReferenceWord(self);
			*word &= mask;
		}
		return self;
	}
	internal static unsafe NativeInterop.VectorBoolConstIterator* PreIncrementVectorBoolConstIterator(NativeInterop.VectorBoolConstIterator* self)
	{
		IncrementVectorBoolIterator(self);
		return self;
	}
	internal static unsafe NativeInterop.VectorBoolConstIterator* PreDecrementVectorBoolConstIterator(NativeInterop.VectorBoolConstIterator* self)
	{
		DecrementVectorBoolIterator(self);
		return self;
	}
	/// <summary>
	/// Reaches the char allocator by viewing the vector as its allocator pair and then casting that
	/// pair.
	/// </summary>
	internal static unsafe NativeInterop.CharAllocator* CastToCharAllocatorFromCharVector(NativeInterop.CharVector* self)
	{
		return CastToCharAllocator((NativeInterop.CharAllocatorPair*) self);
	}
	/// <summary>
	/// Frees _Count entries of 80 bytes each through DeallocateRawBytes. For example, 2 entries
	/// free 160 bytes. The allocator is not read.
	/// </summary>
	internal static unsafe void DeallocateJsonObjectTreeNodes(NativeInterop.JsonObjectNodeAllocator* self, NativeInterop.JsonObjectNode* _Ptr, ulong _Count)
	{
		DeallocateRawBytes(_Ptr, _Count * 80ul);
	}
	internal static unsafe NativeInterop.CharAllocator* CastToCharAllocator(NativeInterop.CharAllocatorPair* self)
	{
		return (NativeInterop.CharAllocator*) self;
	}
	/// <summary>
	/// Returns self without reading or storing the ValueId deleter.
	/// </summary>
	internal static unsafe NativeInterop.IValueDeleter* PassIValueDeleterWithValueIdDeleter(NativeInterop.IValueDeleter* self, NativeInterop.ValueIdDeleter* value)
	{
		return self;
	}
	/// <summary>
	/// Returns self and ignores the PropertySingle deleter.
	/// </summary>
	internal static unsafe NativeInterop.IPropertyDeleter* PassIPropertyDeleterWithPropertySingleDeleter(NativeInterop.IPropertyDeleter* self, NativeInterop.PropertySingleDeleter* value)
	{
		return self;
	}
	/// <summary>
	/// The body is empty, so the copy changes nothing in self.
	/// </summary>
	internal static unsafe void NoOpAwnCopy(NativeInterop.awn* self, NativeInterop.azh* _Source)
	{
	}
	internal static unsafe nlohmann.detail.value_t* PassValueTypePointer(nlohmann.detail.value_t* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void** PassVoidHandle(void** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe double* PassDoublePointer(double* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Passes lts, the target JSON value and the double pointer to ToJsonDouble, which does the
	/// conversion.
	/// </summary>
	internal static unsafe void SetJsonDouble(nlohmann.BasicJson* j, double* val)
	{
		var value = PassDoublePointer(val);
		ToJsonDouble(lts, j, value);
	}
	internal static unsafe NativeInterop.Utf16StringOptionalLayer2* EmplaceUtf16StringOptionalLayer2(NativeInterop.Utf16StringOptionalLayer2* self, NativeInterop.in_place_t tag, ATF.UTF16String* value)
	{
		ConstructOptionalUtf16String((NativeInterop.Utf16StringOptionalLayer3*) self, tag, value);

		return self;
	}
	internal static unsafe long* PassLongPointer(long* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Forwards the signed 64-bit value to ToJsonSigned together with lts and the target.
	/// </summary>
	internal static unsafe void SetJsonSigned(nlohmann.BasicJson* j, long* val)
	{
		var value = PassLongPointer(val);
		ToJsonSigned(lts, j, value);
	}
	internal static unsafe NativeInterop.StdString* PassStdStringArg(NativeInterop.StdString* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Converts a StdString into j through ToJsonString. SetJsonStringFromStdString uses
	/// ToJsonStringAlt instead.
	/// </summary>
	internal static unsafe void SetJsonString(nlohmann.BasicJson* j, NativeInterop.StdString* val)
	{
		var value = PassStdStringArg(val);
		ToJsonString(lts, j, value);
	}
	/// <summary>
	/// The bool pointer goes through ForwardBoolPointer before ToJsonBool.
	/// </summary>
	internal static unsafe void SetJsonBool(nlohmann.BasicJson* j, bool* val)
	{
		var value = ForwardBoolPointer(val);
		ToJsonBool(lts, j, value);
	}
	/// <summary>
	/// Layer 2 of the monostate chain. It hands the same address to EmplaceMonostateAlternative on
	/// layer 3.
	/// </summary>
	internal static unsafe NativeInterop.PropertyVariantLayer2* EmplacePropertyVariantBaseMonostate(NativeInterop.PropertyVariantLayer2* self, NativeInterop.InPlaceIndex0 tag, NativeInterop.monostate* value)
	{
		EmplaceMonostateAlternative((NativeInterop.PropertyVariantLayer3*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.PropertyVariantLayer2* EmplacePropertyVariantBaseValueJson(NativeInterop.PropertyVariantLayer2* self, NativeInterop.akl tag, NativeInterop.ValueJsonPtr* value)
	{
		EmplaceValueJsonAlternative((NativeInterop.PropertyVariantLayer3*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.PropertyVariantLayer2* EmplacePropertyVariantBaseDelayedProperty(NativeInterop.PropertyVariantLayer2* self, NativeInterop.InPlaceIndex2 tag, NativeInterop.DelayedPropertyPtr* value)
	{
		EmplaceDelayedPropertyAlternative((NativeInterop.PropertyVariantLayer3*) self, tag, value);

		return self;
	}
	/// <summary>
	/// Layer 2 of the ParametersId chain. ConstructOptionalParametersIdInPlace does the
	/// construction.
	/// </summary>
	internal static unsafe NativeInterop.ParametersIdOptionalLayer2* EmplaceOptionalParametersIdLayer2(NativeInterop.ParametersIdOptionalLayer2* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPParametersId* value)
	{
		ConstructOptionalParametersIdInPlace((NativeInterop.ParametersIdOptionalLayer3*) self, tag, value);

		return self;
	}
	internal static unsafe void SetJsonStringFromStdString(nlohmann.BasicJson* j, NativeInterop.StdString* val)
	{
		var value = PassStdStringPointer(val);
		ToJsonStringAlt(lts, j, value);
	}
	/// <summary>
	/// Calls GetJsonStringImplPtr with a second argument of 0 and returns the StdString pointer it
	/// gives back.
	/// </summary>
	internal static unsafe NativeInterop.StdString* GetJsonString(nlohmann.BasicJson* self)
	{
		return GetJsonStringImplPtr(self, 0L);
	}
	internal static unsafe nlohmann.detail.ari* PassAriPointer(nlohmann.detail.ari* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Adds the variant's index plus one to the running total. For example, a total of 5 and an
	/// index of 2 give 8, so even index 0 adds 1.
	/// </summary>
	internal static unsafe ulong AccumulatePropertyVariantOffset(ulong _Acc, NativeInterop.PropertyVariant* _First)
	{
		_Acc = _Acc + (GetPropertyVariantIndex((NativeInterop.PropertyVariantBase*) _First) + 1ul);
		return PassUlong(_Acc);
	}
	/// <summary>
	/// Dispatches on the variant index: 0 is monostate, 1 is the value, 2 is the delayed property
	/// and 3 is ValueJson. Any other index returns false without calling a validator.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValidateByIndex(ulong _Idx, Detail.PropertyVariantValidation.__l2.ValueValidator* _Obj, NativeInterop.PropertyVariant* value)
	{
		switch (_Idx) {
			case 0ul:
				return ValidateMonostateAlternative(_Obj, value);
			case 1ul:
				return ValidateValueAlternative(_Obj, value);
			case 2ul:
				return ValidateDelayedPropertyAlternative(_Obj, value);
			case 3ul:
				return ValidateValueJsonAlternative(_Obj, value);
			default:
				return false;
		}
	}
	internal static unsafe ATF.PropertySchema** PassPropertySchemaHandle(ATF.PropertySchema** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Copies the schema pointer from the handle into self's first 8 bytes.
	/// ForwardPropertySchemaHandle supplies the handle.
	/// </summary>
	internal static unsafe NativeInterop.PropertySchemaPtrPair* InitializePropertySchemaPtr(NativeInterop.PropertySchemaPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.PropertySchema** schema)
	{
		*(long*) self = *(long*) ForwardPropertySchemaHandle(schema);

		return self;
	}
	internal static unsafe Detail.SingleParameter** PassSingleParameterHandle(Detail.SingleParameter** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Stores the ValueJSON pointer read from the forwarded handle into self's first 8 bytes.
	/// </summary>
	internal static unsafe NativeInterop.ValueJsonPtrPair* InitializeValueJsonPtr(NativeInterop.ValueJsonPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.ValueJSON** value)
	{
		*(long*) self = *(long*) ForwardValueJsonHandle(value);

		return self;
	}
	/// <summary>
	/// Stores the ValueId pointer from the forwarded handle. The source handle is left unchanged.
	/// </summary>
	internal static unsafe NativeInterop.ValueIdPtrPair* InitializeValueIdPtr(NativeInterop.ValueIdPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.ValueId** value)
	{
		*(long*) self = *(long*) ForwardValueIdHandle(value);

		return self;
	}
	internal static unsafe ATF.ValueId** PassValueIdHandle(ATF.ValueId** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe ATFRevitProducer.ATFPDelayedProperty.NameStrategy** PassNameStrategyHandle(ATFRevitProducer.ATFPDelayedProperty.NameStrategy** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** PassSchemaStrategyHandle(ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe ATFRevitProducer.ATFPDelayedProperty** PassDelayedPropertyHandle(ATFRevitProducer.ATFPDelayedProperty** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// The passed tag is ignored; a fresh default exact tag goes to the base. After that, the
	/// member is copy-constructed from _This_arg through IdentityParametersId.
	/// </summary>
	internal static unsafe NativeInterop.ParametersIdTuple* ConstructParametersIdTuple(NativeInterop.ParametersIdTuple* self, NativeInterop._Exact_args_t tag, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		NativeInterop._Exact_args_t exactTag = default;
		ForwardPairExact((NativeInterop.PairBase*) self, exactTag);
		CopyConstructParametersIdMember((NativeInterop.ParametersIdTupleVal*) self, IdentityParametersId(_This_arg));
		return self;
	}
	/// <summary>
	/// Copies only the first 4 bytes, read as an int, from the creation result into the slot.
	/// </summary>
	internal static unsafe NativeInterop.ParametersCreationResultSlot* AssignParametersCreationResult(NativeInterop.ParametersCreationResultSlot* self, Detail.ParametersConverter.CreationResult* _Arg)
	{
		*(int*) self = *(int*) PassCreationResultPointer(_Arg);

		return self;
	}
	internal static unsafe NativeInterop.PropertySinglePtrPair* InitializePropertySinglePtr(NativeInterop.PropertySinglePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.PropertySingle** property)
	{
		*(long*) self = *(long*) ForwardPropertySingleHandle(property);

		return self;
	}
	internal static unsafe ATF.PropertySingle** PassPropertySingleHandle(ATF.PropertySingle** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe ATF.IProperty** PassIPropertyHandle(ATF.IProperty** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Constructs the output adapter in a 16-byte slot at _Obj, bound to the given StdString.
	/// </summary>
	internal static unsafe void EmplaceOutputStringAdapter(nlohmann.detail.OutputStringAdapter* _Obj, NativeInterop.StdString* value)
	{
		ConstructOutputStringAdapter((nlohmann.detail.OutputStringAdapter*) PlacementNewSized(16ul, PassOutputStringAdapterPointer(_Obj)), PassStdStringPointer(value));
	}
	internal static unsafe NativeInterop.JsonArrayBackInserter* PassJsonArrayBackInserterArg(NativeInterop.JsonArrayBackInserter* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Copy-constructs value into the 16-byte slot at _Obj's address. Nothing is appended to any
	/// container here.
	/// </summary>
	internal static unsafe void AppendJsonNode(nlohmann.BasicJson* _Obj, nlohmann.BasicJson* value)
	{
		CopyConstructJson((nlohmann.BasicJson*) PlacementNewSized(16ul, (void*) AddressOfJson(_Obj)), PassJsonPointer(value));
	}
	/// <summary>
	/// Copy-constructs value at _Ptr, using 16 as the slot size. The allocator is not read.
	/// </summary>
	internal static unsafe void AppendJsonNodeAt(NativeInterop.JsonValueAllocator* allocator, nlohmann.BasicJson* _Ptr, nlohmann.BasicJson* value)
	{
		CopyConstructJson((nlohmann.BasicJson*) PlacementNewSized(16ul, _Ptr), PassJsonPointer(value));
	}
	/// <summary>
	/// Calls FreeJsonObjectEntryBlock with flags 0. The entry is destroyed, but the 48-byte block
	/// is not passed to delete.
	/// </summary>
	internal static unsafe void ReleaseJsonObjectEntry(NativeInterop.JsonObjectNodeAllocator* allocator, NativeInterop.JsonObjectEntry* _Ptr)
	{
		FreeJsonObjectEntryBlock(_Ptr, 0u);
	}
	/// <summary>
	/// Builds a new StdString in the 32-byte slot at _Ptr from value's C string.
	/// </summary>
	internal static unsafe void AssignStdStringStorage(NativeInterop.JsonStringAllocator* allocator, NativeInterop.StdString* _Ptr, NativeInterop.StdString* value)
	{
		ConstructStdStringFromCString((NativeInterop.StdString*) PlacementNewSized(32ul, _Ptr), GetStdStringCStr(value));
	}
	/// <summary>
	/// Writes one byte at _Obj's address. The value is read through PassSBytePointer.
	/// </summary>
	internal static unsafe void AssignSByteStorage(sbyte* _Obj, sbyte* value)
	{
		*(sbyte*) PlacementNewSized(1ul, (void*) AddressOfChar(_Obj)) = *PassSBytePointer(value);
	}
	/// <summary>
	/// Stores one byte at _Ptr. The allocator is unused.
	/// </summary>
	internal static unsafe void AssignSByteAt(NativeInterop.CharAllocator* allocator, sbyte* _Ptr, sbyte* value)
	{
		*(sbyte*) PlacementNewSized(1ul, _Ptr) = *PassSBytePointer(value);
	}
	internal static unsafe NativeInterop.VectorBoolIterator* PassVectorBoolIteratorPointer(NativeInterop.VectorBoolIterator* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Reads the count through the pointer and allocates that many uint elements with
	/// AllocateUintElements.
	/// </summary>
	internal static unsafe uint* AllocateUintBuffer(NativeInterop.UintAllocator* _Al, ulong* _Count)
	{
		return AllocateUintElements(_Al, *_Count);
	}
	internal static unsafe uint* DereferenceUintIterator(uint** _It)
	{
		var @return = *_It;
		return @return;
	}
	internal static unsafe uint* PassUintPointer(uint* _Ptr)
	{
		var @return = _Ptr;
		return @return;
	}
	/// <summary>
	/// Returns the uint pointer stored in the slot, not the slot's address.
	/// </summary>
	internal static unsafe uint* PassUintHandle(uint** _Val)
	{
		var @return = *_Val;
		return @return;
	}
	internal static unsafe double* PassDoubleArg(double* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe ulong* PassULongArg(ulong* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe long* PassLongArg(long* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.JsonObjectIterator* PassJsonObjectIterator(NativeInterop.JsonObjectIterator* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.JsonObjectUncheckedIterator* PassJsonObjectIteratorPointer(NativeInterop.JsonObjectUncheckedIterator* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.CharAllocator* PassCharAllocatorArg(NativeInterop.CharAllocator* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.BasicJson** PassJsonHandleA(nlohmann.BasicJson** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.BasicJson** PassJsonHandleB(nlohmann.BasicJson** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Calls ybp with self and value's C string, then returns self.
	/// </summary>
	internal static unsafe NativeInterop.NativeBlock79* AssignAzrFromAqz(NativeInterop.NativeBlock79* self, NativeInterop.StdString* value)
	{
		ybp(self, GetStdStringCStr(value));
		return self;
	}
	/// <summary>
	/// The body is empty, so releasing any JsonRef handle range does nothing.
	/// </summary>
	internal static unsafe void ReleaseJsonRefRange(nlohmann.detail.JsonRef** _First, nlohmann.detail.JsonRef** _Last)
	{
	}
	internal static unsafe nlohmann.detail.JsonRef** PassJsonRefHandle(nlohmann.detail.JsonRef** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// The iterators are taken by value. CopyVectorBoolRange writes the resulting position into
	/// self, which is returned.
	/// </summary>
	internal static unsafe NativeInterop.VectorBoolIterator* CopyVectorBoolIteratorRange(NativeInterop.VectorBoolIterator* self, NativeInterop.VectorBoolIterator _First, NativeInterop.VectorBoolIterator _Last, NativeInterop.VectorBoolIterator _Dest)
	{
		CopyVectorBoolRange(self, _First, _Last, _Dest);
		return self;
	}
	internal static unsafe NativeInterop.JsonArrayVector* PassJsonArrayVectorArg(NativeInterop.JsonArrayVector* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Copy-constructs the array at _Ptr, using 24 as the slot size.
	/// </summary>
	internal static unsafe void CopyConstructJsonArrayAt(NativeInterop.JsonArrayAllocator* allocator, NativeInterop.JsonArrayVector* _Ptr, NativeInterop.JsonArrayVector* value)
	{
		CopyConstructJsonArray((NativeInterop.JsonArrayVector*) PlacementNewSized(24ul, _Ptr), PassJsonArrayVectorArg(value));
	}
	internal static unsafe NativeInterop.JsonObjectMap* PassJsonObjectMapArg(NativeInterop.JsonObjectMap* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// Copy-constructs the object map in a 16-byte slot at _Ptr from value.
	/// </summary>
	internal static unsafe void AssignJsonObjectNode(NativeInterop.JsonObjectAllocator* allocator, NativeInterop.JsonObjectMap* _Ptr, NativeInterop.JsonObjectMap* value)
	{
		CopyConstructJsonObject((NativeInterop.JsonObjectMap*) PlacementNewSized(16ul, _Ptr), PassJsonObjectMapArg(value));
	}
	internal static unsafe uint* PassUintArg(uint* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	/// <summary>
	/// The body is empty, so the node handle is left as it is.
	/// </summary>
	internal static unsafe void ReleaseJsonObjectNodeHandle(NativeInterop.JsonObjectNode** _Obj)
	{
	}
	/// <summary>
	/// Same exchange as SwapJsonObjectNodePointers, but the new value comes from an untyped slot.
	/// </summary>
	internal static unsafe NativeInterop.JsonObjectNode* SwapJsonObjectNodeWithVoid(NativeInterop.JsonObjectNode** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (NativeInterop.JsonObjectNode*) *_New_val;
		return old;
	}
	internal static unsafe sbyte* PassSByteArg(sbyte* _Ptr)
	{
		var @return = _Ptr;
		return @return;
	}
	internal static unsafe NativeInterop.StdStringVal* PassStringBufferPointer(NativeInterop.StdStringVal* _Val)
	{
		var @return = _Val;
		return @return;
	}
	/// <summary>
	/// The comparator is forwarded and the result dropped. The tree starts empty through
	/// ConstructEmptyJsonObjectTree, using the tag read from rest.
	/// </summary>
	internal static unsafe NativeInterop.JsonObjectLessPair* InitializeJsonObjectMapFromComparator(NativeInterop.JsonObjectLessPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.JsonObjectKeyLess* _Val1, NativeInterop._Zero_then_variadic_args_t* rest)
	{
		ForwardJsonObjectKeyCompare(_Val1);
		ConstructEmptyJsonObjectTree((NativeInterop.JsonObjectNodeAllocatorPair*) self, *ForwardZeroArgs(rest));
		return self;
	}
	/// <summary>
	/// Sets up the holder as a pointer pair. ResetNewJsonArrayHolder tears it down.
	/// </summary>
	internal static unsafe NativeInterop.NewJsonArrayHolder* InitNewJsonArrayHolder(NativeInterop.NewJsonArrayHolder* self)
	{
		ConstructNewJsonArrayHolder((NativeInterop.JsonArrayCreatePtrPair*) self);
		return self;
	}
	/// <summary>
	/// The entry is destroyed on every call. When bit 0 of flags is set, the 48-byte block is also
	/// passed to delete. For example, flags 1 destroys and frees, while flags 0 or 2 only destroys.
	/// The same address is returned in both cases.
	/// </summary>
	internal static unsafe void* FreeJsonObjectEntryBlock(NativeInterop.JsonObjectEntry* self, uint flags)
	{
		DestroyJsonObjectEntry(self);
		if ((flags & 1u) != 0u) {
			delete(self, 48ul);
		}
		return self;
	}
}
