using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe NativeInterop.atw* ZeroInitializeSingleParameterPtr(NativeInterop.atw* self, NativeInterop._Zero_then_variadic_args_t tag)
	{
		*(long*) self = 0L;

		return self;
	}
	internal static unsafe NativeInterop.atw* InitializeSingleParameterPtrFromParameter(NativeInterop.atw* self, NativeInterop._Zero_then_variadic_args_t tag, Detail.SingleParameter** parameter)
	{
		*(long*) self = *(long*) PassSingleParameterHandle(parameter);

		return self;
	}
	internal static unsafe bool* PassBoolPointer(bool* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.atk* EmplaceBoolOptionalLayer(NativeInterop.atk* self, NativeInterop.in_place_t tag, bool* value)
	{
		ConstructOptionalBool((NativeInterop.auj*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.ars* EmplaceUtf16StringOptionalLayer1(NativeInterop.ars* self, NativeInterop.in_place_t tag, ATF.UTF16String* value)
	{
		EmplaceUtf16StringOptionalLayer2((NativeInterop.art*) self, tag, value);

		return self;
	}
	internal static unsafe sbyte* PassSBytePointer(sbyte* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.arh* CreateValueFromInt(NativeInterop.SlotRecordI* self, int* value)
	{
		nlohmann.arh* result;
		var created = EmplaceBackJsonInt(self, PassIntPointer(value));
		result = created;
		return result;
	}
	internal static unsafe NativeInterop.ark* EmplacePropertyVariantMonostate(NativeInterop.ark* self, NativeInterop.ql tag, NativeInterop.monostate* value)
	{
		EmplacePropertyVariantBaseMonostate((NativeInterop.arl*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.ark* EmplacePropertyVariantValueJson(NativeInterop.ark* self, NativeInterop.akl tag, NativeInterop.NativeBlock84* value)
	{
		EmplacePropertyVariantBaseValueJson((NativeInterop.arl*) self, tag, value);

		return self;
	}
	internal static unsafe ATF.ValueIdTypeEnum* PassValueIdTypePointer(ATF.ValueIdTypeEnum* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.att* PassValueIdDeleterPointer(NativeInterop.att* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.aga* InitializeIValuePtrWithValueId(NativeInterop.aga* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.att* _Val1, ATF.ValueId** valueId)
	{
		PassIValueDeleterWithValueIdDeleter((NativeInterop.agb*) self, PassValueIdDeleterPointer(_Val1));
		*(long*) self = *(long*) PassValueIdHandle(valueId);

		return self;
	}
	internal static unsafe NativeInterop.age* InitializeNameStrategyPtr(NativeInterop.age* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty.NameStrategy** strategy)
	{
		*(long*) self = *(long*) PassNameStrategyHandle(strategy);

		return self;
	}
	internal static unsafe NativeInterop.agc* InitializeSchemaStrategyPtr(NativeInterop.agc* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** strategy)
	{
		*(long*) self = *(long*) PassSchemaStrategyHandle(strategy);

		return self;
	}
	internal static unsafe NativeInterop.afq* InitializeDelayedPropertyPtr(NativeInterop.afq* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty** property)
	{
		*(long*) self = *(long*) PassDelayedPropertyHandle(property);

		return self;
	}
	internal static unsafe NativeInterop.ark* EmplacePropertyVariantDelayedProperty(NativeInterop.ark* self, NativeInterop.aqg tag, NativeInterop.NativeBlock96* value)
	{
		EmplacePropertyVariantBaseDelayedProperty((NativeInterop.arl*) self, tag, value);

		return self;
	}
	internal static unsafe Detail.ParametersConverter.CreationResult* PassCreationResultPointer(Detail.ParametersConverter.CreationResult* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.tr* EmplaceOptionalParametersIdLayer1(NativeInterop.tr* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPParametersId* value)
	{
		EmplaceOptionalParametersIdLayer2((NativeInterop.ts*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.atr* PassPropertySingleDeleterPointer(NativeInterop.atr* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.anu* InitializeIPropertyPtrWithPropertySingle(NativeInterop.anu* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.atr* _Val1, ATF.PropertySingle** property)
	{
		PassIPropertyDeleterWithPropertySingleDeleter((NativeInterop.anv*) self, PassPropertySingleDeleterPointer(_Val1));
		*(long*) self = *(long*) PassPropertySingleHandle(property);

		return self;
	}
	internal static unsafe NativeInterop.anv* PassIPropertyDeleterPointer(NativeInterop.anv* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.anu* InitializeIPropertyPtrWithIProperty(NativeInterop.anu* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.anv* _Val1, ATF.IProperty** property)
	{
		PassIPropertyDeleterPointer(_Val1);
		*(long*) self = *(long*) PassIPropertyHandle(property);

		return self;
	}
	internal static unsafe NativeInterop.aqz* PassStdStringPointer(NativeInterop.aqz* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.detail.auy* PassOutputStringAdapterPointer(nlohmann.detail.auy* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static unsafe NativeInterop.NativeBlock64* PassAuzPointer(NativeInterop.NativeBlock64* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void ReleaseJsonArrayIteratorRange(NativeInterop.app* _First, NativeInterop.app* _Last)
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
	internal static unsafe nlohmann.arh* AllocateJsonArrayFromCount(NativeInterop.avk* _Al, ulong* _Count)
	{
		return AllocateJsonNodes(_Al, *_Count);
	}
	internal static unsafe nlohmann.arh* DereferenceJsonIterator(nlohmann.arh** _It)
	{
		var @return = *_It;
		return @return;
	}
	internal static unsafe nlohmann.arh* PassJsonPointer(nlohmann.arh* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.NativeRecord80Byte97* SwapAvfPointers(NativeInterop.NativeRecord80Byte97** _Val, NativeInterop.NativeRecord80Byte97** _New_val)
	{
		var old = *_Val;
		*_Val = *_New_val;
		return old;
	}
	internal static unsafe void DeallocateJsonObjectNode(NativeInterop.auv* allocator, NativeInterop.auw* _Ptr)
	{
		xqr((NativeInterop.auw*) PlacementNewSized(16ul, _Ptr));
	}
	internal static unsafe void DeallocateAulNode(NativeInterop.aut* allocator, NativeInterop.SlotRecordI* _Ptr)
	{
		wsd((NativeInterop.SlotRecordI*) PlacementNewSized(24ul, _Ptr));
	}
	internal static unsafe a.fn* PassFnPointer(a.fn* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void AssignStdStringFromChars(NativeInterop.avc* allocator, NativeInterop.aqz* _Ptr, a.fn* value)
	{
		ConstructStdStringFromCString((NativeInterop.aqz*) PlacementNewSized(32ul, _Ptr), (sbyte*) PassFnPointer(value));
	}
	internal static unsafe NativeInterop.avo* PassCharAllocatorPointer(NativeInterop.avo* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.awd* PassUintAllocatorPointer(NativeInterop.awd* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void ReleaseVectorBoolIteratorRange(NativeInterop.aqd* _First, NativeInterop.aqd* _Last)
	{
	}
	internal static unsafe NativeInterop.SlotRecordI* SwapAulPointers(NativeInterop.SlotRecordI** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (NativeInterop.SlotRecordI*) *_New_val;
		return old;
	}
	internal static unsafe NativeInterop.auw* SwapJsonObjectMapPointers(NativeInterop.auw** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (NativeInterop.auw*) *_New_val;
		return old;
	}
	internal static unsafe nlohmann.arh* CreateJsonFromValueType(NativeInterop.SlotRecordI* self, nlohmann.detail.value_t* value)
	{
		return EmplaceBackJsonOfType(self, PassValueTypePointer(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromString(NativeInterop.SlotRecordI* self, NativeInterop.aqz* value)
	{
		return EmplaceBackJsonString(self, PassStdStringPointer(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromDouble(NativeInterop.SlotRecordI* self, double* value)
	{
		return EmplaceBackJsonDouble(self, PassDoubleArg(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromUnsigned(NativeInterop.SlotRecordI* self, ulong* value)
	{
		return EmplaceBackJsonUnsigned(self, PassULongArg(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromSigned(NativeInterop.SlotRecordI* self, long* value)
	{
		return EmplaceBackJsonSigned(self, PassLongArg(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromBool(NativeInterop.SlotRecordI* self, bool* value)
	{
		return EmplaceBackJsonBool(self, PassBoolPointer(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromNull(NativeInterop.SlotRecordI* self, void** value)
	{
		return EmplaceBackJsonNull(self, PassVoidHandle(value));
	}
	internal static unsafe NativeInterop.SlotRecordI* PassAulPointer(NativeInterop.SlotRecordI* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static ulong ComputeAllocationSize2(ulong _Count)
	{
		if (_Count > 768614336404564650ul) {
			ThrowBadArrayNewLength();
		}
		return _Count * 24ul;
	}
	internal static unsafe ATF.PropertySingle* SwapPropertySinglePointers(ATF.PropertySingle** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (ATF.PropertySingle*) *_New_val;
		return old;
	}
	internal static unsafe ATF.ValueId* SwapValueIdPointers(ATF.ValueId** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (ATF.ValueId*) *_New_val;
		return old;
	}
	internal static unsafe nlohmann.arh* PassJsonNodePointer(nlohmann.arh* _Ptr)
	{
		var @return = _Ptr;
		return @return;
	}
	internal static unsafe NativeInterop.aum* AdvanceJsonObjectIterator(NativeInterop.aum* self, NativeInterop.NativeRecord8Byte81* _It, int _Off)
	{
		CopyIteratorToJsonObjectIterator(_It, self);
		for (int i = 0; i < _Off; ++i)
			IncrementTreeIterator((NativeInterop.aqx*) self);
		return self;
	}
	internal static unsafe void OffsetJsonArrayIterator(NativeInterop.app* _Where, int _Off)
	{
		OffsetJsonArrayIteratorByLong(_Where, _Off);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool BytesEqual(sbyte* _Left, ulong _Left_size, sbyte* _Right, ulong _Right_size)
	{
		return _Left_size == _Right_size && CompareChars(_Left, _Right, _Left_size) == 0;
	}
	internal static unsafe NativeInterop.awt* InitializeStdStringPairFromCharAllocator(NativeInterop.awt* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.avo* _Val1)
	{
		PassCharAllocatorArg(_Val1);
		InitEmptyStdString((NativeInterop.awb*) self);

		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AlwaysEqual(NativeInterop.avo* _Lhs, NativeInterop.avo* _Rhs)
	{
		return true;
	}
	internal static unsafe nlohmann.arh** PassJsonNodeHandle(nlohmann.arh** _Ptr)
	{
		var @return = _Ptr;
		return @return;
	}
	internal static unsafe void NoOpJsonNodeRelease(NativeInterop.avs* allocator, nlohmann.arh** _Ptr)
	{
	}
	internal static unsafe nlohmann.arh** PassJsonNodeHandleArg(nlohmann.arh** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe int* PassIntPointer(int* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.detail.atl.parse_event_t* PassParseEventPointer(nlohmann.detail.atl.parse_event_t* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.arh* PassJsonNodeArg(nlohmann.arh* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.detail.ayc* DereferenceJsonRefIterator(nlohmann.detail.ayc** _It)
	{
		var @return = *_It;
		return @return;
	}
	internal static unsafe void ReleaseJsonArrayStorage(nlohmann.aym* self, NativeInterop.SlotRecordI* @object)
	{
		DeallocateJsonArrays((NativeInterop.aut*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.aym* AssignJsonArrayStorage(nlohmann.aym* self, NativeInterop.aut* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe void ReleaseJsonArrayStorage(nlohmann.ea.__l2.ayn* self, NativeInterop.SlotRecordI* @object)
	{
		DeallocateJsonArrays((NativeInterop.aut*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.ea.__l2.ayn* AssignJsonArrayStorage(nlohmann.ea.__l2.ayn* self, NativeInterop.aut* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe void ReleaseJsonObjectStorage(nlohmann.ayo* self, NativeInterop.auw* @object)
	{
		DeallocateJsonObjects((NativeInterop.auv*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.ayo* AssignJsonObjectStorage(nlohmann.ayo* self, NativeInterop.auv* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe void ReleaseJsonStringStorage(nlohmann.dx.__l2.ayp* self, NativeInterop.aqz* @object)
	{
		DeallocateJsonStrings((NativeInterop.avc*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.dx.__l2.ayp* AssignJsonStringStorage(nlohmann.dx.__l2.ayp* self, NativeInterop.avc* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe NativeInterop.axu* PassAxuPointer(NativeInterop.axu* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static unsafe uint* CopyUintRange(uint* _First, uint* _Last, uint* _Dest)
	{
		return MemmoveUintRange(_First, _Last, _Dest);
	}
	internal static unsafe void ResetAyy(NativeInterop.NativeBlock62* self)
	{
		DestroyNewJsonArrayHolder((NativeInterop.aze*) self);
	}
	internal static unsafe NativeInterop.awz* AssignBitset(NativeInterop.awz* self, NativeInterop.awz* _Right)
	{
		return SetBitsFlag(self, IsBitsetReferenceSet(_Right));
	}
	internal static unsafe NativeInterop.aqd* PreIncrementVectorBoolIterator(NativeInterop.aqd* self)
	{
		PreIncrementVectorBoolConstIterator((NativeInterop.apt*) self);
		return self;
	}
	internal static unsafe NativeInterop.aqd* PreDecrementVectorBoolIterator(NativeInterop.aqd* self)
	{
		PreDecrementVectorBoolConstIterator((NativeInterop.apt*) self);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualVectorBoolConstIterator(NativeInterop.apt* self, NativeInterop.apt* _Right)
	{
		return !IsVectorBoolIteratorEqual(self, _Right);
	}
	internal static unsafe NativeInterop.aum* PreIncrementJsonObjectIterator(NativeInterop.aum* self)
	{
		IncrementTreeIteratorAlt((NativeInterop.aqx*) self);
		return self;
	}
	internal static unsafe NativeInterop.apo* PassJsonArrayBackInserterPointer(NativeInterop.apo* self)
	{
		var @return = self;
		return @return;
	}
	internal static unsafe NativeInterop.apo* PassJsonArrayBackInserterPointerAlt(NativeInterop.apo* self)
	{
		var @return = self;
		return @return;
	}
	internal static unsafe NativeInterop.apo* AssignBackInserterFromJson(NativeInterop.apo* self, nlohmann.arh* _Val)
	{
		long target = *(long*) self;
		var converted = ForwardJsonRvalue(_Val);
		PushBackJsonArrayValue((NativeInterop.SlotRecordI*) target, converted);
		return self;
	}
	internal static unsafe NativeInterop.app* OffsetJsonArrayIteratorByLong(NativeInterop.app* self, long _Off)
	{
		AdvanceJsonArrayConstIterator((NativeInterop.aqv*) self, _Off);
		return self;
	}
	internal static unsafe ulong ComputeAulGrowth(NativeInterop.SlotRecordI* self, ulong _Newsize)
	{
		ulong oldCapacity = GetJsonArrayCapacity(self);
		ulong maxSize = GetJsonArrayMaxSize(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	internal static unsafe NativeInterop.aum* CopyIteratorToJsonObjectIterator(NativeInterop.NativeRecord8Byte81* self, NativeInterop.aum* result)
	{
		var container = NullContainerBase((NativeInterop._Iterator_base0*) self);
		long pointer = *(long*) self;
		ConstructJsonObjectUncheckedIterator(result, (NativeInterop.NativeRecord80Byte97*) pointer, (NativeInterop.avg*) container);
		return result;
	}
	internal static unsafe nlohmann.arh* AllocateJsonNodes(NativeInterop.avk* self, ulong _Count)
	{
		return (nlohmann.arh*) AllocateBytesChecked(ComputeFileChildByteSize(_Count));
	}
	internal static unsafe ulong ComputeAucGrowth(NativeInterop.SlotRecordF* self, ulong _Newsize)
	{
		ulong oldCapacity = GetCharVectorCapacity(self);
		ulong maxSize = GetCharVectorMaxSize(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	internal static unsafe ulong ComputeAvyGrowth(NativeInterop.SlotRecordN* self, ulong _Newsize)
	{
		ulong oldCapacity = GetUintVectorCapacity(self);
		ulong maxSize = GetUintVectorMaxSize(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	internal static unsafe NativeInterop.et* ConvertStdStringToIterator(NativeInterop.aqz* self, NativeInterop.et* result)
	{
		var buffer = PassStringBufferPointer((NativeInterop.awb*) self);
		sbyte* data = PassSByteArg(GetBufferPointer((NativeInterop.awb*) self));
		InitStringIterator(result, data, (NativeInterop._Container_base0*) buffer);
		return result;
	}
	internal static unsafe void ResetAyz(NativeInterop.NativeRecord16Byte129* self)
	{
		DestroyNewJsonObjectHolder((NativeInterop.ayx*) self);
	}
	internal static unsafe nlohmann.dx.__l2.ayp* CastToBinaryPointer(NativeInterop.aza* self)
	{
		return (nlohmann.dx.__l2.ayp*) self;
	}
	internal static unsafe nlohmann.ayo* CastToJsonStringPointer(NativeInterop.azb* self)
	{
		return (nlohmann.ayo*) self;
	}
	internal static unsafe nlohmann.ea.__l2.ayn* CastToJsonArrayPointer(NativeInterop.azc* self)
	{
		return (nlohmann.ea.__l2.ayn*) self;
	}
	internal static unsafe nlohmann.aym* CastToJsonObjectPointer(NativeInterop.azd* self)
	{
		return (nlohmann.aym*) self;
	}
	internal static unsafe NativeInterop.awz* SetBitsFlag(NativeInterop.awz* self, [MarshalAs(UnmanagedType.U1)] bool _Val)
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
	internal static unsafe NativeInterop.apt* PreIncrementVectorBoolConstIterator(NativeInterop.apt* self)
	{
		IncrementVectorBoolIterator(self);
		return self;
	}
	internal static unsafe NativeInterop.apt* PreDecrementVectorBoolConstIterator(NativeInterop.apt* self)
	{
		DecrementVectorBoolIterator(self);
		return self;
	}
	internal static unsafe NativeInterop.avo* CastToCharAllocatorFromCharVector(NativeInterop.SlotRecordF* self)
	{
		return CastToCharAllocator((NativeInterop.avx*) self);
	}
	internal static unsafe void DeallocateAvfRange(NativeInterop.avl* self, NativeInterop.NativeRecord80Byte97* _Ptr, ulong _Count)
	{
		DeallocateRawBytes(_Ptr, _Count * 80ul);
	}
	internal static unsafe NativeInterop.avo* CastToCharAllocator(NativeInterop.avx* self)
	{
		return (NativeInterop.avo*) self;
	}
	internal static unsafe NativeInterop.agb* PassIValueDeleterWithValueIdDeleter(NativeInterop.agb* self, NativeInterop.att* value)
	{
		return self;
	}
	internal static unsafe NativeInterop.anv* PassIPropertyDeleterWithPropertySingleDeleter(NativeInterop.anv* self, NativeInterop.atr* value)
	{
		return self;
	}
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
	internal static unsafe void SetJsonDouble(nlohmann.arh* j, double* val)
	{
		var value = PassDoublePointer(val);
		ToJsonDouble(lts, j, value);
	}
	internal static unsafe NativeInterop.art* EmplaceUtf16StringOptionalLayer2(NativeInterop.art* self, NativeInterop.in_place_t tag, ATF.UTF16String* value)
	{
		ConstructOptionalUtf16String((NativeInterop.aru*) self, tag, value);

		return self;
	}
	internal static unsafe long* PassLongPointer(long* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void SetJsonSigned(nlohmann.arh* j, long* val)
	{
		var value = PassLongPointer(val);
		ToJsonSigned(lts, j, value);
	}
	internal static unsafe NativeInterop.aqz* PassStdStringArg(NativeInterop.aqz* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void SetJsonString(nlohmann.arh* j, NativeInterop.aqz* val)
	{
		var value = PassStdStringArg(val);
		ToJsonString(lts, j, value);
	}
	internal static unsafe void SetJsonBool(nlohmann.arh* j, bool* val)
	{
		var value = ForwardBoolPointer(val);
		ToJsonBool(lts, j, value);
	}
	internal static unsafe NativeInterop.arl* EmplacePropertyVariantBaseMonostate(NativeInterop.arl* self, NativeInterop.ql tag, NativeInterop.monostate* value)
	{
		EmplaceMonostateAlternative((NativeInterop.arm*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.arl* EmplacePropertyVariantBaseValueJson(NativeInterop.arl* self, NativeInterop.akl tag, NativeInterop.NativeBlock84* value)
	{
		EmplaceValueJsonAlternative((NativeInterop.arm*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.arl* EmplacePropertyVariantBaseDelayedProperty(NativeInterop.arl* self, NativeInterop.aqg tag, NativeInterop.NativeBlock96* value)
	{
		EmplaceDelayedPropertyAlternative((NativeInterop.arm*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.ts* EmplaceOptionalParametersIdLayer2(NativeInterop.ts* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPParametersId* value)
	{
		ConstructOptionalParametersIdInPlace((NativeInterop.tt*) self, tag, value);

		return self;
	}
	internal static unsafe void SetJsonStringFromStdString(nlohmann.arh* j, NativeInterop.aqz* val)
	{
		var value = PassStdStringPointer(val);
		ToJsonStringAlt(lts, j, value);
	}
	internal static unsafe NativeInterop.aqz* GetJsonString(nlohmann.arh* self)
	{
		return GetJsonStringImplPtr(self, 0L);
	}
	internal static unsafe nlohmann.detail.ari* PassAriPointer(nlohmann.detail.ari* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe ulong AccumulatePropertyVariantOffset(ulong _Acc, NativeInterop.arj* _First)
	{
		_Acc = _Acc + (GetPropertyVariantIndex((NativeInterop.ash*) _First) + 1ul);
		return PassUlong(_Acc);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValidateByIndex(ulong _Idx, Detail.dp.__l2.ValueValidator* _Obj, NativeInterop.arj* value)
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
	internal static unsafe NativeInterop.ans* InitializePropertySchemaPtr(NativeInterop.ans* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.PropertySchema** schema)
	{
		*(long*) self = *(long*) ForwardPropertySchemaHandle(schema);

		return self;
	}
	internal static unsafe Detail.SingleParameter** PassSingleParameterHandle(Detail.SingleParameter** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.atu* InitializeValueJsonPtr(NativeInterop.atu* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.ValueJSON** value)
	{
		*(long*) self = *(long*) ForwardValueJsonHandle(value);

		return self;
	}
	internal static unsafe NativeInterop.ats* InitializeValueIdPtr(NativeInterop.ats* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.ValueId** value)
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
	internal static unsafe NativeInterop.NativeBlock73* InitializeAryParametersId(NativeInterop.NativeBlock73* self, NativeInterop._Exact_args_t tag, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		NativeInterop._Exact_args_t exactTag = default;
		ForwardPairExact((NativeInterop.PairBase*) self, exactTag);
		CopyConstructParametersIdMember((NativeInterop.arz*) self, IdentityParametersId(_This_arg));
		return self;
	}
	internal static unsafe NativeInterop.azp* AssignAzpFromCreationResult(NativeInterop.azp* self, Detail.ParametersConverter.CreationResult* _Arg)
	{
		*(int*) self = *(int*) PassCreationResultPointer(_Arg);

		return self;
	}
	internal static unsafe NativeInterop.atq* InitializePropertySinglePtr(NativeInterop.atq* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.PropertySingle** property)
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
	internal static unsafe void EmplaceOutputStringAdapter(nlohmann.detail.auy* _Obj, NativeInterop.aqz* value)
	{
		ConstructOutputStringAdapter((nlohmann.detail.auy*) PlacementNewSized(16ul, PassOutputStringAdapterPointer(_Obj)), PassStdStringPointer(value));
	}
	internal static unsafe NativeInterop.apo* PassJsonArrayBackInserterArg(NativeInterop.apo* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void AppendJsonNode(nlohmann.arh* _Obj, nlohmann.arh* value)
	{
		CopyConstructJson((nlohmann.arh*) PlacementNewSized(16ul, (void*) AddressOfJson(_Obj)), PassJsonPointer(value));
	}
	internal static unsafe void AppendJsonNodeAt(NativeInterop.avk* allocator, nlohmann.arh* _Ptr, nlohmann.arh* value)
	{
		CopyConstructJson((nlohmann.arh*) PlacementNewSized(16ul, _Ptr), PassJsonPointer(value));
	}
	internal static unsafe void ReleaseAtzStorage(NativeInterop.avl* allocator, NativeInterop.NativeBlock45* _Ptr)
	{
		FreeAtzStorage(_Ptr, 0u);
	}
	internal static unsafe void AssignStdStringStorage(NativeInterop.avc* allocator, NativeInterop.aqz* _Ptr, NativeInterop.aqz* value)
	{
		ConstructStdStringFromCString((NativeInterop.aqz*) PlacementNewSized(32ul, _Ptr), GetStdStringCStr(value));
	}
	internal static unsafe void AssignSByteStorage(sbyte* _Obj, sbyte* value)
	{
		*(sbyte*) PlacementNewSized(1ul, (void*) AddressOfChar(_Obj)) = *PassSBytePointer(value);
	}
	internal static unsafe void AssignSByteAt(NativeInterop.avo* allocator, sbyte* _Ptr, sbyte* value)
	{
		*(sbyte*) PlacementNewSized(1ul, _Ptr) = *PassSBytePointer(value);
	}
	internal static unsafe NativeInterop.aqd* PassVectorBoolIteratorPointer(NativeInterop.aqd* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe uint* AllocateUintBuffer(NativeInterop.awd* _Al, ulong* _Count)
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
	internal static unsafe NativeInterop.NativeRecord8Byte81* PassAquPointer(NativeInterop.NativeRecord8Byte81* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.aum* PassJsonObjectIteratorPointer(NativeInterop.aum* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.avo* PassCharAllocatorArg(NativeInterop.avo* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.arh** PassJsonHandleA(nlohmann.arh** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.arh** PassJsonHandleB(nlohmann.arh** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.NativeBlock79* AssignAzrFromAqz(NativeInterop.NativeBlock79* self, NativeInterop.aqz* value)
	{
		ybp(self, GetStdStringCStr(value));
		return self;
	}
	internal static unsafe void ReleaseJsonRefRange(nlohmann.detail.ayc** _First, nlohmann.detail.ayc** _Last)
	{
	}
	internal static unsafe nlohmann.detail.ayc** PassJsonRefHandle(nlohmann.detail.ayc** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.aqd* CopyAqdRange(NativeInterop.aqd* self, NativeInterop.aqd _First, NativeInterop.aqd _Last, NativeInterop.aqd _Dest)
	{
		CopyVectorBoolRange(self, _First, _Last, _Dest);
		return self;
	}
	internal static unsafe NativeInterop.SlotRecordI* PassAulArg(NativeInterop.SlotRecordI* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void AssignAulNode(NativeInterop.aut* allocator, NativeInterop.SlotRecordI* _Ptr, NativeInterop.SlotRecordI* value)
	{
		wsd((NativeInterop.SlotRecordI*) PlacementNewSized(24ul, _Ptr), PassAulArg(value));
	}
	internal static unsafe NativeInterop.auw* PassJsonObjectMapArg(NativeInterop.auw* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void AssignJsonObjectNode(NativeInterop.auv* allocator, NativeInterop.auw* _Ptr, NativeInterop.auw* value)
	{
		xqr((NativeInterop.auw*) PlacementNewSized(16ul, _Ptr), PassJsonObjectMapArg(value));
	}
	internal static unsafe uint* PassUintArg(uint* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void ReleaseAvfHandle(NativeInterop.NativeRecord80Byte97** _Obj)
	{
	}
	internal static unsafe NativeInterop.NativeRecord80Byte97* SwapAvfWithVoid(NativeInterop.NativeRecord80Byte97** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (NativeInterop.NativeRecord80Byte97*) *_New_val;
		return old;
	}
	internal static unsafe sbyte* PassSByteArg(sbyte* _Ptr)
	{
		var @return = _Ptr;
		return @return;
	}
	internal static unsafe NativeInterop.awb* PassStringBufferPointer(NativeInterop.awb* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static unsafe NativeInterop.azs* InitializeJsonObjectMapFromComparator(NativeInterop.azs* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.azf* _Val1, NativeInterop._Zero_then_variadic_args_t* rest)
	{
		ForwardJsonObjectKeyCompare(_Val1);
		ConstructEmptyJsonObjectTree((NativeInterop.avu*) self, *ForwardZeroArgs(rest));
		return self;
	}
	internal static unsafe NativeInterop.NativeBlock62* PassAyyPointer(NativeInterop.NativeBlock62* self)
	{
		ConstructNewJsonArrayHolder((NativeInterop.aze*) self);
		return self;
	}
	internal static unsafe void* FreeAtzStorage(NativeInterop.NativeBlock45* self, uint flags)
	{
		DestroyJsonObjectEntry(self);
		if ((flags & 1u) != 0u) {
			delete(self, 48ul);
		}
		return self;
	}
}
