using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;


internal partial class Module1
{
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.arr* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.ars*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.ars* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.art*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.art* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.aru*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.aru* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.arv*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.arv* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.arw*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.arw* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.ase*)self));
    }
    internal static unsafe NativeInterop.afw* GetValueAlternative(NativeInterop.arj* _Var)
    {
        NativeInterop.afw* result;
        result = GetValueAlternativeByIndex(PassPropertyVariant(_Var));
        return result;
    }
    internal static unsafe NativeInterop.afw* GetValueAlternativeByIndex(NativeInterop.arj* _Var)
    {
        NativeInterop.afw* result = default(NativeInterop.afw*);
        if (GetPropertyVariantIndex(((NativeInterop.ash*)_Var)) == 1UL) result = GetValueAlternativeFromStorageRvalue(GetPropertyVariantStorageRvalue(((NativeInterop.ash*)PassPropertyVariant(_Var))));
        else
            ThrowBadVariantAccessError();
        return result;
    }
    internal static unsafe NativeInterop.afw* GetValueAlternativeFromStorageRvalue(NativeInterop.aro* _Obj)
    {
        NativeInterop.afw* result = GetValueStorageHeadRvalue(((NativeInterop.asi*)_Obj));
        return result;
    }
    internal static unsafe void DestroyDelayedPropertyWithGenericElementCreation(Detail.ATFPDelayedPropertyWithGenericElementCreation* self)
    {
        DestroyDelayedProperty(((ATFRevitProducer.ATFPDelayedProperty*)self));
    }
    internal static unsafe void DestroyDelayedAPIProperty(Detail.ATFPDelayedAPIProperty* self)
    {
        DestroyDelayedPropertyWithGenericElementCreation(((Detail.ATFPDelayedPropertyWithGenericElementCreation*)self));
    }
    internal static unsafe void DestroyDelayedParameterProperty(Detail.ATFPDelayedParameterProperty* self)
    {
        DestroyDelayedProperty(((ATFRevitProducer.ATFPDelayedProperty*)self));
    }
    internal static unsafe void DestroyDelayedMaterialProperty(Detail.ATFPDelayedMaterialProperty* self)
    {
        DestroyDelayedParameterProperty(((Detail.ATFPDelayedParameterProperty*)self));
    }
    internal static unsafe void DestroyDelayedElementTypeProperty(Detail.ATFPDelayedElementTypeProperty* self)
    {
        DestroyDelayedParameterProperty(((Detail.ATFPDelayedParameterProperty*)self));
    }
    internal static unsafe void DestroyDelayedGenericElementProperty(Detail.ATFPDelayedGenericElementProperty* self)
    {
        DestroyDelayedPropertyWithGenericElementCreation(((Detail.ATFPDelayedPropertyWithGenericElementCreation*)self));
    }
    internal static unsafe void DestroyFullReferenceParameter(Detail.FullReferenceParameter* self)
    {
        DestroySingleParameter(((Detail.SingleParameter*)self));
    }
    internal static unsafe NativeInterop.NativeBlock96* GetDelayedPropertyAlternative(NativeInterop.arj* _Var)
    {
        NativeInterop.NativeBlock96* result;
        result = GetDelayedPropertyAlternativeByIndex(PassPropertyVariant(_Var));
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock96* GetDelayedPropertyAlternativeByIndex(NativeInterop.arj* _Var)
    {
        NativeInterop.NativeBlock96* result = default(NativeInterop.NativeBlock96*);
        if (GetPropertyVariantIndex(((NativeInterop.ash*)_Var)) == 2UL) result = GetDelayedPropertyAlternativeFromStorageRvalue(GetPropertyVariantStorageRvalue(((NativeInterop.ash*)PassPropertyVariant(_Var))));
        else
            ThrowBadVariantAccessError();
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock96* GetDelayedPropertyAlternativeFromStorageRvalue(NativeInterop.aro* _Obj)
    {
        NativeInterop.NativeBlock96* result = GetDelayedPropertyStorageHeadRvalue(((NativeInterop.ask*)_Obj));
        return result;
    }
    internal static unsafe void DestroyParametersIdHolder(NativeInterop.NativeBlock75* self)
    {
        DestroyParametersIdTuple(((NativeInterop.NativeBlock73*)self));
    }
    internal static unsafe void DestroyParametersConverter(Detail.ParametersConverter* self)
    {
        ReleaseParametersId(((ATFRevitProducer.ATFPParametersId*)self));
    }
    internal static unsafe ATFRevitProducer.ATFPParametersId* CopyAssignParametersId(ATFRevitProducer.ATFPParametersId* self,
        ATFRevitProducer.ATFPParametersId* other)
    {
        PrependUtf8(((ATF.UTF8String*)self), ((ATF.UTF8String*)other));
        ATFRevitProducer.ATFPParametersId* result = self;
        return result;
    }
    internal static unsafe void DestroyParametersIdTuple(NativeInterop.NativeBlock73* self)
    {
        DestroyParametersIdMember(((NativeInterop.arz*)self));
    }
    internal static unsafe void DestroyParametersIdMember(NativeInterop.arz* self)
    {
        ReleaseParametersId(((ATFRevitProducer.ATFPParametersId*)self));
    }
    internal static unsafe ATFRevitProducer.ATFPParametersId* GetConverterParametersId(Detail.ParametersConverter* self)
    {
        ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)self;
        return result;
    }

    internal static Phase GetViewPhase(View hView)
    {
        Phase phase;
        ElementId phaseId;
        Parameter phaseParameter = null;
        phaseId = null;
        Document document = null;
        if (null == hView) phase = null;
        else
        {
            phaseParameter = hView.get_Parameter(BuiltInParameter.VIEW_PHASE);
            if (null == phaseParameter || phaseParameter.StorageType != StorageType.ElementId) phase = null;
            else
            {
                phaseId = phaseParameter.AsElementId();
                if (null == phaseId || ElementId.InvalidElementId == phaseId) phase = null;
                else
                {
                    document = hView.Document;
                    if (null == document) phase = null;
                    else phase = document.GetElement(phaseId) as Phase;
                }
            }
        }

        return phase;
    }

    internal static unsafe void AddFamilyInstanceRoomProperties(FamilyInstance hFamilyInstance, ATFRevitProducer.ATFPParametersId* parametersId,
        ATFRevitProducer.ATFPPropertyManager* propertyManager, View hView)
    {
        Phase phase;
        Room toRoom, room;
        Room fromRoom = null;
        room = null;
        toRoom = null;
        phase = null;
        if (null != hFamilyInstance)
        {
            fromRoom = null;
            room = null;
            toRoom = null;
            phase = GetViewPhase(hView);
            if (null != phase)
            {
                fromRoom = hFamilyInstance.get_FromRoom(phase);
                room = hFamilyInstance.get_Room(phase);
                toRoom = hFamilyInstance.get_ToRoom(phase);
            }
            else
            {
                fromRoom = hFamilyInstance.FromRoom;
                room = hFamilyInstance.Room;
                toRoom = hFamilyInstance.ToRoom;
            }

            AddFromRoomProperties(fromRoom, parametersId, propertyManager);
            AddInstanceRoomProperties(room, parametersId, propertyManager);
            AddToRoomProperties(toRoom, parametersId, propertyManager);
        }
    }

    internal static unsafe void DestroyPropertySinglePtr(NativeInterop.NativeBlock81* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.atr* deleter = GetPropertySingleDeleter(((NativeInterop.atq*)self));
            long pointer = *((long*)self);
            DeletePropertySingle(deleter, pointer);
        }
    }

    internal static unsafe NativeInterop.NativeBlock01* ConstructEmptyOptionalParametersId(NativeInterop.NativeBlock01* self, NativeInterop.nullopt_t nullopt)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.tr*)self));
        return self;
    }
    internal static unsafe NativeInterop.tr* ConstructEmptyOptionalParametersId(NativeInterop.tr* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.ts*)self));
        return self;
    }
    internal static unsafe NativeInterop.ts* ConstructEmptyOptionalParametersId(NativeInterop.ts* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.tt*)self));
        return self;
    }
    internal static unsafe NativeInterop.tt* ConstructEmptyOptionalParametersId(NativeInterop.tt* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.tu*)self));
        return self;
    }
    internal static unsafe NativeInterop.tu* ConstructEmptyOptionalParametersId(NativeInterop.tu* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.tv*)self));
        return self;
    }
    internal static unsafe NativeInterop.tv* ConstructEmptyOptionalParametersId(NativeInterop.tv* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.ty*)self));
        return self;
    }
    internal static unsafe void DestroyValueIdPtr(NativeInterop.NativeBlock83* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.att* deleter = GetValueIdDeleter(((NativeInterop.ats*)self));
            long pointer = *((long*)self);
            DeleteValueId(deleter, pointer);
        }
    }

    internal static unsafe void DestroyValueJsonPtr(NativeInterop.NativeBlock84* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.atv* deleter = GetValueJsonDeleter(((NativeInterop.atu*)self));
            long pointer = *((long*)self);
            DeleteValueJson(deleter, pointer);
        }
    }

    internal static unsafe NativeInterop.arr* ConstructEmptyOptionalUtf16String(NativeInterop.arr* self, NativeInterop.nullopt_t nullopt)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.ars*)self));
        return self;
    }
    internal static unsafe NativeInterop.ars* ConstructEmptyOptionalUtf16String(NativeInterop.ars* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.art*)self));
        return self;
    }
    internal static unsafe NativeInterop.art* ConstructEmptyOptionalUtf16String(NativeInterop.art* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.aru*)self));
        return self;
    }
    internal static unsafe NativeInterop.aru* ConstructEmptyOptionalUtf16String(NativeInterop.aru* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.arv*)self));
        return self;
    }
    internal static unsafe NativeInterop.arv* ConstructEmptyOptionalUtf16String(NativeInterop.arv* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.arw*)self));
        return self;
    }
    internal static unsafe NativeInterop.arw* ConstructEmptyOptionalUtf16String(NativeInterop.arw* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.ase*)self));
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSingleParameter(NativeInterop.NativeBlock123* self)
    {
        return *((long*)self) != 0L;
    }
    internal static unsafe Detail.SingleParameter* GetSingleParameter(NativeInterop.NativeBlock123* self)
    {
        Detail.SingleParameter* result = *((Detail.SingleParameter**)self);
        return result;
    }
    internal static unsafe void DestroySingleParameterPtr(NativeInterop.NativeBlock123* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.atx* deleter = GetSingleParameterDeleter(((NativeInterop.atw*)self));
            long pointer = *((long*)self);
            DeleteSingleParameter(deleter, pointer);
        }
    }

    internal static unsafe NativeInterop.aro* GetPropertyVariantStorageRvalue(NativeInterop.ash* self)
    {
        NativeInterop.aro* result = (NativeInterop.aro*)GetPropertyVariantStorage(self);
        return result;
    }
    internal static unsafe NativeInterop.monostate* GetMonostateStorageHead(NativeInterop.aro* self)
    {
        NativeInterop.monostate* result = (NativeInterop.monostate*)self;
        return result;
    }
    internal static unsafe NativeInterop.afw* GetValueStorageHeadRvalue(NativeInterop.asi* self)
    {
        NativeInterop.afw* result = (NativeInterop.afw*)ForwardIValuePtr(((NativeInterop.NativeBlock86*)self));
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock96* GetDelayedPropertyStorageHeadRvalue(NativeInterop.ask* self)
    {
        NativeInterop.NativeBlock96* result = PassThroughAfn2(((NativeInterop.NativeBlock96*)self));
        return result;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Detail.RevitParameter GetRevitParameterFromHandle(msclr.SignalCell* self)
    {
        Detail.RevitParameter result;
        nint handlePointer = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)handlePointer);
        result = ((Detail.RevitParameter)handle.Target);
        return result;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeRevitParameterHandle(msclr.SignalCell* self)
    {
        nint handlePointer = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)handlePointer);
        handle.Free();
        *((long*)self) = 0L;
    }
    internal static unsafe msclr.SignalCell* SetRevitParameterHandle(msclr.SignalCell* self, Detail.RevitParameter t)
    {
        System.IntPtr handlePointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        *((long*)self) = handlePointer.ToInt64();
        return self;
    }

    internal static unsafe NativeInterop.ard* ConstructNullStdFunction(NativeInterop.ard* self, void* nullPointer)
    {
        ConstructEmptyStdFunction(((NativeInterop.aso*)self));
        return self;
    }

    internal static unsafe void DestroyStdFunction(NativeInterop.aso* self)
    {
        TidyStdFunction(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonString(nlohmann.arh* self)
    {
        return *((byte*)self) == 3;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonArray(nlohmann.arh* self)
    {
        return *((byte*)self) == 2;
    }

    internal static unsafe void DestroyInputAdapterPtr(NativeInterop.NativeBlock61* self)
    {
        DestroyInputAdapterPtr(((NativeInterop.asz*)self));
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.NativeBlock61* AssignInputAdapterPtr(NativeInterop.NativeBlock61* self, NativeInterop.NativeBlock61* _Other)
    {
        ResetInputAdapterPtr(((NativeInterop.asz*)self));
        CopyConstructInputAdapterPtr(((NativeInterop.asz*)self), _Other);
        return self;
    }
    internal static unsafe NativeInterop.NativeBlock61* AssignInputAdapterPtr(NativeInterop.NativeBlock61* self, void* nullPointer)
    {
        ResetInputAdapterPtr(((NativeInterop.asz*)self));
        return self;
    }

    internal static unsafe NativeInterop.apk* ResetOptional(NativeInterop.apk* self, NativeInterop.nullopt_t nullopt)
    {
        ConstructEmptyOptionalBool(((NativeInterop.atk*)self));
        return self;
    }
    internal static unsafe NativeInterop.atk* ConstructEmptyOptionalBool(NativeInterop.atk* self)
    {
        ConstructEmptyOptionalBool(((NativeInterop.auj*)self));
        return self;
    }

    internal static unsafe void* DeallocateUtf16String(ATF.UTF16String* self, uint flags)
    {
        ReleaseUtf16(self);
        if ((flags & 1u) != 0u) delete((void*)self, 16UL);
        void* result = (void*)self;
        return result;
    }

    internal static unsafe NativeInterop.arn* ConstructMonostatePropertyVariant(NativeInterop.arn* self)
    {
        ConstructMonostatePropertyVariant(((NativeInterop.asg*)self));
        return self;
    }
    internal static unsafe NativeInterop.asg* ConstructMonostatePropertyVariant(NativeInterop.asg* self)
    {
        ConstructMonostatePropertyVariant(((NativeInterop.ash*)self));
        return self;
    }
    internal static unsafe void DestroyPropertyVariantStorage(NativeInterop.ash* self)
    {
        DestroyPropertyVariantStorage(((NativeInterop.aro*)self));
    }

    internal static unsafe void DestroyByteVector(nlohmann.detail.atm* self)
    {
        DestroyByteVector(((NativeInterop.atn*)self));
    }

    internal static unsafe NativeInterop.atr* GetPropertySingleDeleter(NativeInterop.atq* self)
    {
        NativeInterop.atr* result = (NativeInterop.atr*)self;
        return result;
    }
    internal static unsafe NativeInterop.att* GetValueIdDeleter(NativeInterop.ats* self)
    {
        NativeInterop.att* result = (NativeInterop.att*)self;
        return result;
    }
    internal static unsafe NativeInterop.atv* GetValueJsonDeleter(NativeInterop.atu* self)
    {
        NativeInterop.atv* result = (NativeInterop.atv*)self;
        return result;
    }
    internal static unsafe NativeInterop.atx* GetSingleParameterDeleter(NativeInterop.atw* self)
    {
        NativeInterop.atx* result = (NativeInterop.atx*)self;
        return result;
    }

    internal static unsafe NativeInterop.monostate* GetMonostateAlternativeFromStorageRvalue(NativeInterop.aro* _Obj)
    {
        NativeInterop.monostate* result = GetMonostateStorageHeadRvalue(_Obj);
        return result;
    }

    internal static unsafe void woz(NativeInterop.ec.__l3.aty* self, NativeInterop.aqq _Ref)
    {
    }

    internal static unsafe NativeInterop.afw* GetValueAlternativeFromStorage(NativeInterop.aro* _Obj)
    {
        NativeInterop.afw* result = GetValueStorageHead(((NativeInterop.asi*)_Obj));
        return result;
    }

    internal static unsafe NativeInterop.NativeBlock96* GetDelayedPropertyAlternativeFromStorage(NativeInterop.aro* _Obj)
    {
        NativeInterop.NativeBlock96* result = GetDelayedPropertyStorageHead(((NativeInterop.ask*)_Obj));
        return result;
    }

    internal static unsafe void wpc(NativeInterop.ec.__l3.aty* self, NativeInterop.aqp _Ref)
    {
    }

    internal static unsafe void DestroyPropertyVariantStorage(NativeInterop.aro* self)
    {
    }

    internal static unsafe nlohmann.arh* DereferenceJsonArrayIterator(NativeInterop.app* self)
    {
        nlohmann.arh* result = DereferenceJsonArrayConstIterator(((NativeInterop.aqv*)self));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonArrayIteratorEqual(NativeInterop.aqv* self, NativeInterop.aqv* _Right)
    {
        VerifyJsonArrayIteratorsCompatible(self, _Right);
        return *((long*)self) == *((long*)_Right);
    }

    internal static unsafe NativeInterop.NativeBlock45* GetJsonObjectIteratorPointer(NativeInterop.NativeRecord8Byte81* self)
    {
        NativeInterop.NativeBlock45* result = PointerToJsonObjectEntry(DereferenceJsonObjectIterator(self));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonObjectIteratorEqual(NativeInterop.NativeRecord8Byte39* self, NativeInterop.NativeRecord8Byte39* _Right)
    {
        return *((long*)self) == *((long*)_Right);
    }

    internal static unsafe nlohmann.detail.primitive_iterator_t* ConstructPrimitiveIterator(nlohmann.detail.primitive_iterator_t* self)
    {
        *((long*)self) = (GetMinLong());
        return self;
    }

    internal static unsafe NativeInterop.aso* ConstructEmptyStdFunction(NativeInterop.aso* self)
    {
        SetStdFunctionImpl(self, 0L);
        return self;
    }

    internal static unsafe void DestroyJson(nlohmann.arh* self)
    {
    }
    internal static unsafe void DestroyByteVector(NativeInterop.atn* self)
    {
        DestroyByteVector(((NativeInterop.aup*)self));
    }
    internal static unsafe NativeInterop.atn* MoveAssignByteVector(NativeInterop.atn* self, NativeInterop.atn* _Right)
    {
        TidyByteVector(((NativeInterop.aup*)self));
        TakeByteVectorContents(((NativeInterop.aup*)self), ((NativeInterop.aup*)ForwardByteVectorRvalue(_Right)));
        return self;
    }

    internal static unsafe void DestroyCharVector(NativeInterop.SlotRecordF* self)
    {
        TidyCharVector(self);
    }

    internal static unsafe void* DestroyIValueHolder(NativeInterop.afw* self, uint flags)
    {
        ReleaseIValuePtr((NativeInterop.NativeBlock86*)self);
        if ((flags & 1u) != 0u) delete((void*)self, 8UL);
        void* result = (void*)self;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord8Byte81* ConstructJsonObjectIterator(NativeInterop.NativeRecord8Byte81* self)
    {
        ConstructJsonObjectConstIterator(((NativeInterop.NativeRecord8Byte39*)self));
        return self;
    }
    internal static unsafe NativeInterop.NativeRecord8Byte39* ConstructJsonObjectConstIterator(NativeInterop.NativeRecord8Byte39* self)
    {
        ConstructJsonObjectUncheckedConstIterator(((NativeInterop.aqx*)self));
        return self;
    }

    internal static unsafe NativeInterop.app* ConstructJsonArrayIterator(NativeInterop.app* self)
    {
        ConstructJsonArrayConstIterator(((NativeInterop.aqv*)self));
        return self;
    }

    internal static unsafe void DestroyOwnedPointer(NativeInterop.NativeRecord8Byte03* self)
    {
        if (*((long*)self) != 0L)
            DeleteOwnedPointer(*((long*)self));
    }

    internal static unsafe void DestroyJsonPointerVector(NativeInterop.SlotRecordH* self)
    {
        TidyJsonPointerVector(self);
    }

    internal static unsafe NativeInterop.aum* IncrementJsonObjectUncheckedIterator(NativeInterop.aum* self)
    {
        IncrementTreeIterator(((NativeInterop.aqx*)self));
        NativeInterop.aum* result = self;
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock45* DereferenceJsonObjectUncheckedIterator(NativeInterop.aum* self)
    {
        NativeInterop.NativeBlock45* result = DereferenceJsonObjectUncheckedConstIterator(((NativeInterop.aqx*)self));
        return result;
    }

    internal static unsafe void DeallocateJsonArrays(NativeInterop.aut* _Al, NativeInterop.SlotRecordI* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 24UL);
    }
    internal static unsafe NativeInterop.aut* ConstructJsonArrayAllocator(NativeInterop.aut* self)
    {
        return self;
    }

    internal static unsafe void DeallocateJsonObjects(NativeInterop.auv* _Al, NativeInterop.auw* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 16UL);
    }
    internal static unsafe NativeInterop.auv* ConstructJsonObjectAllocator(NativeInterop.auv* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.NativeBlock45* PointerToJsonObjectEntry(NativeInterop.NativeBlock45* _Val)
    {
        NativeInterop.NativeBlock45* result = AddressOfJsonObjectEntry(_Val);
        return result;
    }

    internal static unsafe void DestroyJsonObjectMap(NativeInterop.NativeBlock64* self)
    {
        EraseJsonObjectTree(((NativeInterop.avj*)self));
    }

    internal static unsafe NativeInterop.aro* GetPropertyVariantStorageLvalue(NativeInterop.ash* self)
    {
        NativeInterop.aro* result = (NativeInterop.aro*)self;
        return result;
    }
    internal static unsafe NativeInterop.monostate* GetMonostateStorageHeadRvalue(NativeInterop.aro* self)
    {
        NativeInterop.monostate* result = AddressOfMonostate(((NativeInterop.monostate*)self));
        return result;
    }

    internal static unsafe NativeInterop.aro* wrk(NativeInterop.aro* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.afw* GetValueStorageHead(NativeInterop.asi* self)
    {
        NativeInterop.afw* result = (NativeInterop.afw*)self;
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock96* GetDelayedPropertyStorageHead(NativeInterop.ask* self)
    {
        NativeInterop.NativeBlock96* result = (NativeInterop.NativeBlock96*)self;
        return result;
    }

    internal static unsafe void VerifyJsonArrayIteratorsCompatible(NativeInterop.aqv* self, NativeInterop.aqv* _Right)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonArrayIteratorNotEqual(NativeInterop.aqv* self, NativeInterop.aqv* _Right)
    {
        return !(IsJsonArrayIteratorEqual(self, _Right));
    }

    internal static unsafe NativeInterop.aqv* IncrementJsonArrayConstIterator(NativeInterop.aqv* self)
    {
        *((long*)self) += 16L;
        NativeInterop.aqv* result = self;
        return result;
    }

    internal static unsafe nlohmann.arh* DereferenceJsonArrayConstIterator(NativeInterop.aqv* self)
    {
        nlohmann.arh* result = *((nlohmann.arh**)self);
        return result;
    }

    internal static unsafe NativeInterop.aqv* ConstructJsonArrayConstIterator(NativeInterop.aqv* self)
    {
        *((long*)self) = 0L;
        return self;
    }

    internal static unsafe NativeInterop.aqv* GetJsonArrayCEnd(NativeInterop.SlotRecordI* self, NativeInterop.aqv* output)
    {
        InitJsonArrayEndIterator(self, output);
        NativeInterop.aqv* result = output;
        return result;
    }
    internal static unsafe NativeInterop.aqv* GetJsonArrayCBegin(NativeInterop.SlotRecordI* self, NativeInterop.aqv* output)
    {
        GetJsonArrayBegin(self, output);
        NativeInterop.aqv* result = output;
        return result;
    }
    
    internal static unsafe NativeInterop.app* GetJsonArrayBegin(NativeInterop.SlotRecordI* self, NativeInterop.app* output)
    {
        NativeInterop.awp* vector = (NativeInterop.awp*)self;
        NativeInterop.app* result;
        nlohmann.arh* first;

        NativeInterop.awp* container = GetJsonArrayContainerBase(vector);
        first = *((nlohmann.arh**)vector);
        ConstructJsonArrayIterator(output, first, ((NativeInterop._Container_base0*)container));
        result = output;
        return result;
    }

    internal static unsafe void PushBackJsonArrayValue(NativeInterop.SlotRecordI* self, nlohmann.arh* _Val)
    {
        EmplaceBackJson(self, ForwardJsonRvalue(_Val));
    }

    internal static unsafe void DestroyJsonArrayVector(NativeInterop.SlotRecordI* self)
    {
        TidyJsonArray(self);
    }

    internal static unsafe NativeInterop.NativeBlock45* DereferenceJsonObjectIterator(NativeInterop.NativeRecord8Byte81* self)
    {
        NativeInterop.NativeBlock45* result = DereferenceJsonObjectConstIterator(((NativeInterop.NativeRecord8Byte39*)self));
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord8Byte39* IncrementJsonObjectConstIterator(NativeInterop.NativeRecord8Byte39* self)
    {
        IncrementTreeIterator(((NativeInterop.aqx*)self));
        NativeInterop.NativeRecord8Byte39* result = self;
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock45* GetJsonObjectConstIteratorPointer(NativeInterop.NativeRecord8Byte39* self)
    {
        NativeInterop.NativeBlock45* result = PointerToConstJsonObjectEntry(DereferenceJsonObjectConstIterator(self));
        return result;
    }

    internal static unsafe NativeInterop.aqx* ConstructJsonObjectUncheckedConstIterator(NativeInterop.aqx* self)
    {
        *((long*)self) = 0L;
        return self;
    }

    internal static unsafe NativeInterop.NativeRecord8Byte39* GetJsonObjectCBegin(NativeInterop.NativeRecord16Byte22* self, NativeInterop.NativeRecord8Byte39* output)
    {
        InitJsonObjectBeginIterator(self, output);
        NativeInterop.NativeRecord8Byte39* result = output;
        return result;
    }
    internal static unsafe NativeInterop.NativeRecord8Byte81* GetJsonObjectBegin(NativeInterop.NativeRecord16Byte22* self, NativeInterop.NativeRecord8Byte81* output)
    {
        NativeInterop.avg* list = GetMutableJsonObjectScaryValue(self);
        ConstructJsonObjectIterator(output, *((NativeInterop.NativeRecord80Byte97**)list), list);
        NativeInterop.NativeRecord8Byte81* result = output;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasStdFunctionTarget(NativeInterop.ard* self)
    {
        return !(IsStdFunctionEmpty(((NativeInterop.aso*)self)));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStdFunctionStoredLocally(NativeInterop.aso* self)
    {
        return ((GetStdFunctionImpl(self))) == self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStdFunctionEmpty(NativeInterop.aso* self)
    {
        return GetStdFunctionImpl(self) == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonBinary(nlohmann.arh* self)
    {
        return *((byte*)self) == 8;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonObject(nlohmann.arh* self)
    {
        return *((byte*)self) == 1;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.atn* CopyAssignByteVector(NativeInterop.atn* self, NativeInterop.atn* _Other)
    {
        TidyByteVector(((NativeInterop.aup*)self));
        CopyConstructByteVector(((NativeInterop.aup*)self), _Other);
        return self;
    }

    internal static unsafe void DeallocateJsonStrings(NativeInterop.avc* _Al, NativeInterop.aqz* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 32UL);
    }
    internal static unsafe NativeInterop.avc* ConstructJsonStringAllocator(NativeInterop.avc* self)
    {
        return self;
    }

    internal static unsafe void DestroyVectorBool(NativeInterop.SlotRecordWide* self)
    {
        DestroyVectorBoolBase(((NativeInterop.avp*)self));
    }

    internal static unsafe NativeInterop.app* ConstructJsonArrayIterator(NativeInterop.app* self, nlohmann.arh* node, NativeInterop._Container_base0* container)
    {
        ConstructJsonArrayConstIterator(((NativeInterop.aqv*)self), node, container);
        return self;
    }

    internal static unsafe NativeInterop.aum* ConstructJsonObjectUncheckedIterator(NativeInterop.aum* self, NativeInterop.NativeRecord80Byte97* node, NativeInterop.avg* list)
    {
        ConstructJsonObjectUncheckedConstIterator(((NativeInterop.aqx*)self), node, list);
        return self;
    }
    internal static unsafe NativeInterop.NativeRecord8Byte81* ConstructJsonObjectIterator(NativeInterop.NativeRecord8Byte81* self, NativeInterop.NativeRecord80Byte97* node, NativeInterop.avg* list)
    {
        ConstructJsonObjectConstIterator(((NativeInterop.NativeRecord8Byte39*)self), node, list);
        return self;
    }
    internal static unsafe NativeInterop.NativeRecord8Byte39* ConstructJsonObjectConstIterator(NativeInterop.NativeRecord8Byte39* self, NativeInterop.NativeRecord80Byte97* node, NativeInterop.avg* list)
    {
        ConstructJsonObjectUncheckedConstIterator(((NativeInterop.aqx*)self), node, list);
        return self;
    }

    internal static unsafe sbyte* GetControlCharBufferData(NativeInterop.avh* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    internal static unsafe ulong GetControlCharBufferSize(NativeInterop.avh* self)
    {
        ulong result = 9UL;
        return result;
    }
    
    internal static unsafe NativeInterop.NativeBlock45* PointerToConstJsonObjectEntry(NativeInterop.NativeBlock45* _Val)
    {
        NativeInterop.NativeBlock45* result = AddressOfConstJsonObjectEntry(_Val);
        return result;
    }

    internal static unsafe NativeInterop.aqv* RetreatJsonArrayConstIterator(NativeInterop.aqv* self, long _Off)
    {
        NativeInterop.aqv* result = AdvanceJsonArrayConstIterator(self, -_Off);
        return result;
    }

    internal static unsafe NativeInterop.aqv* ConstructJsonArrayConstIterator(NativeInterop.aqv* self, nlohmann.arh* _Parg, NativeInterop._Container_base0* _Pvector)
    {
        *((nlohmann.arh**)self) = _Parg;
        ReleaseIterator(((NativeInterop._Iterator_base0*)self), (void*)_Pvector);
        return self;
    }
    internal static unsafe NativeInterop.avk* GetJsonArrayAllocator(NativeInterop.SlotRecordI* self)
    {
        NativeInterop.avk* result = GetJsonArrayAllocatorFromPair(((NativeInterop.avt*)self));
        return result;
    }

    internal static unsafe void DestroyJsonArrayElements(NativeInterop.SlotRecordI* self, nlohmann.arh* first, nlohmann.arh* last)
    {
    }

    internal static unsafe NativeInterop.aqv* GetJsonArrayBegin(NativeInterop.SlotRecordI* self, NativeInterop.aqv* output)
    {
        NativeInterop.awp* vector = (NativeInterop.awp*)self;
        NativeInterop.aqv* result;
        nlohmann.arh* first;

        NativeInterop.awp* container = GetConstJsonArrayContainerBase(vector);
        first = *((nlohmann.arh**)vector);
        ConstructJsonArrayConstIterator(output, first, ((NativeInterop._Container_base0*)container));
        result = output;
        return result;
    }

    internal static unsafe NativeInterop.NativeBlock45* DereferenceJsonObjectConstIterator(NativeInterop.NativeRecord8Byte39* self)
    {
        NativeInterop.NativeBlock45* result = (NativeInterop.NativeBlock45*)((*((long*)self)) + 32L);
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock45* DereferenceJsonObjectUncheckedConstIterator(NativeInterop.aqx* self)
    {
        NativeInterop.NativeBlock45* result = (NativeInterop.NativeBlock45*)((*((long*)self)) + 32L);
        return result;
    }

    internal static unsafe NativeInterop.aqx* ConstructJsonObjectUncheckedConstIterator(NativeInterop.aqx* self, NativeInterop.NativeRecord80Byte97* _Pnode, NativeInterop.avg* _Plist)
    {
        *((NativeInterop.NativeRecord80Byte97**)self) = _Pnode;
        ReleaseIterator(((NativeInterop._Iterator_base0*)self), (void*)_Plist);
        return self;
    }

    internal static unsafe void wud(NativeInterop.avg* self, NativeInterop.NativeRecord80Byte97* _Ptr)
    {
    }

    internal static unsafe NativeInterop.avg* GetJsonObjectScaryValue(NativeInterop.NativeRecord16Byte22* self)
    {
        NativeInterop.avg* result = GetJsonObjectTreeValAlt(((NativeInterop.avg*)self));
        return result;
    }
    internal static unsafe NativeInterop.avg* GetMutableJsonObjectScaryValue(NativeInterop.NativeRecord16Byte22* self)
    {
        NativeInterop.avg* result = GetJsonObjectTreeVal(((NativeInterop.avg*)self));
        return result;
    }
    internal static unsafe NativeInterop.avl* GetJsonObjectNodeAllocator(NativeInterop.NativeRecord16Byte22* self)
    {
        NativeInterop.avl* result = GetJsonObjectNodeAllocatorFromPair(((NativeInterop.avu*)self));
        return result;
    }

    internal static unsafe sbyte* GetStringBufferData(NativeInterop.avm* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    internal static unsafe ulong GetStringBufferSize(NativeInterop.avm* self)
    {
        ulong result = 512UL;
        return result;
    }

    internal static unsafe NativeInterop.avo* GetCharVectorAllocator(NativeInterop.SlotRecordF* self)
    {
        NativeInterop.avo* result = GetCharVectorAllocatorFromPair(((NativeInterop.avx*)self));
        return result;
    }
    
    internal static unsafe sbyte* GetCharVectorData(NativeInterop.SlotRecordF* self)
    {
        sbyte* result = GetRawCharPointer(*((long*)self));
        return result;
    }

    internal static unsafe void DestroyVectorBoolBase(NativeInterop.avp* self)
    {
        DestroyUintVector(((NativeInterop.SlotRecordN*)self));
    }

    internal static unsafe NativeInterop.NativeBlock61* MoveAssignInputAdapterPtr(NativeInterop.NativeBlock61* self, NativeInterop.NativeBlock61* _Right)
    {
        ResetInputAdapterPtr(((NativeInterop.asz*)self));
        MoveConstructInputAdapterPtr(((NativeInterop.asz*)self), ((NativeInterop.asz*)ForwardInputAdapterRvalue(_Right)));
        return self;
    }

    internal static unsafe NativeInterop.aqz* AppendCStringToStdString(NativeInterop.aqz* self, sbyte* _Ptr)
    {
        NativeInterop.aqz* result = AppendCString(self, _Ptr);
        return result;
    }

    internal static unsafe NativeInterop.avs* GetJsonPointerVectorAllocator(NativeInterop.SlotRecordH* self)
    {
        NativeInterop.avs* result = GetJsonPointerVectorAllocatorFromPair(((NativeInterop.awc*)self));
        return result;
    }

    internal static unsafe void DeallocateJsonPointers(NativeInterop.avs* self, nlohmann.arh** _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 8UL);
    }

    internal static unsafe NativeInterop.aqv* AdvanceJsonArrayConstIterator(NativeInterop.aqv* self, long _Off)
    {
        VerifyJsonArrayIteratorOffset(self, _Off);
        *((long*)self) += (_Off * 16L);
        NativeInterop.aqv* result = self;
        return result;
    }

    internal static unsafe NativeInterop.avk* GetJsonArrayAllocatorFromPair(NativeInterop.avt* self)
    {
        NativeInterop.avk* result = (NativeInterop.avk*)self;
        return result;
    }
    internal static unsafe NativeInterop.avk* GetMutableJsonArrayAllocator(NativeInterop.SlotRecordI* self)
    {
        NativeInterop.avk* result = GetMutableJsonArrayAllocatorFromPair(((NativeInterop.avt*)self));
        return result;
    }
    internal static unsafe NativeInterop.avl* GetJsonObjectNodeAllocatorFromPair(NativeInterop.avu* self)
    {
        NativeInterop.avl* result = (NativeInterop.avl*)self;
        return result;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SkipUtf8Bom(nlohmann.detail.atp* self)
    {
        bool result;
        if (ReadLexerChar(self) == (239))
        {
            int flag;
            if (ReadLexerChar(self) == 187 && ReadLexerChar(self) == 191) flag = 1;
            else flag = 0;
            result = flag != 0;
        }
        else
        {
            UngetLexerChar(self);
            result = true;
        }

        return result;
    }

    internal static unsafe ulong GetJsonAllocatorMaxSize(NativeInterop.avk* allocator)
    {
        ulong result = 1152921504606846975UL;
        return result;
    }

    internal static unsafe void DeallocateJsonValues(NativeInterop.avk* self, nlohmann.arh* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 16UL);
    }

    internal static unsafe sbyte* GetNumberBufferData(NativeInterop.avw* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    internal static unsafe ulong GetNumberBufferSize(NativeInterop.avw* self)
    {
        ulong result = 64UL;
        return result;
    }

    internal static unsafe NativeInterop.avo* GetCharVectorAllocatorFromPair(NativeInterop.avx* self)
    {
        NativeInterop.avo* result = (NativeInterop.avo*)self;
        return result;
    }

    internal static unsafe NativeInterop.aqd* InsertVectorBoolValue(NativeInterop.SlotRecordWide* self, NativeInterop.aqd* output, NativeInterop.apt _Where, bool* _Val)
    {
        InsertVectorBoolBits(
            self,
            output, _Where, 1UL, _Val);
        NativeInterop.aqd* result = output;
        return result;
    }
    internal static unsafe void DestroyUintVector(NativeInterop.SlotRecordN* self)
    {
        TidyUintVector(self);
    }

    internal static unsafe NativeInterop.avz* wvr(NativeInterop.avz* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.avs* GetJsonPointerVectorAllocatorFromPair(NativeInterop.awc* self)
    {
        NativeInterop.avs* result = (NativeInterop.avs*)self;
        return result;
    }

    internal static unsafe void VerifyJsonArrayIteratorOffset(NativeInterop.aqv* self, long _Off)
    {
    }

    internal static unsafe NativeInterop.avk* GetMutableJsonArrayAllocatorFromPair(NativeInterop.avt* self)
    {
        NativeInterop.avk* result = (NativeInterop.avk*)self;
        return result;
    }

    internal static unsafe void ConvertStringToDouble(double* f, sbyte* str, sbyte** endptr)
    {
        *((double*)f) = (strtod(str, endptr));
    }

    internal static unsafe void PushBackChar(NativeInterop.SlotRecordF* self, sbyte* _Val)
    {
        EmplaceBackChar(self, (ForwardCharArg(_Val)));
    }

    internal static unsafe NativeInterop.aqd* GetVectorBoolBegin(NativeInterop.SlotRecordWide* self, NativeInterop.aqd* output)
    {
        ConstructVectorBoolIteratorAtWord(
            output, GetUintVectorData(((NativeInterop.SlotRecordN*)self)), ((NativeInterop._Container_base0*)self));
        NativeInterop.aqd* result = output;
        return result;
    }

    internal static unsafe sbyte* GetStdStringBufferData(NativeInterop.aqz* self)
    {
        sbyte* result = GetBufferData(((NativeInterop.awb*)self));
        return result;
    }

    internal static unsafe NativeInterop.aqd* ConstructVectorBoolIteratorAtWord(NativeInterop.aqd* self, uint* pointer, NativeInterop._Container_base0* container)
    {
        ConstructVectorBoolConstIteratorAtWord(((NativeInterop.apt*)self), pointer, container);
        return self;
    }

    internal static unsafe uint* wwl(NativeInterop.awe* self)
    {
        uint* result = *((uint**)self);
        return result;
    }

    internal static unsafe NativeInterop.aqd* AddAssignVectorBoolIterator(NativeInterop.aqd* self, long _Off)
    {
        AdvanceVectorBoolIterator(((NativeInterop.apt*)self), _Off);
        NativeInterop.aqd* result = self;
        return result;
    }

    internal static unsafe NativeInterop.apt* ConstructVectorBoolConstIteratorAtWord(NativeInterop.apt* self, uint* _Ptr, NativeInterop._Container_base0* _Mypvbool)
    {
        ConstructVectorBoolIterator(((NativeInterop.awf*)self), _Ptr, 0UL, _Mypvbool);
        return self;
    }
    internal static unsafe NativeInterop.awd* GetUintVectorAllocator(NativeInterop.SlotRecordN* self)
    {
        NativeInterop.awd* result = GetUintVectorAllocatorFromPair(((NativeInterop.awg*)self));
        return result;
    }

    internal static unsafe uint* GetUintVectorData(NativeInterop.SlotRecordN* self)
    {
        uint* result = GetRawUintPointer((*((long*)self)));
        return result;
    }

    internal static unsafe void DeallocateUints(NativeInterop.awd* self, uint* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 4UL);
    }

    internal static unsafe void ClearStdString(NativeInterop.aqz* self)
    {
        TerminateStdStringAt(self, 0UL);
    }

    internal static unsafe void DestroyCharVectorElements(NativeInterop.SlotRecordF* self, sbyte* first, sbyte* last)
    {
    }

    internal static unsafe ulong GetVectorBoolMaxSize(NativeInterop.SlotRecordWide* self)
    {
        ulong result, count;
        count = (GetUintVectorMaxSize(((NativeInterop.SlotRecordN*)self)));
        if (count > 288230376151711743UL) result = 9223372036854775807UL;
        else result = (count * 32UL);
        return result;
    }
    internal static unsafe NativeInterop.awd* GetUintVectorAllocatorFromPair(NativeInterop.awg* self)
    {
        NativeInterop.awd* result = (NativeInterop.awd*)self;
        return result;
    }

    internal static unsafe void ResizeUintVectorWithValue(NativeInterop.SlotRecordN* self, ulong _Newsize, uint* _Val)
    {
        ResizeUintVector(self, _Newsize, _Val);
    }
}
