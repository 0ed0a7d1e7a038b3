// Parameter mapping module (Detail::ParametersConverter, Detail::ValueValidator): the std::map trees keyed by ATFPParametersId
// with their iterators and temporary nodes, the vector of std::unique_ptr<ATFPDelayedProperty>, the std::variant of property
// values (monostate, unique_ptr<ATF::IValue>, unique_ptr<ATFPDelayedProperty>, unique_ptr<ValueJSON>), optional parameter ids and nlohmann exceptions.
using System;
using System.Runtime.InteropServices;
using NativeInterop;

internal unsafe partial class Module1
{
	// MSVC tree node: _Left at 0, _Parent at 8, _Right at 16, _Color at 24, _Isnil at 25, the value from 32.
	// The sentinel (head) node links to itself, is black and nil.
	private static void* BuyTreeHeadNode(ulong nodeBytes)
	{
		// The whole node, value area included, is zeroed first. Then left, parent and right all
		// point at the node itself, so an empty tree's first and last positions are this one
		// sentinel.
		byte* head = (byte*)AllocateBytesChecked(nodeBytes);
		for (ulong i = 0; i < nodeBytes; ++i)
		{
			head[i] = 0;
		}
		*(long*)head = (long)head;
		*(long*)(head + 8) = (long)head;
		*(long*)(head + 16) = (long)head;
		// 1 marks the sentinel black.
		head[24] = 1;
		// 1 marks it nil, which is where tree walks stop.
		head[25] = 1;
		return head;
	}

	// std::_Tree_temp_node {allocator&, node*}: a node built but not linked; its pair<const ATFPParametersId, T> starts with
	// the key (a UTF8String at 32) and the node is given back.
	private static void ReleaseTreeTempNode(void* self, ulong nodeBytes)
	{
		// The node pointer is the second word, after the allocator reference at [0]. It is null
		// once the node has been handed to a tree, and then nothing is freed.
		byte* node = (byte*)*(long*)((byte*)self + 8);
		if (null != node)
		{
			ATF.UTF8String.Destroy((ATF.UTF8String*)(node + 32));
			// The size must be the node size it was bought with. The pointer is cleared afterwards
			// so that a second release frees nothing.
			DeallocateRawBytes(node, nodeBytes);
			*(long*)((byte*)self + 8) = 0L;
		}
	}

	// std::_Tree_val::_Tree_val(): the head sentinel of a tree of 72-byte nodes, no element.
	internal static void ConstructTreeVal72(Tree72Value* self)
	{
		*(long*)self = (long)BuyTreeHeadNode(72ul);
		*(ulong*)((byte*)self + 8) = 0ul;
	}

	// std::_Tree_val::_Tree_val(): the head sentinel of a tree of 56-byte nodes, no element.
	internal static void ConstructTreeVal56(Tree56Value* self)
	{
		*(long*)self = (long)BuyTreeHeadNode(56ul);
		*(ulong*)((byte*)self + 8) = 0ul;
	}

	// std::_Tree_val::_Tree_val(): the head sentinel of a tree of 64-byte nodes, no element.
	internal static void ConstructTreeVal64(Tree64Value* self)
	{
		*(long*)self = (long)BuyTreeHeadNode(64ul);
		*(ulong*)((byte*)self + 8) = 0ul;
	}

	// ~_Tree_temp_node of the 72-byte node tree.
	internal static void DestroyTreeTempNode72(Tree72TempNodeBase* self)
	{
		ReleaseTreeTempNode(self, 72ul);
	}

	// ~_Tree_temp_node of the 56-byte node tree.
	internal static void DestroyTreeTempNode56(Tree56TempNodeBase* self)
	{
		ReleaseTreeTempNode(self, 56ul);
	}

	// ~_Tree_temp_node of the 64-byte node tree.
	internal static void DestroyTreeTempNode64(Tree64TempNodeBase* self)
	{
		ReleaseTreeTempNode(self, 64ul);
	}

	// _Tree::_Swap_val: exchanges the head sentinels and the sizes of two trees (move assignment).
	internal static void SwapTreeVal(Tree72* self, Tree72* _Right)
	{
		// Only the heads and the sizes move. Each tree reaches its nodes through its head, so the
		// nodes themselves stay where they are.
		long head = *(long*)self;
		ulong size = *(ulong*)((byte*)self + 8);
		*(long*)self = *(long*)_Right;
		*(ulong*)((byte*)self + 8) = *(ulong*)((byte*)_Right + 8);
		*(long*)_Right = head;
		*(ulong*)((byte*)_Right + 8) = size;
	}

	// Swaps the key comparators of two trees: std::less<ATFPParametersId> holds no state, so there is nothing to exchange.
	internal static void SwapTreeComparators(ParametersIdLess* _Left, ParametersIdLess* _Right)
	{
	}

	// _Tree::_Get_scary(): the tree's value (head sentinel and size), which is the tree record itself.
	internal static NameSetTreeValue* GetTreeValueHead(NameSetTree* self)
	{
		// The tree value sits at offset 0 of the tree, so the cast is the whole conversion.
		return (NameSetTreeValue*)self;
	}

	// Tree iterator constructed on a node of the given tree value.
	internal static void EmplaceSetLink(NameSetIterator* self, NameSetNode* _Pnode, NameSetTreeValue* _Plist)
	{
		*(long*)self = (long)_Pnode;
		ReleaseIterator((_Iterator_base0*)self, (void*)_Plist);
	}

	// Tree iterator (64-byte nodes) constructed on a node.
	internal static void InitTree64ConstIterator(Tree64ConstIterator* self, Tree64Node* _Pnode, Tree64Value* _Plist)
	{
		InitPairIterator((Tree64UncheckedConstIterator*)self, _Pnode, _Plist);
	}

	// Tree iterator (56-byte nodes) constructed on a node.
	internal static void InitTree56ConstIterator(Tree56ConstIterator* self, Tree56Node* _Pnode, Tree56Value* _Plist)
	{
		InitNodeIterator((Tree56UncheckedConstIterator*)self, _Pnode, _Plist);
	}

	internal static Utf8StringLess* ForwardUtf8KeyCompareArg(Utf8StringLess* _Arg)
	{
		return _Arg;
	}

	// Bytes for _Count 56-byte nodes; more than the allocator's max_size cannot be allocated.
	internal static ulong GetAllocationBytes56(ulong _Count)
	{
		// 329406144173384850 nodes of 56 bytes come to 18446744073709551600 bytes, the largest
		// multiple of 56 that fits in a ulong. The product below therefore cannot overflow.
		if (_Count > MaxElementsTreeNodeAllocator56(null))
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 56ul;
	}

	// std::_Throw_bad_array_new_length.
	internal static void ThrowBadArrayNewLength()
	{
		ThrowBadArrayLength();
	}

	// std::vector<std::unique_ptr<ATFPDelayedProperty>>: {first, last, end}.
	internal static void ConstructEmptyDelayedPropertyVector(DelayedPropertyVectorValue* self)
	{
		*(long*)self = 0L;
		*(long*)((byte*)self + 8) = 0L;
		*(long*)((byte*)self + 16) = 0L;
	}

	// capacity()
	internal static ulong GetDelayedPropertyVectorCapacity(DelayedPropertyVector* self)
	{
		// Capacity is counted in 8-byte pointers. An end of storage 24 bytes past first gives 3.
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) / 8L);
	}

	// max_size()
	internal static ulong GetDelayedPropertyVectorMaxSize(DelayedPropertyVector* self)
	{
		// max_size is the smaller of the allocator's limit and long.MaxValue. The allocator's
		// 2305843009213693951 is the smaller one.
		ulong byAllocator = MaxCountDelayedPropertyVectorAllocator(GetDelayedPropertyVectorAllocator(self));
		ulong byDifference = (ulong)long.MaxValue;
		return byAllocator < byDifference ? byAllocator : byDifference;
	}

	// Constructs a unique_ptr<ATFPDelayedProperty> from another one, which gives its property up.
	internal static void MoveConstructDelayedPropertyPtr(DelayedPropertyPtr* self, DelayedPropertyPtr* _Right)
	{
		*(long*)self = *(long*)_Right;
		*(long*)_Right = 0L;
	}

	// std::variant<monostate, unique_ptr<IValue>, unique_ptr<ATFPDelayedProperty>, unique_ptr<ValueJSON>>: the alternative's
	// storage at 0, the index of the held alternative at k_variantIndexOffset (8).
	internal static void EmplaceMonostateAlternative(PropertyVariantLayer3* self, InPlaceIndex0 tag, monostate* value)
	{
		*(long*)self = 0L;
		*((byte*)self + 8) = 0;
	}

	// Emplaces alternative 3, the unique_ptr<ValueJSON>, taking the value over.
	internal static void EmplaceValueJsonAlternative(PropertyVariantLayer3* self, akl tag, ValueJsonPtr* value)
	{
		*(long*)self = *(long*)value;
		*(long*)value = 0L;
		*((byte*)self + 8) = 3;
	}

	// Emplaces alternative 2, the unique_ptr<ATFPDelayedProperty>, taking the property over.
	internal static void EmplaceDelayedPropertyAlternative(PropertyVariantLayer3* self, InPlaceIndex2 tag, DelayedPropertyPtr* value)
	{
		*(long*)self = *(long*)value;
		*(long*)value = 0L;
		*((byte*)self + 8) = 2;
	}

	// Destroys the held alternative.
	internal static void DestroyPropertyVariantAlternative(PropertyVariantDestroyLayer* self)
	{
		// Index 0, the monostate, owns nothing and needs no release.
		byte which = *((byte*)self + 8);
		if (1 == which)
		{
			ReleaseIValuePtr((NativeBlock86*)self);
		}
		else if (2 == which)
		{
			ReleaseIfSet((DelayedPropertyPtr*)self);
		}
		else if (3 == which)
		{
			DestroyValueJsonPtr((ValueJsonPtr*)self);
		}
		*(long*)self = 0L;
	}

	// Move assignment: the held alternative is destroyed and the other's is taken over.
	internal static void MoveAssignPropertyVariant(PropertyVariantLayer3* self, PropertyVariantLayer3* _Other)
	{
		// Without this check, the held alternative would be destroyed and then copied back from
		// the same storage.
		if (self == _Other)
		{
			return;
		}
		// The held alternative is released before the other's pointer is taken over. The other
		// keeps its index but is left with null storage, so only self owns the pointer.
		DestroyPropertyVariantAlternative((PropertyVariantDestroyLayer*)self);
		*(long*)self = *(long*)_Other;
		*((byte*)self + 8) = *((byte*)_Other + 8);
		*(long*)_Other = 0L;
	}

	// Visits of Detail::ValueValidator, one per alternative.
	internal static bool ValidateMonostateAlternative(Detail.PropertyVariantValidation.__l2.ValueValidator* _Obj, PropertyVariant* value)
	{
		// ValidateMonostate always answers false, so an empty variant never validates.
		return ValidateMonostate(_Obj, *GetMonostateFromPropertyVariantStorage((PropertyVariantStorage*)value));
	}

	internal static bool ValidateValueAlternative(Detail.PropertyVariantValidation.__l2.ValueValidator* _Obj, PropertyVariant* value)
	{
		return ValidateValue(_Obj, (IValuePtr*)value);
	}

	internal static bool ValidateDelayedPropertyAlternative(Detail.PropertyVariantValidation.__l2.ValueValidator* _Obj, PropertyVariant* value)
	{
		return ValidateDelayed(_Obj, (DelayedPropertyPtr*)value);
	}

	// A ValueJSON is valid when one was made.
	internal static bool ValidateValueJsonAlternative(Detail.PropertyVariantValidation.__l2.ValueValidator* _Obj, PropertyVariant* value)
	{
		// Only a null ValueJSON pointer is invalid.
		return 0L != *(long*)value;
	}

	// A value is valid when one was made.
	internal static bool IsValidValue(void* unused, IValuePtr* oIValue)
	{
		return 0L != *(long*)oIValue;
	}

	// A delayed property is valid when one was made.
	internal static bool IsValidDelayedProperty(void* unused, DelayedPropertyPtr* oDelayedProperty)
	{
		return 0L != *(long*)oDelayedProperty;
	}

	// Copy-constructs an ATFPParametersId (a UTF8String) at self.
	private static void CopyParametersIdInto(void* self, ATFRevitProducer.ATFPParametersId* source)
	{
		// The id is copied by way of a managed string: it is read out with ToString and then
		// constructed anew at self.
		ATF.UTF8String.Construct((ATF.UTF8String*)self, ATF.UTF8String.ToString((ATF.UTF8String*)source));
	}

	// std::optional<ATFPParametersId>: the id at 0, engaged flag at 16.
	internal static void ConstructOptionalParametersIdInPlace(ParametersIdOptionalLayer3* self, in_place_t tag, ATFRevitProducer.ATFPParametersId* value)
	{
		// The id takes 16 bytes, so the engaged flag follows at 16.
		CopyParametersIdInto(self, value);
		*((byte*)self + 16) = 1;
	}

	// The ATFPParametersId member of a pair, copied from the argument.
	internal static void CopyConstructParametersIdMember(ParametersIdTupleVal* self, ATFRevitProducer.ATFPParametersId* value)
	{
		CopyParametersIdInto(self, value);
	}

	// ~nlohmann::detail::exception: {vtable, std::exception data {what, owned} at 8, id at 24, std::runtime_error m at 32}.
	private static void FreeStdExceptionData(byte* data)
	{
		// The text is freed only when the owned flag at [8] is set and the pointer is non-null.
		// Both are cleared afterwards, so a second call frees nothing.
		if (0 != data[8] && 0L != *(long*)data)
		{
			delete((void*)*(long*)data);
		}
		*(long*)data = 0L;
		data[8] = 0;
	}

	internal static void DestroyJsonException(nlohmann.detail.exception* self)
	{
		// The runtime_error member's data (at 40, past its vtable at 32) is released before the
		// base exception's data at 8. This is the reverse of construction order.
		FreeStdExceptionData((byte*)self + 40);
		FreeStdExceptionData((byte*)self + 8);
	}

	// basic_json::get_ref<const string_t&>() of a string value.
	internal static StdString* GetJsonStringRef(nlohmann.BasicJson* self)
	{
		// Tag 3 is nlohmann's string type. Any other type throws, using the library's error 303
		// text.
		if (3 != *(byte*)self)
		{
			throw new InvalidOperationException("[json.exception.type_error.303] incompatible ReferenceType for get_ref");
		}
		// A string value keeps a pointer to its std::string at 8.
		return (StdString*)*(long*)((byte*)self + 8);
	}

	// A parent schema name is usable when it is not empty.
	internal static bool IsNonEmptySchemaName(StdString* schema)
	{
		return 0ul != StdStringSize(schema);
	}

	// Whether the schema of a parent-schema record is the tested one.
	internal static bool IsSameSchemaName(long schema, StdString* testSchema)
	{
		StdString* own = (StdString*)schema;
		if (null == own || null == testSchema)
		{
			// Two null names match each other. A single null name matches nothing.
			return own == testSchema;
		}
		// Otherwise both the lengths and the bytes must be equal.
		return BytesEqual(StdStringData(own), StdStringSize(own), StdStringData(testSchema), StdStringSize(testSchema));
	}
}
