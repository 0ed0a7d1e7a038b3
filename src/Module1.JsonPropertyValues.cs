using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe NativeInterop.atw* ZeroInitializeAtw(NativeInterop.atw* self, NativeInterop._Zero_then_variadic_args_t tag)
	{
		*(long*) self = 0L;

		return self;
	}
	internal static unsafe NativeInterop.atw* InitializeAtwFromParameter(NativeInterop.atw* self, NativeInterop._Zero_then_variadic_args_t tag, Detail.SingleParameter** parameter)
	{
		*(long*) self = *(long*) PassSingleParameterHandle(parameter);

		return self;
	}
	internal static unsafe bool* PassBoolPointer(bool* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.atk* EmplaceAtkBool(NativeInterop.atk* self, NativeInterop.in_place_t tag, bool* value)
	{
		xsh((NativeInterop.auj*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.ars* EmplaceArsUtf16String(NativeInterop.ars* self, NativeInterop.in_place_t tag, ATF.UTF16String* value)
	{
		EmplaceArtUtf16String((NativeInterop.art*) self, tag, value);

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
		var created = xth(self, PassIntPointer(value));
		result = created;
		return result;
	}
	internal static unsafe NativeInterop.ark* EmplaceArkMonostate(NativeInterop.ark* self, NativeInterop.ql tag, NativeInterop.monostate* value)
	{
		EmplaceArlMonostate((NativeInterop.arl*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.ark* EmplaceArkAsd(NativeInterop.ark* self, NativeInterop.akl tag, NativeInterop.NativeBlock84* value)
	{
		EmplaceArlAsd((NativeInterop.arl*) self, tag, value);

		return self;
	}
	internal static unsafe ATF.ValueIdTypeEnum* PassValueIdTypePointer(ATF.ValueIdTypeEnum* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.att* PassAttPointer(NativeInterop.att* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.aga* InitializeAgaWithValueId(NativeInterop.aga* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.att* _Val1, ATF.ValueId** valueId)
	{
		PassAgbWithAtt((NativeInterop.agb*) self, PassAttPointer(_Val1));
		*(long*) self = *(long*) PassValueIdHandle(valueId);

		return self;
	}
	internal static unsafe NativeInterop.age* InitializeAgeNameStrategy(NativeInterop.age* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty.NameStrategy** strategy)
	{
		*(long*) self = *(long*) PassNameStrategyHandle(strategy);

		return self;
	}
	internal static unsafe NativeInterop.agc* InitializeAgcSchemaStrategy(NativeInterop.agc* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** strategy)
	{
		*(long*) self = *(long*) PassSchemaStrategyHandle(strategy);

		return self;
	}
	internal static unsafe NativeInterop.afq* InitializeAfqDelayedProperty(NativeInterop.afq* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPDelayedProperty** property)
	{
		*(long*) self = *(long*) PassDelayedPropertyHandle(property);

		return self;
	}
	internal static unsafe NativeInterop.ark* EmplaceArkAfn(NativeInterop.ark* self, NativeInterop.aqg tag, NativeInterop.NativeBlock96* value)
	{
		EmplaceArlAfn((NativeInterop.arl*) self, tag, value);

		return self;
	}
	internal static unsafe Detail.ParametersConverter.CreationResult* PassCreationResultPointer(Detail.ParametersConverter.CreationResult* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.tr* EmplaceTrParametersId(NativeInterop.tr* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPParametersId* value)
	{
		EmplaceTsParametersId((NativeInterop.ts*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.atr* PassAtrPointer(NativeInterop.atr* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.anu* InitializeAnuPropertySingle(NativeInterop.anu* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.atr* _Val1, ATF.PropertySingle** property)
	{
		PassAnvWithAtr((NativeInterop.anv*) self, PassAtrPointer(_Val1));
		*(long*) self = *(long*) PassPropertySingleHandle(property);

		return self;
	}
	internal static unsafe NativeInterop.anv* PassAnvPointer(NativeInterop.anv* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.anu* InitializeAnuIProperty(NativeInterop.anu* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.anv* _Val1, ATF.IProperty** property)
	{
		PassAnvPointer(_Val1);
		*(long*) self = *(long*) PassIPropertyHandle(property);

		return self;
	}
	internal static unsafe NativeInterop.aqz* PassAqzPointer(NativeInterop.aqz* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe nlohmann.detail.auy* PassAuyPointer(nlohmann.detail.auy* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static unsafe NativeInterop.NativeBlock64* PassAuzPointer(NativeInterop.NativeBlock64* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void ReleaseAppRange(NativeInterop.app* _First, NativeInterop.app* _Last)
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
	internal static unsafe void DeallocateAuwNode(NativeInterop.auv* allocator, NativeInterop.auw* _Ptr)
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
	internal static unsafe void AssignAqzFromFn(NativeInterop.avc* allocator, NativeInterop.aqz* _Ptr, a.fn* value)
	{
		xgk((NativeInterop.aqz*) PlacementNewSized(32ul, _Ptr), (sbyte*) PassFnPointer(value));
	}
	internal static unsafe NativeInterop.avo* PassAvoPointer(NativeInterop.avo* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.awd* PassAwdPointer(NativeInterop.awd* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void ReleaseAqdRange(NativeInterop.aqd* _First, NativeInterop.aqd* _Last)
	{
	}
	internal static unsafe NativeInterop.SlotRecordI* SwapAulPointers(NativeInterop.SlotRecordI** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (NativeInterop.SlotRecordI*) *_New_val;
		return old;
	}
	internal static unsafe NativeInterop.auw* SwapAuwPointers(NativeInterop.auw** _Val, void** _New_val)
	{
		var old = *_Val;
		*_Val = (NativeInterop.auw*) *_New_val;
		return old;
	}
	internal static unsafe nlohmann.arh* CreateJsonFromValueType(NativeInterop.SlotRecordI* self, nlohmann.detail.value_t* value)
	{
		return xur(self, PassValueTypePointer(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromString(NativeInterop.SlotRecordI* self, NativeInterop.aqz* value)
	{
		return xus(self, PassAqzPointer(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromDouble(NativeInterop.SlotRecordI* self, double* value)
	{
		return xuv(self, PassDoubleArg(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromUnsigned(NativeInterop.SlotRecordI* self, ulong* value)
	{
		return xuy(self, PassULongArg(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromSigned(NativeInterop.SlotRecordI* self, long* value)
	{
		return xvb(self, PassLongArg(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromBool(NativeInterop.SlotRecordI* self, bool* value)
	{
		return xvd(self, PassBoolPointer(value));
	}
	internal static unsafe nlohmann.arh* CreateJsonFromNull(NativeInterop.SlotRecordI* self, void** value)
	{
		return xve(self, PassVoidHandle(value));
	}
	internal static unsafe NativeInterop.SlotRecordI* PassAulPointer(NativeInterop.SlotRecordI* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static ulong ComputeAllocationSize2(ulong _Count)
	{
		if (_Count > 768614336404564650ul) {
			ppb();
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
	internal static unsafe NativeInterop.aum* AdvanceAumIterator(NativeInterop.aum* self, NativeInterop.NativeRecord8Byte81* _It, int _Off)
	{
		CopyIteratorToAum(_It, self);
		for (int i = 0; i < _Off; ++i)
			wua((NativeInterop.aqx*) self);
		return self;
	}
	internal static unsafe void OffsetAppPointer(NativeInterop.app* _Where, int _Off)
	{
		OffsetAppByLong(_Where, _Off);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool BytesEqual(sbyte* _Left, ulong _Left_size, sbyte* _Right, ulong _Right_size)
	{
		return _Left_size == _Right_size && xgl(_Left, _Right, _Left_size) == 0;
	}
	internal static unsafe NativeInterop.awt* InitializeAwtFromAvo(NativeInterop.awt* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.avo* _Val1)
	{
		PassAvoArg(_Val1);
		yln((NativeInterop.awb*) self);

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
	internal static unsafe nlohmann.detail.ayc* DereferenceAycIterator(nlohmann.detail.ayc** _It)
	{
		var @return = *_It;
		return @return;
	}
	internal static unsafe void ReleaseJsonObjectStorage(nlohmann.aym* self, NativeInterop.SlotRecordI* @object)
	{
		wra((NativeInterop.aut*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.aym* AssignJsonObjectStorage(nlohmann.aym* self, NativeInterop.aut* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe void ReleaseJsonArrayStorage(nlohmann.ea.__l2.ayn* self, NativeInterop.SlotRecordI* @object)
	{
		wra((NativeInterop.aut*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.ea.__l2.ayn* AssignJsonArrayStorage(nlohmann.ea.__l2.ayn* self, NativeInterop.aut* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe void ReleaseJsonStringStorage(nlohmann.ayo* self, NativeInterop.auw* @object)
	{
		wrc((NativeInterop.auv*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.ayo* AssignJsonStringStorage(nlohmann.ayo* self, NativeInterop.auv* allocator)
	{
		*(long*) self = (long) allocator;
		return self;
	}
	internal static unsafe void ReleaseJsonBinaryStorage(nlohmann.dx.__l2.ayp* self, NativeInterop.aqz* @object)
	{
		wtg((NativeInterop.avc*) *(long*) self, @object, 1ul);
	}
	internal static unsafe nlohmann.dx.__l2.ayp* AssignJsonBinaryStorage(nlohmann.dx.__l2.ayp* self, NativeInterop.avc* allocator)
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
		return xwn(_First, _Last, _Dest);
	}
	internal static unsafe void ResetAyy(NativeInterop.NativeBlock62* self)
	{
		xrk((NativeInterop.aze*) self);
	}
	internal static unsafe NativeInterop.awz* AssignBitset(NativeInterop.awz* self, NativeInterop.awz* _Right)
	{
		return SetBitsFlag(self, xdo(_Right));
	}
	internal static unsafe NativeInterop.aqd* ResetAqdBits(NativeInterop.aqd* self)
	{
		ResetAptBits((NativeInterop.apt*) self);
		return self;
	}
	internal static unsafe NativeInterop.aqd* FlipAqdBits(NativeInterop.aqd* self)
	{
		FlipAptBits((NativeInterop.apt*) self);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualApt(NativeInterop.apt* self, NativeInterop.apt* _Right)
	{
		return !xqh(self, _Right);
	}
	internal static unsafe NativeInterop.aum* ResetAumBits(NativeInterop.aum* self)
	{
		xrn((NativeInterop.aqx*) self);
		return self;
	}
	internal static unsafe NativeInterop.apo* PassApoPointer(NativeInterop.apo* self)
	{
		var @return = self;
		return @return;
	}
	internal static unsafe NativeInterop.apo* PassApoPointerAlt(NativeInterop.apo* self)
	{
		var @return = self;
		return @return;
	}
	internal static unsafe NativeInterop.apo* AssignApoFromJson(NativeInterop.apo* self, nlohmann.arh* _Val)
	{
		long target = *(long*) self;
		var converted = xab(_Val);
		wsb((NativeInterop.SlotRecordI*) target, converted);
		return self;
	}
	internal static unsafe NativeInterop.app* OffsetAppByLong(NativeInterop.app* self, long _Off)
	{
		wuz((NativeInterop.aqv*) self, _Off);
		return self;
	}
	internal static unsafe ulong ComputeAulGrowth(NativeInterop.SlotRecordI* self, ulong _Newsize)
	{
		ulong oldCapacity = wtx(self);
		ulong maxSize = wty(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	internal static unsafe NativeInterop.aum* CopyIteratorToAum(NativeInterop.NativeRecord8Byte81* self, NativeInterop.aum* result)
	{
		var container = NullContainerBase((NativeInterop._Iterator_base0*) self);
		long pointer = *(long*) self;
		wtk(result, (NativeInterop.NativeRecord80Byte97*) pointer, (NativeInterop.avg*) container);
		return result;
	}
	internal static unsafe nlohmann.arh* AllocateJsonNodes(NativeInterop.avk* self, ulong _Count)
	{
		return (nlohmann.arh*) AllocateBytesChecked(ComputeFileChildByteSize(_Count));
	}
	internal static unsafe ulong ComputeAucGrowth(NativeInterop.SlotRecordF* self, ulong _Newsize)
	{
		ulong oldCapacity = xrr(self);
		ulong maxSize = xqy(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	internal static unsafe ulong ComputeAvyGrowth(NativeInterop.SlotRecordN* self, ulong _Newsize)
	{
		ulong oldCapacity = xrs(self);
		ulong maxSize = wxi(self);
		if (oldCapacity > maxSize - oldCapacity / 2ul) {
			return maxSize;
		}
		ulong geometric = oldCapacity + oldCapacity / 2ul;
		return geometric < _Newsize ? _Newsize : geometric;
	}
	internal static unsafe NativeInterop.et* ConvertAqzToEt(NativeInterop.aqz* self, NativeInterop.et* result)
	{
		var buffer = PassAwbPointer((NativeInterop.awb*) self);
		sbyte* data = PassSByteArg(GetBufferPointer((NativeInterop.awb*) self));
		InitStringIterator(result, data, (NativeInterop._Container_base0*) buffer);
		return result;
	}
	internal static unsafe void ResetAyz(NativeInterop.NativeRecord16Byte129* self)
	{
		xrj((NativeInterop.ayx*) self);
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
			uint mask = xgr(self);
			uint* word = xgs(self);
			*word |= mask;
		} else {
			uint mask = ~xgr(self);
			uint* word = xgs(self);
			*word &= mask;
		}
		return self;
	}
	internal static unsafe NativeInterop.apt* ResetAptBits(NativeInterop.apt* self)
	{
		xru(self);
		return self;
	}
	internal static unsafe NativeInterop.apt* FlipAptBits(NativeInterop.apt* self)
	{
		xrt(self);
		return self;
	}
	internal static unsafe NativeInterop.avo* CastToAvoFromAuc(NativeInterop.SlotRecordF* self)
	{
		return CastToAvo((NativeInterop.avx*) self);
	}
	internal static unsafe void DeallocateAvfRange(NativeInterop.avl* self, NativeInterop.NativeRecord80Byte97* _Ptr, ulong _Count)
	{
		pon(_Ptr, _Count * 80ul);
	}
	internal static unsafe NativeInterop.avo* CastToAvo(NativeInterop.avx* self)
	{
		return (NativeInterop.avo*) self;
	}
	internal static unsafe NativeInterop.agb* PassAgbWithAtt(NativeInterop.agb* self, NativeInterop.att* value)
	{
		return self;
	}
	internal static unsafe NativeInterop.anv* PassAnvWithAtr(NativeInterop.anv* self, NativeInterop.atr* value)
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
		xys(lts, j, value);
	}
	internal static unsafe NativeInterop.art* EmplaceArtUtf16String(NativeInterop.art* self, NativeInterop.in_place_t tag, ATF.UTF16String* value)
	{
		xyt((NativeInterop.aru*) self, tag, value);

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
		xyu(lts, j, value);
	}
	internal static unsafe NativeInterop.aqz* PassAqzArg(NativeInterop.aqz* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void SetJsonString(nlohmann.arh* j, NativeInterop.aqz* val)
	{
		var value = PassAqzArg(val);
		xyv(lts, j, value);
	}
	internal static unsafe void SetJsonBool(nlohmann.arh* j, bool* val)
	{
		var value = ForwardBoolPointer(val);
		xyw(lts, j, value);
	}
	internal static unsafe NativeInterop.arl* EmplaceArlMonostate(NativeInterop.arl* self, NativeInterop.ql tag, NativeInterop.monostate* value)
	{
		xyx((NativeInterop.arm*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.arl* EmplaceArlAsd(NativeInterop.arl* self, NativeInterop.akl tag, NativeInterop.NativeBlock84* value)
	{
		xyy((NativeInterop.arm*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.arl* EmplaceArlAfn(NativeInterop.arl* self, NativeInterop.aqg tag, NativeInterop.NativeBlock96* value)
	{
		xyz((NativeInterop.arm*) self, tag, value);

		return self;
	}
	internal static unsafe NativeInterop.ts* EmplaceTsParametersId(NativeInterop.ts* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPParametersId* value)
	{
		xza((NativeInterop.tt*) self, tag, value);

		return self;
	}
	internal static unsafe void SetJsonStringFromAqz(nlohmann.arh* j, NativeInterop.aqz* val)
	{
		var value = PassAqzPointer(val);
		xzb(lts, j, value);
	}
	internal static unsafe NativeInterop.aqz* GetJsonString(nlohmann.arh* self)
	{
		return xxv(self, 0L);
	}
	internal static unsafe nlohmann.detail.ari* PassAriPointer(nlohmann.detail.ari* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe ulong AccumulateArjSize(ulong _Acc, NativeInterop.arj* _First)
	{
		_Acc = _Acc + (wmv((NativeInterop.ash*) _First) + 1ul);
		return PassUlong(_Acc);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValidateByIndex(ulong _Idx, Detail.dp.__l2.ValueValidator* _Obj, NativeInterop.arj* value)
	{
		switch (_Idx) {
			case 0ul:
				return xzr(_Obj, value);
			case 1ul:
				return xzs(_Obj, value);
			case 2ul:
				return xzt(_Obj, value);
			case 3ul:
				return xzu(_Obj, value);
			default:
				return false;
		}
	}
	internal static unsafe ATF.PropertySchema** PassPropertySchemaHandle(ATF.PropertySchema** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.ans* InitializeAnsPropertySchema(NativeInterop.ans* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.PropertySchema** schema)
	{
		*(long*) self = *(long*) xzv(schema);

		return self;
	}
	internal static unsafe Detail.SingleParameter** PassSingleParameterHandle(Detail.SingleParameter** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.atu* InitializeAtuValueJson(NativeInterop.atu* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.ValueJSON** value)
	{
		*(long*) self = *(long*) xzy(value);

		return self;
	}
	internal static unsafe NativeInterop.ats* InitializeAtsValueId(NativeInterop.ats* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.ValueId** value)
	{
		*(long*) self = *(long*) xzz(value);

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
		yaa((NativeInterop.arz*) self, IdentityParametersId(_This_arg));
		return self;
	}
	internal static unsafe NativeInterop.azp* AssignAzpFromCreationResult(NativeInterop.azp* self, Detail.ParametersConverter.CreationResult* _Arg)
	{
		*(int*) self = *(int*) PassCreationResultPointer(_Arg);

		return self;
	}
	internal static unsafe NativeInterop.atq* InitializeAtqPropertySingle(NativeInterop.atq* self, NativeInterop._Zero_then_variadic_args_t tag, ATF.PropertySingle** property)
	{
		*(long*) self = *(long*) yab(property);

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
	internal static unsafe void AppendAuyString(nlohmann.detail.auy* _Obj, NativeInterop.aqz* value)
	{
		xxo((nlohmann.detail.auy*) PlacementNewSized(16ul, PassAuyPointer(_Obj)), PassAqzPointer(value));
	}
	internal static unsafe NativeInterop.apo* PassApoArg(NativeInterop.apo* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void AppendJsonNode(nlohmann.arh* _Obj, nlohmann.arh* value)
	{
		abwj((nlohmann.arh*) PlacementNewSized(16ul, (void*) yac(_Obj)), PassJsonPointer(value));
	}
	internal static unsafe void AppendJsonNodeAt(NativeInterop.avk* allocator, nlohmann.arh* _Ptr, nlohmann.arh* value)
	{
		abwj((nlohmann.arh*) PlacementNewSized(16ul, _Ptr), PassJsonPointer(value));
	}
	internal static unsafe void ReleaseAtzStorage(NativeInterop.avl* allocator, NativeInterop.NativeBlock45* _Ptr)
	{
		FreeAtzStorage(_Ptr, 0u);
	}
	internal static unsafe void AssignAqzStorage(NativeInterop.avc* allocator, NativeInterop.aqz* _Ptr, NativeInterop.aqz* value)
	{
		xgk((NativeInterop.aqz*) PlacementNewSized(32ul, _Ptr), xjg(value));
	}
	internal static unsafe void AssignSByteStorage(sbyte* _Obj, sbyte* value)
	{
		*(sbyte*) PlacementNewSized(1ul, (void*) yak(_Obj)) = *PassSBytePointer(value);
	}
	internal static unsafe void AssignSByteAt(NativeInterop.avo* allocator, sbyte* _Ptr, sbyte* value)
	{
		*(sbyte*) PlacementNewSized(1ul, _Ptr) = *PassSBytePointer(value);
	}
	internal static unsafe NativeInterop.aqd* PassAqdPointer(NativeInterop.aqd* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe uint* AllocateUintBuffer(NativeInterop.awd* _Al, ulong* _Count)
	{
		return xxw(_Al, *_Count);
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
	internal static unsafe NativeInterop.aum* PassAumPointer(NativeInterop.aum* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.avo* PassAvoArg(NativeInterop.avo* _Arg)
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
		ybp(self, xjg(value));
		return self;
	}
	internal static unsafe void ReleaseAycRange(nlohmann.detail.ayc** _First, nlohmann.detail.ayc** _Last)
	{
	}
	internal static unsafe nlohmann.detail.ayc** PassAycHandle(nlohmann.detail.ayc** _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe NativeInterop.aqd* CopyAqdRange(NativeInterop.aqd* self, NativeInterop.aqd _First, NativeInterop.aqd _Last, NativeInterop.aqd _Dest)
	{
		yby(self, _First, _Last, _Dest);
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
	internal static unsafe NativeInterop.auw* PassAuwArg(NativeInterop.auw* _Arg)
	{
		var @return = _Arg;
		return @return;
	}
	internal static unsafe void AssignAuwNode(NativeInterop.auv* allocator, NativeInterop.auw* _Ptr, NativeInterop.auw* value)
	{
		xqr((NativeInterop.auw*) PlacementNewSized(16ul, _Ptr), PassAuwArg(value));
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
	internal static unsafe NativeInterop.awb* PassAwbPointer(NativeInterop.awb* _Val)
	{
		var @return = _Val;
		return @return;
	}
	internal static unsafe NativeInterop.azs* InitializeAzsFromAzf(NativeInterop.azs* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.azf* _Val1, NativeInterop._Zero_then_variadic_args_t* rest)
	{
		ycc(_Val1);
		xzh((NativeInterop.avu*) self, *ForwardZeroArgs(rest));
		return self;
	}
	internal static unsafe NativeInterop.NativeBlock62* PassAyyPointer(NativeInterop.NativeBlock62* self)
	{
		xwx((NativeInterop.aze*) self);
		return self;
	}
	internal static unsafe void* FreeAtzStorage(NativeInterop.NativeBlock45* self, uint flags)
	{
		xxb(self);
		if ((flags & 1u) != 0u) {
			delete(self, 48ul);
		}
		return self;
	}
}
