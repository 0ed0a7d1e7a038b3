using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using NativeInterop;

internal partial class Module1
{
	internal static unsafe anw* InitNodeIterator(anw* self, NativeRecord56Byte88* _Pnode, ady* _Plist)
	{
		*(long*)self = (long)_Pnode;
		ReleaseIterator((_Iterator_base0*)self, (void*)_Plist);
		return self;
	}

	internal static unsafe anx* InitPairIterator(anx* self, NativeRecord64Byte86* _Pnode, aea* _Plist)
	{
		*(long*)self = (long)_Pnode;
		ReleaseIterator((_Iterator_base0*)self, (void*)_Plist);
		return self;
	}

	internal static unsafe ATFRevitProducer.ATFPPropertyManager* GetPropertyManagerPtr(ATFRevitProducer.ViewHandle* self)
	{
		ATFRevitProducer.ATFPPropertyManager* result = LoadPropertyManager((NativeBlock53*)self);
		return result;
	}

	internal static unsafe adw* AsAdwPointer(NativeRecord16Byte14* self)
	{
		adw* result = IdentityAdw((adw*)self);
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPPropertyManager* ReadPropertyManager(NativeBlock53* self)
	{
		ATFRevitProducer.ATFPPropertyManager* result = (ATFRevitProducer.ATFPPropertyManager*)(*(long*)self);
		return result;
	}

	internal static unsafe NativeRecord8Byte26* CopyFromVkRange(NativeRecord16Byte23* self, NativeRecord8Byte26* target)
	{
		vk* head = GetTreeValueHead(self);
		EmplaceSetLink(target, (vx*)(*(long*)head), head);
		return target;
	}

	internal static unsafe ady* GetAdyPointer(NativeRecord16Byte13* self)
	{
		ady* result = IdentityAdy((ady*)self);
		return result;
	}

	internal static unsafe NativeRecord8Byte32* CopyAdyRange(NativeRecord16Byte13* self, NativeRecord8Byte32* target)
	{
		ady* list = GetAdyPointer(self);
		InitAnmFromNode(target, (NativeRecord56Byte88*)(*(long*)list), list);
		return target;
	}

	internal static unsafe aea* GetAeaPointer(NativeRecord16Byte11* self)
	{
		aea* result = IdentityAea((aea*)self);
		return result;
	}

	internal static unsafe NativeRecord8Byte30* CopyAeaRange(NativeRecord16Byte11* self, NativeRecord8Byte30* target)
	{
		aea* list = GetAeaPointer(self);
		InitAnlFromNode(target, (NativeRecord64Byte86*)(*(long*)list), list);
		return target;
	}

	internal static unsafe ATFRevitProducer.ATFPPropertyManager* LoadPropertyManager(NativeBlock53* self)
	{
		ATFRevitProducer.ATFPPropertyManager* result = (ATFRevitProducer.ATFPPropertyManager*)(*(long*)self);
		return result;
	}

	internal static unsafe ATF.IdSet* IdSetIdentity(ATF.IdSet* _Val)
	{
		ATF.IdSet* result = (ATF.IdSet*)_Val;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNonEmptyAnn(void* unused, ann* _Right)
	{
		int state = ((!IsNotNullAnn(_Right)) ? 1 : 0);
		bool result = (byte)state != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNonEmptyAno(void* unused, ano* _Right)
	{
		int state = ((!IsNotNullAno(_Right)) ? 1 : 0);
		bool result = (byte)state != 0;
		return result;
	}

	internal static unsafe NativeBlock96* PassThroughAfn2(NativeBlock96* _Arg)
	{
		NativeBlock96* result = _Arg;
		return result;
	}

	internal static unsafe void CopyAssignAcy(acy* _Left, acy* _Right)
	{
		CopyAssignAdh(_Left, _Right);
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* AsParametersId(NativeBlock12* _Pr)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)_Pr;
		return result;
	}

	internal static unsafe NativeBlock96* IdentityAfnPtr(NativeBlock96* _Ptr)
	{
		NativeBlock96* result = _Ptr;
		return result;
	}

	internal static unsafe ATF.PropertySchema* ExchangePropertySchema(ATF.PropertySchema** _Val, void** _New_val)
	{
		ATF.PropertySchema* result;
		ATF.PropertySchema* left = (ATF.PropertySchema*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	internal static unsafe ATF.IProperty* ExchangeIProperty(ATF.IProperty** _Val, void** _New_val)
	{
		ATF.IProperty* result;
		ATF.IProperty* left = (ATF.IProperty*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	internal static unsafe NativeBlock53* AssignPropertyManager(NativeBlock53* self, ATFRevitProducer.ATFPPropertyManager* _Val)
	{
		*(long*)self = 0L;
		ATFRevitProducer.ATFPPropertyManager* atfpPropertyManager = _Val;
		*(long*)self = (long)IdentityPropertyManager(atfpPropertyManager);
		return self;
	}

	internal static unsafe adw* IdentityAdw(adw* _Val)
	{
		adw* result = _Val;
		return result;
	}

	internal static unsafe aod* ConstructAodWithNil(aod* self, _One_then_variadic_args_t tag, any* _Val1, _Zero_then_variadic_args_t* args)
	{
		IdentityAny(_Val1);
		ResetAei((aei*)self, *ForwardZeroArgs(args));
		return self;
	}

	internal static unsafe ady* IdentityAdy(ady* _Val)
	{
		ady* result = (ady*)_Val;
		return result;
	}

	internal static unsafe aoe* ConstructAoeWithNil(aoe* self, _One_then_variadic_args_t tag, any* _Val1, _Zero_then_variadic_args_t* args)
	{
		IdentityAny(_Val1);
		ResetAej((aej*)self, *ForwardZeroArgs(args));
		return self;
	}

	internal static unsafe aea* IdentityAea(aea* _Val)
	{
		aea* result = _Val;
		return result;
	}

	internal static unsafe aof* ConstructAofWithNil(aof* self, _One_then_variadic_args_t tag, vm* _Val1, _Zero_then_variadic_args_t* args)
	{
		ForwardVmArg(_Val1);
		ResetAek((aek*)self, *ForwardZeroArgs(args));
		return self;
	}

	internal static unsafe NativeRecord8Byte74* ConstructAogFromRange(NativeRecord8Byte74* self, NativeRecord64Byte86* first, aea* list)
	{
		InitAnlFromNode((NativeRecord8Byte30*)self, first, list);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotNullAno(ano* self)
	{
		byte state = ((*(long*)self != 0L) ? ((byte)1) : ((byte)0));
		bool result = state != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotNullAnn(ann* self)
	{
		byte state = ((*(long*)self != 0L) ? ((byte)1) : ((byte)0));
		bool result = state != 0;
		return result;
	}

	internal static unsafe void CopyAssignAdh(acy* self, acy* _Right)
	{
		MoveAssignAdh((NativeRecord16Byte14*)self, (NativeRecord16Byte14*)_Right);
	}

	internal static unsafe NativeRecord72Byte89* AllocateAeu(adx* self, ulong _Count)
	{
		NativeRecord72Byte89* result = (NativeRecord72Byte89*)AllocateBytesChecked(ComputeAeuByteSize(_Count));
		return result;
	}

	internal static unsafe NativeRecord56Byte88* AllocateAev(adz* self, ulong _Count)
	{
		NativeRecord56Byte88* result = (NativeRecord56Byte88*)AllocateBytesChecked(GetAllocationBytes56(_Count));
		return result;
	}

	internal static unsafe NativeRecord64Byte86* AllocateAew(aeb* self, ulong _Count)
	{
		NativeRecord64Byte86* result = (NativeRecord64Byte86*)AllocateBytesChecked(ComputeAewByteSize(_Count));
		return result;
	}

	internal static unsafe void DestroyAol(NativeRecord16Byte120* self)
	{
		vxm((aoi*)self);
	}

	internal static unsafe void DestroyAom(NativeRecord16Byte121* self)
	{
		vxn((aok*)self);
	}

	internal static unsafe void MoveAssignAdh(NativeRecord16Byte14* self, NativeRecord16Byte14* _Right)
	{
		if ((nint)self != (nint)IdentityAdh(_Right))
		{
			adx* rightBase = (adx*)GetAdxBase(_Right);
			NoOpSwapAdx((adx*)GetAdxBase(self), rightBase);
			vxw(self, _Right);
			any* rightValue = GetAnyFromAdh(_Right);
			vyc(GetAnyFromAdh(self), rightValue);
		}
	}

	internal static unsafe adx* GetAdxFromAdh(NativeRecord16Byte14* self)
	{
		adx* result = CastToAdx((aei*)self);
		return result;
	}

	internal static unsafe any* GetAnyFromAdh(NativeRecord16Byte14* self)
	{
		any* result = CastToAny((aod*)self);
		return result;
	}

	internal static unsafe ulong MaxElementsAdx(adx* unused)
	{
		ulong result = 256204778801521550uL;
		return result;
	}

	internal static unsafe void DeallocateAeu(adx* self, NativeRecord72Byte89* _Ptr, ulong _Count)
	{
		pon(_Ptr, _Count * 72);
	}

	internal static unsafe adz* GetAdzFromAdi(NativeRecord16Byte13* self)
	{
		adz* result = CastToAdz((aej*)self);
		return result;
	}

	internal static unsafe ulong MaxElementsAdz(adz* unused)
	{
		ulong result = 329406144173384850uL;
		return result;
	}

	internal static unsafe void DeallocateAev(adz* self, NativeRecord56Byte88* _Ptr, ulong _Count)
	{
		pon(_Ptr, _Count * 56);
	}

	internal static unsafe any* CastToAny(aod* self)
	{
		any* result = (any*)self;
		return result;
	}

	internal static unsafe adx* CastToAdx(aei* self)
	{
		adx* result = (adx*)self;
		return result;
	}

	internal static unsafe adz* CastToAdz(aej* self)
	{
		adz* result = (adz*)self;
		return result;
	}

	internal static unsafe aei* ResetAei(aei* self, _Zero_then_variadic_args_t tag)
	{
		IdentityAdx((adx*)self);
		vzv((adw*)self);
		return self;
	}

	internal static unsafe aej* ResetAej(aej* self, _Zero_then_variadic_args_t tag)
	{
		IdentityAdz((adz*)self);
		vzx((ady*)self);
		return self;
	}

	internal static unsafe aek* ResetAek(aek* self, _Zero_then_variadic_args_t tag)
	{
		IdentityAeb((aeb*)self);
		wac((aea*)self);
		return self;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* IdentityParametersId(ATFRevitProducer.ATFPParametersId* _Arg)
	{
		ATFRevitProducer.ATFPParametersId* result = _Arg;
		return result;
	}

	internal static unsafe NativeBlock96* IdentityAfnArg(NativeBlock96* _Arg)
	{
		NativeBlock96* result = _Arg;
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPPropertyManager* IdentityPropertyManager(ATFRevitProducer.ATFPPropertyManager* _Val)
	{
		ATFRevitProducer.ATFPPropertyManager* result = _Val;
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* ExtractParametersId(ATFRevitProducer.ATFPParametersId* _Arg)
	{
		ATFRevitProducer.ATFPParametersId* result = _Arg;
		return result;
	}

	internal static unsafe NativeBlock72* AssignAopParametersId(NativeBlock72* self, ATFRevitProducer.ATFPParametersId* parametersId)
	{
		AssignAopFromParametersId(self, ExtractParametersId(parametersId));
		NativeBlock72* result = self;
		return result;
	}

	internal static unsafe any* IdentityAny(any* _Arg)
	{
		any* result = _Arg;
		return result;
	}

	internal static unsafe void CopyConstructAeu(NativeRecord72Byte89** _Obj, NativeRecord72Byte89** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityAeuPtrVal(_Obj)) = *(long*)IdentityAeuPtr(source);
	}

	internal static unsafe void CopyConstructAev(NativeRecord56Byte88** _Obj, NativeRecord56Byte88** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityAevPtrVal(_Obj)) = *(long*)IdentityAevPtr(source);
	}

	internal static unsafe void CopyConstructAew(NativeRecord64Byte86** _Obj, NativeRecord64Byte86** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityAewPtrVal(_Obj)) = *(long*)IdentityAewPtrArg(source);
	}

	internal static unsafe NativeRecord56Byte88* ExchangeAev(NativeRecord56Byte88** _Val, void** _New_val)
	{
		NativeRecord56Byte88* result;
		NativeRecord56Byte88* left = (NativeRecord56Byte88*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	internal static unsafe NativeRecord72Byte89* ExchangeAeu(NativeRecord72Byte89** _Val, void** _New_val)
	{
		NativeRecord72Byte89* result;
		NativeRecord72Byte89* left = (NativeRecord72Byte89*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	internal static ulong ComputeAeuByteSize(ulong _Count)
	{
		ulong result;
		if (_Count > 256204778801521550L)
		{
			ppb();
		}
		result = _Count * 72;
		return result;
	}

	internal static ulong ComputeAewByteSize(ulong _Count)
	{
		ulong result;
		if (_Count > 288230376151711743L)
		{
			ppb();
		}
		result = _Count * 64;
		return result;
	}

	internal static unsafe NativeRecord16Byte14* IdentityAdh(NativeRecord16Byte14* _Val)
	{
		NativeRecord16Byte14* result = _Val;
		return result;
	}

	internal static unsafe void NoOpSwapAdx(adx* _Left, adx* _Right)
	{
	}

	internal static unsafe void NoOpAfl(SlotRecordL* self, NativeBlock96* first, NativeBlock96* last)
	{
	}

	internal static unsafe ulong GrowCapacity(SlotRecordL* self, ulong _Newsize)
	{
		ulong oldCapacity = wam(self);
		ulong maxSize = vzu(self);
		ulong newCapacity;
		if (oldCapacity > maxSize - oldCapacity / 2)
		{
			newCapacity = maxSize;
		}
		else
		{
			newCapacity = oldCapacity + oldCapacity / 2;
			if (newCapacity < _Newsize)
			{
				newCapacity = _Newsize;
			}
		}
		return newCapacity;
	}

	internal static unsafe any* GetAnyFromAdhPtr(NativeRecord16Byte14* self)
	{
		any* result = CastToAnyPtr((aod*)self);
		return result;
	}

	internal static unsafe adx* IdentityAdx(adx* _This)
	{
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualsParametersId(any* self, ATFRevitProducer.ATFPParametersId* _Left, ATFRevitProducer.ATFPParametersId* _Right)
	{
		bool result = IsDifferentParametersId(_Left, _Right);
		return result;
	}

	internal static unsafe any* GetAnyFromAdi(NativeRecord16Byte13* self)
	{
		any* result = GetAnyFromAoe((aoe*)self);
		return result;
	}

	internal static unsafe adz* IdentityAdz(adz* _This)
	{
		return _This;
	}

	internal static unsafe vm* GetVmFromAdj(NativeRecord16Byte11* self)
	{
		vm* result = CastToVm((aof*)self);
		return result;
	}

	internal static unsafe aeb* IdentityAeb(aeb* _This)
	{
		return _This;
	}

	internal static unsafe void DestroyAou(NativeRecord16Byte118* self)
	{
		wah((aot*)self);
	}

	internal static unsafe afm* GetAfmFromAfl(SlotRecordL* self)
	{
		afm* result = CastToAfm((afo*)self);
		return result;
	}

	internal static unsafe ulong MaxCountAfm(afm* unused)
	{
		ulong result = 2305843009213693951uL;
		return result;
	}

	internal static unsafe any* CastToAnyPtr(aod* self)
	{
		any* result = (any*)self;
		return result;
	}

	internal static unsafe any* GetAnyFromAoe(aoe* self)
	{
		any* result = (any*)self;
		return result;
	}

	internal static unsafe vm* CastToVm(aof* self)
	{
		vm* result = (vm*)self;
		return result;
	}

	internal static unsafe afm* CastToAfm(afo* self)
	{
		afm* result = (afm*)self;
		return result;
	}

	internal static unsafe aeb* GetAebFromAdj(NativeRecord16Byte11* self)
	{
		aeb* result = CastToAeb((aek*)self);
		return result;
	}

	internal static unsafe ulong MaxCountAeb(aeb* unused)
	{
		ulong result = 288230376151711743uL;
		return result;
	}

	internal static unsafe void DeallocateAew(aeb* self, NativeRecord64Byte86* _Ptr, ulong _Count)
	{
		pon(_Ptr, _Count * 64);
	}

	internal static unsafe aeb* CastToAeb(aek* self)
	{
		aeb* result = (aeb*)self;
		return result;
	}

	internal static unsafe any* PassThroughAny(any* _Arg)
	{
		any* result = _Arg;
		return result;
	}

	internal static unsafe NativeBlock71* AssignAovParametersId(NativeBlock71* self, ATFRevitProducer.ATFPParametersId* parametersId)
	{
		AssignAovFromParametersId(self, IdentityParametersId(parametersId));
		NativeBlock71* result = self;
		return result;
	}

	internal static unsafe NativeRecord8Byte74* IdentityAog(NativeRecord8Byte74* _Arg)
	{
		NativeRecord8Byte74* result = _Arg;
		return result;
	}

	internal static unsafe void CopyConstructAfn(NativeBlock96* _Obj, NativeBlock96* source)
	{
		wci((NativeBlock96*)PlacementNewSized(8uL, (void*)IdentityAfnVal(_Obj)), IdentityAfnArg(source));
	}

	internal static unsafe NativeBlock96* AllocateAfn(afm* _Al, ulong* _Count)
	{
		NativeBlock96* result = AllocateAfnBlock(_Al, *_Count);
		return result;
	}

	internal static unsafe void CopyConstructAfnAt(afm* unused, NativeBlock96* _Ptr, NativeBlock96* source)
	{
		wci((NativeBlock96*)PlacementNewSized(8uL, (void*)_Ptr), IdentityAfnArg(source));
	}

	internal static unsafe NativeBlock96* DerefAfn(NativeBlock96** _It)
	{
		NativeBlock96* result = *_It;
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* CastToParametersId(NativeBlock12* _Val)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)_Val;
		return result;
	}

	internal static unsafe NativeRecord72Byte89** IdentityAeuPtr(NativeRecord72Byte89** _Arg)
	{
		NativeRecord72Byte89** result = _Arg;
		return result;
	}

	internal static unsafe NativeBlock72* AssignAopFromParametersId(NativeBlock72* self, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		_Exact_args_t exactArgs = default(_Exact_args_t);
		AssignAopExact(self, exactArgs, _This_arg);
		return self;
	}

	internal static unsafe NativeBlock72* PassThroughAop(NativeBlock72* _Arg)
	{
		NativeBlock72* result = _Arg;
		return result;
	}

	internal static unsafe void CopyAssignAeu(NativeRecord72Byte89** _Obj, NativeRecord72Byte89** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityAeuPtrVal(_Obj)) = *(long*)IdentityAeuPtrArgAlt(source);
	}

	internal static unsafe NativeRecord72Byte89** IdentityAeuPtrAlt(NativeRecord72Byte89** _Arg)
	{
		NativeRecord72Byte89** result = _Arg;
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* CastAfjToParametersId(NativeBlock11* _Val)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)_Val;
		return result;
	}

	internal static unsafe NativeRecord56Byte88** IdentityAevPtr(NativeRecord56Byte88** _Arg)
	{
		NativeRecord56Byte88** result = _Arg;
		return result;
	}

	internal static unsafe void CopyAssignAev(NativeRecord56Byte88** _Obj, NativeRecord56Byte88** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityAevPtrVal(_Obj)) = *(long*)IdentityAevPtrArgAlt(source);
	}

	internal static unsafe NativeRecord56Byte88** IdentityAevPtrAlt(NativeRecord56Byte88** _Arg)
	{
		NativeRecord56Byte88** result = _Arg;
		return result;
	}

	internal static unsafe ATF.UTF8String* CastAfkToUtf8String(NativeBlock09* _Val)
	{
		ATF.UTF8String* result = (ATF.UTF8String*)_Val;
		return result;
	}

	internal static unsafe NativeRecord72Byte89** IdentityAeuPtrVal(NativeRecord72Byte89** _Val)
	{
		NativeRecord72Byte89** result = _Val;
		return result;
	}

	internal static unsafe NativeRecord56Byte88** IdentityAevPtrVal(NativeRecord56Byte88** _Val)
	{
		NativeRecord56Byte88** result = _Val;
		return result;
	}

	internal static unsafe NativeRecord64Byte86** IdentityAewPtrVal(NativeRecord64Byte86** _Val)
	{
		NativeRecord64Byte86** result = _Val;
		return result;
	}

	internal static unsafe NativeRecord64Byte86** IdentityAewPtrArg(NativeRecord64Byte86** _Arg)
	{
		NativeRecord64Byte86** result = _Arg;
		return result;
	}

	internal static unsafe NativeRecord72Byte89** IdentityAeuPtrArg(NativeRecord72Byte89** _Arg)
	{
		NativeRecord72Byte89** result = _Arg;
		return result;
	}

	internal static unsafe NativeRecord64Byte86* ExchangeAew(NativeRecord64Byte86** _Val, void** _New_val)
	{
		NativeRecord64Byte86* result;
		NativeRecord64Byte86* left = (NativeRecord64Byte86*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	internal static unsafe NativeBlock96* AllocateAfnBlock(afm* self, ulong _Count)
	{
		NativeBlock96* result = (NativeBlock96*)AllocateBytesChecked(ComputePlByteSize(_Count));
		return result;
	}

	internal static unsafe NativeBlock71* AssignAovFromParametersId(NativeBlock71* self, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		ATFRevitProducer.ATFPParametersId* value = IdentityParametersId(_This_arg);
		_Exact_args_t exactArgs = default(_Exact_args_t);
		AssignAovExact(self, exactArgs, value);
		return self;
	}

	internal static unsafe NativeBlock71* PassThroughAov(NativeBlock71* _Arg)
	{
		NativeBlock71* result = _Arg;
		return result;
	}

	internal static unsafe void CopyAssignAew(NativeRecord64Byte86** _Obj, NativeRecord64Byte86** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityAewPtrVal(_Obj)) = *(long*)IdentityAewPtrArgTwo(source);
	}

	internal static unsafe NativeRecord64Byte86** IdentityAewPtrArgAlt(NativeRecord64Byte86** _Arg)
	{
		NativeRecord64Byte86** result = _Arg;
		return result;
	}

	internal static unsafe NativeBlock96* IdentityAfnVal(NativeBlock96* _Val)
	{
		NativeBlock96* result = _Val;
		return result;
	}

	internal static unsafe NativeBlock72* AssignAopExact(NativeBlock72* self, _Exact_args_t tag, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		_Exact_args_t exactArgs = default(_Exact_args_t);
		ForwardPairExact((PairBase*)self, exactArgs);
		AssignApaParametersId((apa*)self, ExtractParametersId(_This_arg));
		return self;
	}

	internal static unsafe NativeRecord72Byte89** IdentityAeuPtrArgAlt(NativeRecord72Byte89** _Arg)
	{
		NativeRecord72Byte89** result = _Arg;
		return result;
	}

	internal static unsafe NativeRecord56Byte88** IdentityAevPtrArgAlt(NativeRecord56Byte88** _Arg)
	{
		NativeRecord56Byte88** result = _Arg;
		return result;
	}

	internal static unsafe afr* GetAfrFromAfn(NativeBlock96* self)
	{
		afr* result = (afr*)CastToAfr((NativeBlock96Pair*)(afq*)self);
		return result;
	}

	internal static unsafe afr* PassThroughAfr(afr* _Arg)
	{
		afr* result = _Arg;
		return result;
	}

	internal static unsafe afq* ConstructAfqWithDelayed(afq* self, _One_then_variadic_args_t tag, afr* _Val1, ATFRevitProducer.ATFPDelayedProperty** delayed)
	{
		PassThroughAfr(_Val1);
		*(long*)self = *(long*)IdentityDelayedPtr(delayed);
		return self;
	}

	internal static unsafe NativeBlock71* AssignAovExact(NativeBlock71* self, _Exact_args_t tag, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		_Exact_args_t exactArgs = default(_Exact_args_t);
		ForwardPairExact((PairBase*)self, exactArgs);
		AssignApbParametersId((apb*)self, IdentityParametersId(_This_arg));
		return self;
	}

	internal static unsafe NativeRecord64Byte86** IdentityAewPtrArgTwo(NativeRecord64Byte86** _Arg)
	{
		NativeRecord64Byte86** result = _Arg;
		return result;
	}

	internal static unsafe apa* AssignApaParametersId(apa* self, ATFRevitProducer.ATFPParametersId* _Arg)
	{
		*(long*)self = (long)ExtractParametersId(_Arg);
		return self;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* ReadAopParametersId(NativeBlock72* _Tuple)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)(*(long*)_Tuple);
		return result;
	}

	[SpecialName]
	internal static unsafe ATFRevitProducer.ATFPParametersId* AssignParametersIdOperator(ATFRevitProducer.ATFPParametersId* self, ATFRevitProducer.ATFPParametersId* other)
	{
		ConcatUtf8((ATF.UTF8String*)self, (ATF.UTF8String*)other);
		return self;
	}

	internal static unsafe ATFRevitProducer.ATFPDelayedProperty* ExchangeDelayedProperty(ATFRevitProducer.ATFPDelayedProperty** _Val, void** _New_val)
	{
		ATFRevitProducer.ATFPDelayedProperty* result;
		ATFRevitProducer.ATFPDelayedProperty* left = (ATFRevitProducer.ATFPDelayedProperty*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPDelayedProperty** IdentityDelayedPtr(ATFRevitProducer.ATFPDelayedProperty** _Arg)
	{
		ATFRevitProducer.ATFPDelayedProperty** result = _Arg;
		return result;
	}

	internal static unsafe apb* AssignApbParametersId(apb* self, ATFRevitProducer.ATFPParametersId* _Arg)
	{
		*(long*)self = (long)IdentityParametersId(_Arg);
		return self;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* ReadAovParametersId(NativeBlock71* _Tuple)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)(*(long*)_Tuple);
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* AssignUtf8Strings(ATFRevitProducer.ATFPParametersId* self, ATFRevitProducer.ATFPParametersId* other)
	{
		JoinUtf8((ATF.UTF8String*)self, (ATF.UTF8String*)other);
		return self;
	}

	internal static unsafe NativeBlock72* IdentityAop(NativeBlock72* _Arg)
	{
		NativeBlock72* result = _Arg;
		return result;
	}

	internal static unsafe afo* ConstructAfoZero(afo* self, _Zero_then_variadic_args_t tag)
	{
		IdentityAfm((afm*)self);
		wdp((afs*)self);
		return self;
	}

	internal static unsafe afm* IdentityAfm(afm* _This)
	{
		return _This;
	}

	internal static unsafe NativeBlock71* IdentityAov(NativeBlock71* _Arg)
	{
		NativeBlock71* result = _Arg;
		return result;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, bi.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	internal static unsafe ulong GetPositionValue(nlohmann.detail.position_t* self)
	{
		ulong result = (ulong)(*(long*)self);
		return result;
	}

	internal static unsafe void RethrowParseError(nlohmann.detail.parse_error* self)
	{
		wem((nlohmann.detail.exception*)self);
	}

	internal static unsafe void RethrowInvalidIterator(nlohmann.detail.invalid_iterator* self)
	{
		wem((nlohmann.detail.exception*)self);
	}

	internal static unsafe void RethrowTypeError(nlohmann.detail.type_error* self)
	{
		wem((nlohmann.detail.exception*)self);
	}

	internal static unsafe void RethrowOutOfRange(nlohmann.detail.out_of_range* self)
	{
		wem((nlohmann.detail.exception*)self);
	}

	internal static unsafe void RethrowOtherError(nlohmann.detail.other_error* self)
	{
		wem((nlohmann.detail.exception*)self);
	}

	internal static unsafe void NoOpInputAdapterProtocol(nlohmann.detail.input_adapter_protocol* self)
	{
	}

	internal static unsafe void NoOpInputBufferAdapter(nlohmann.detail.input_buffer_adapter* self)
	{
		NoOpInputAdapterProtocol((nlohmann.detail.input_adapter_protocol*)self);
	}

	internal static unsafe void ResetPrimitiveIterator(nlohmann.detail.primitive_iterator_t* self)
	{
		*(long*)self = 0L;
	}

	internal static unsafe void SetPrimitiveIteratorEnd(nlohmann.detail.primitive_iterator_t* self)
	{
		*(long*)self = 1L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPrimitiveIteratorBegin(nlohmann.detail.primitive_iterator_t* self)
	{
		int state = ((*(long*)self == 0L) ? 1 : 0);
		bool result = (byte)state != 0;
		return result;
	}

	internal static unsafe nlohmann.detail.primitive_iterator_t* IncrementPrimitiveIterator(nlohmann.detail.primitive_iterator_t* self)
	{
		*(long*)self += 1L;
		nlohmann.detail.primitive_iterator_t* result = self;
		return result;
	}

	internal unsafe static int ComputeDecimalDigits(uint n, uint* pow10)
	{
		int result;
		if (n >= 1000000000)
		{
			*(int*)pow10 = 1000000000;
			result = 10;
		}
		else if (n >= 100000000)
		{
			*(int*)pow10 = 100000000;
			result = 9;
		}
		else if (n >= 10000000)
		{
			*(int*)pow10 = 10000000;
			result = 8;
		}
		else if (n >= 1000000)
		{
			*(int*)pow10 = 1000000;
			result = 7;
		}
		else if (n >= 100000)
		{
			*(int*)pow10 = 100000;
			result = 6;
		}
		else if (n >= 10000)
		{
			*(int*)pow10 = 10000;
			result = 5;
		}
		else if (n >= 1000)
		{
			*(int*)pow10 = 1000;
			result = 4;
		}
		else if (n >= 100)
		{
			*(int*)pow10 = 100;
			result = 3;
		}
		else if (n >= 10)
		{
			*(int*)pow10 = 10;
			result = 2;
		}
		else
		{
			*(int*)pow10 = 1;
			result = 1;
		}
		return result;
	}

	internal unsafe static void ReleaseAso(ard* self)
	{
		wnh((aso*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLocalForgeParameter(ForgeTypeId forgeTypeId)
	{
		string text = null;
		bool result;
		if (ParameterUtils.IsBuiltInParameter(forgeTypeId))
		{
			result = true;
		}
		else
		{
			text = forgeTypeId.TypeId;
			if (string.IsNullOrEmpty(text))
			{
				throw new ArgumentException("Invalid schema name", "forgeTypeId");
			}
			bool flag = text.StartsWith("revit.local");
			result = !flag;
		}
		return result;
	}

	internal unsafe static Autodesk.Revit.DB.Element GetParameterElement(Detail.RevitParameter parameter)
	{
		Autodesk.Revit.DB.Element result;
		ElementId elementId = null;
		Autodesk.Revit.DB.Document document = null;
		if (StorageType.ElementId != parameter.StorageType)
		{
			result = null;
		}
		else
		{
			elementId = parameter.AsElementId();
			if (null == elementId || ElementId.InvalidElementId == elementId)
			{
				result = null;
			}
			else
			{
				document = parameter.Document;
				if (null == document)
				{
					result = null;
				}
				else
				{
					result = document.GetElement(parameter.AsElementId());
				}
			}
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MatchesSchema(Detail.ParentSchemas.Support.ParentSchemaRecord* self, aqz* testSchema)
	{
		bool result = wxo(*(long*)self, testSchema);
		return result;
	}

	internal unsafe static Detail.ParentSchemas.Support.ParentSchemaRecord* SetSchemaPointer(Detail.ParentSchemas.Support.ParentSchemaRecord* self, aqz* schema)
	{
		*(long*)self = (long)schema;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsParentValid(Detail.ParentSchemas.NonUnifiedParameter.dv.__l2.apj* self, nlohmann.arh* parent)
	{
		int state = ((wnl(parent) && wgx(wxr(parent))) ? 1 : 0);
		bool result = (byte)state != 0;
		return result;
	}

	internal unsafe static void ReleaseInputAdapter(nlohmann.detail.input_adapter* self)
	{
		wnq((NativeBlock61*)self);
	}

	[SpecialName]
	internal unsafe static Detail.ParentSchemas.NonUnifiedParameter.dv.__l2.apj* IdentityApj(Detail.ParentSchemas.NonUnifiedParameter.dv.__l2.apj* self, Detail.ParentSchemas.NonUnifiedParameter.dv.__l2.apj* other)
	{
		return self;
	}

	internal unsafe static void DestroyArj(arj* self)
	{
		DestroyArk((ark*)self);
	}

	internal unsafe static void DestroyArk(ark* self)
	{
		DestroyArl((arl*)self);
	}

	internal unsafe static void DestroyArl(arl* self)
	{
		DestroyArm((arm*)self);
	}

	internal unsafe static void DestroyArm(arm* self)
	{
		DestroyArn((arn*)self);
	}

	internal unsafe static void DestroyArn(arn* self)
	{
		wmu((asg*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValidateMonostate(Detail.dp.__l2.ValueValidator* self, monostate value)
	{
		bool result = false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValidateValue(Detail.dp.__l2.ValueValidator* self, afw* oIValue)
	{
		bool result = wxv(null, oIValue);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValidateDelayed(Detail.dp.__l2.ValueValidator* self, NativeBlock96* oDelayedProperty)
	{
		bool result = wxw(null, oDelayedProperty);
		return result;
	}

	internal unsafe static monostate* GetMonostateFromAro(aro* _Obj)
	{
		monostate* result = wmx(_Obj);
		return result;
	}

	internal unsafe static arj* AssignArj(arj* self, arj* other)
	{
		AssignArk((ark*)self, (ark*)other);
		return self;
	}

	internal unsafe static ark* AssignArk(ark* self, ark* other)
	{
		AssignArl((arl*)self, (arl*)other);
		return self;
	}

	internal unsafe static arl* AssignArl(arl* self, arl* other)
	{
		wmt((arm*)self, (arm*)other);
		return self;
	}
}
