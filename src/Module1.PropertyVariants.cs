/*
 * Supports collecting Revit element properties into native structures by working on raw pointers.
 * Each helper treats a native object's address as one of its layers or fields and forwards to the
 * next helper, so construction, destruction and access run down chains of casts that all share one
 * address. Property variants are read by checking the stored alternative index before the value or
 * delayed-property storage is handed out. Smart-pointer slots are freed through a deleter found at
 * the slot's own address, and only when the stored pointer is non-zero. The Revit side reads a
 * view's phase to choose which rooms of a family instance go to the room property adders. The rest
 * walks nlohmann JSON values, vectors, iterators, allocators, std::function callbacks and lexer
 * input using fixed element strides and type-tag bytes.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;


internal partial class Module1
{
    /// <summary>
    /// Destroys an optional UTF-16 string by reading its address as each layer in turn until the
    /// Base overload does the work. Every cast keeps the same address, so each layer must begin at
    /// offset zero of the outer object. The pointer type alone picks the next overload, so changing
    /// a layer type changes which step runs.
    /// </summary>
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.Utf16StringOptional* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer1*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer1* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer2*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer2* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer3*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer3* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer4*)self));
    }
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer4* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer5*)self));
    }
    /// <summary>
    /// Last step of the layer chain. The Base overload, chosen here by the pointer type, is the one
    /// that destroys the stored string; the outer layers add no teardown of their own.
    /// </summary>
    internal static unsafe void DestroyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer5* self)
    {
        DestroyOptionalUtf16String(((NativeInterop.Utf16StringOptionalBase*)self));
    }
    /// <summary>
    /// Reads the value alternative of a property variant. The variant goes through
    /// PassPropertyVariant first, and the index check is done in GetValueAlternativeByIndex, so
    /// this wrapper never touches storage directly.
    /// </summary>
    internal static unsafe NativeInterop.IValuePtr* GetValueAlternative(NativeInterop.PropertyVariant* _Var)
    {
        NativeInterop.IValuePtr* result;
        result = GetValueAlternativeByIndex(PassPropertyVariant(_Var));
        return result;
    }
    internal static unsafe NativeInterop.IValuePtr* GetValueAlternativeByIndex(NativeInterop.PropertyVariant* _Var)
    {
        NativeInterop.IValuePtr* result = default(NativeInterop.IValuePtr*);
        // Alternative index 1 holds the value pointer; only then is the storage reached and its
        // head returned. Any other index goes to ThrowBadVariantAccessError, and if that call
        // returned, result would stay the null default. Example: a variant holding a delayed
        // property has index 2, so it takes the error path here.
        if (GetPropertyVariantIndex(((NativeInterop.PropertyVariantBase*)_Var)) == 1UL) result = GetValueAlternativeFromStorageRvalue(GetPropertyVariantStorageRvalue(((NativeInterop.PropertyVariantBase*)PassPropertyVariant(_Var))));
        else
            ThrowBadVariantAccessError();
        return result;
    }
    /// <summary>
    /// The storage is viewed as value storage and its head taken through the rvalue path, so the
    /// result is the IValuePtr at the start of that storage.
    /// </summary>
    internal static unsafe NativeInterop.IValuePtr* GetValueAlternativeFromStorageRvalue(NativeInterop.PropertyVariantStorage* _Obj)
    {
        NativeInterop.IValuePtr* result = GetValueStorageHeadRvalue(((NativeInterop.PropertyVariantValueStorage*)_Obj));
        return result;
    }
    /// <summary>
    /// Delayed property kinds are torn down by casting to the layer they begin with. The
    /// generic-element-creation layer and the parameter layer both end in DestroyDelayedProperty,
    /// giving two chains: API and generic element go through generic creation, while material and
    /// element type go through the parameter layer.
    /// </summary>
    internal static unsafe void DestroyDelayedPropertyWithGenericElementCreation(Detail.ATFPDelayedPropertyWithGenericElementCreation* self)
    {
        DestroyDelayedProperty(((ATFRevitProducer.ATFPDelayedProperty*)self));
    }
    /// <summary>
    /// API delayed properties share the address of their generic-element-creation layer, so
    /// destroying that layer is the whole teardown done here.
    /// </summary>
    internal static unsafe void DestroyDelayedAPIProperty(Detail.ATFPDelayedAPIProperty* self)
    {
        DestroyDelayedPropertyWithGenericElementCreation(((Detail.ATFPDelayedPropertyWithGenericElementCreation*)self));
    }
    internal static unsafe void DestroyDelayedParameterProperty(Detail.ATFPDelayedParameterProperty* self)
    {
        DestroyDelayedProperty(((ATFRevitProducer.ATFPDelayedProperty*)self));
    }
    /// <summary>
    /// Material properties tear down only through the parameter layer, which in turn reaches
    /// DestroyDelayedProperty.
    /// </summary>
    internal static unsafe void DestroyDelayedMaterialProperty(Detail.ATFPDelayedMaterialProperty* self)
    {
        DestroyDelayedParameterProperty(((Detail.ATFPDelayedParameterProperty*)self));
    }
    /// <summary>
    /// Element-type properties use the same parameter-layer chain as material properties.
    /// </summary>
    internal static unsafe void DestroyDelayedElementTypeProperty(Detail.ATFPDelayedElementTypeProperty* self)
    {
        DestroyDelayedParameterProperty(((Detail.ATFPDelayedParameterProperty*)self));
    }
    /// <summary>
    /// Generic element properties share the creation layer with API properties, so both end in the
    /// same base destroy call.
    /// </summary>
    internal static unsafe void DestroyDelayedGenericElementProperty(Detail.ATFPDelayedGenericElementProperty* self)
    {
        DestroyDelayedPropertyWithGenericElementCreation(((Detail.ATFPDelayedPropertyWithGenericElementCreation*)self));
    }
    /// <summary>
    /// A full reference parameter begins with a single parameter at the same address, and
    /// destroying that part is all this method does.
    /// </summary>
    internal static unsafe void DestroyFullReferenceParameter(Detail.FullReferenceParameter* self)
    {
        DestroySingleParameter(((Detail.SingleParameter*)self));
    }
    /// <summary>
    /// Same pattern as GetValueAlternative, but for the delayed property alternative; the index
    /// check is in GetDelayedPropertyAlternativeByIndex.
    /// </summary>
    internal static unsafe NativeInterop.DelayedPropertyPtr* GetDelayedPropertyAlternative(NativeInterop.PropertyVariant* _Var)
    {
        NativeInterop.DelayedPropertyPtr* result;
        result = GetDelayedPropertyAlternativeByIndex(PassPropertyVariant(_Var));
        return result;
    }
    internal static unsafe NativeInterop.DelayedPropertyPtr* GetDelayedPropertyAlternativeByIndex(NativeInterop.PropertyVariant* _Var)
    {
        NativeInterop.DelayedPropertyPtr* result = default(NativeInterop.DelayedPropertyPtr*);
        // Index 2 selects the delayed property. A variant at index 1, which holds a value, or at
        // any other index goes to ThrowBadVariantAccessError and the result stays null if that
        // call returns.
        if (GetPropertyVariantIndex(((NativeInterop.PropertyVariantBase*)_Var)) == 2UL) result = GetDelayedPropertyAlternativeFromStorageRvalue(GetPropertyVariantStorageRvalue(((NativeInterop.PropertyVariantBase*)PassPropertyVariant(_Var))));
        else
            ThrowBadVariantAccessError();
        return result;
    }
    /// <summary>
    /// The storage is viewed as delayed storage and its head taken through the rvalue path,
    /// returning the DelayedPropertyPtr found there.
    /// </summary>
    internal static unsafe NativeInterop.DelayedPropertyPtr* GetDelayedPropertyAlternativeFromStorageRvalue(NativeInterop.PropertyVariantStorage* _Obj)
    {
        NativeInterop.DelayedPropertyPtr* result = GetDelayedPropertyStorageHeadRvalue(((NativeInterop.PropertyVariantDelayedStorage*)_Obj));
        return result;
    }
    /// <summary>
    /// Holder, tuple and member are all read at the same address, ending in ReleaseParametersId, so
    /// the parameters id is the only thing released along this chain.
    /// </summary>
    internal static unsafe void DestroyParametersIdHolder(NativeInterop.NativeBlock75* self)
    {
        DestroyParametersIdTuple(((NativeInterop.ParametersIdTuple*)self));
    }
    /// <summary>
    /// The converter begins with its parameters id, which is released through the same address;
    /// GetConverterParametersId relies on that same layout.
    /// </summary>
    internal static unsafe void DestroyParametersConverter(Detail.ParametersConverter* self)
    {
        ReleaseParametersId(((ATFRevitProducer.ATFPParametersId*)self));
    }
    /// <summary>
    /// Assignment works on the UTF-8 string view of both ids, passing them to PrependUtf8, and
    /// returns self so calls can be chained like a C++ assignment operator.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPParametersId* CopyAssignParametersId(ATFRevitProducer.ATFPParametersId* self,
        ATFRevitProducer.ATFPParametersId* other)
    {
        PrependUtf8(((ATF.UTF8String*)self), ((ATF.UTF8String*)other));
        ATFRevitProducer.ATFPParametersId* result = self;
        return result;
    }
    internal static unsafe void DestroyParametersIdTuple(NativeInterop.ParametersIdTuple* self)
    {
        DestroyParametersIdMember(((NativeInterop.ParametersIdTupleVal*)self));
    }
    internal static unsafe void DestroyParametersIdMember(NativeInterop.ParametersIdTupleVal* self)
    {
        ReleaseParametersId(((ATFRevitProducer.ATFPParametersId*)self));
    }
    /// <summary>
    /// No copy is made: the returned pointer is the converter's own address, so it is valid only
    /// while the converter itself is alive.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPParametersId* GetConverterParametersId(Detail.ParametersConverter* self)
    {
        ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)self;
        return result;
    }

    /// <summary>
    /// Every failed step yields null instead of throwing: a null view, a missing VIEW_PHASE
    /// parameter, a parameter not stored as ElementId, a null or InvalidElementId value, a null
    /// document, or an element that is not a Phase, where the as cast gives null.
    /// </summary>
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
            // The storage type is checked before AsElementId, so a parameter of another storage
            // kind is never read as an element id.
            if (null == phaseParameter || phaseParameter.StorageType != StorageType.ElementId) phase = null;
            else
            {
                phaseId = phaseParameter.AsElementId();
                // Both null and InvalidElementId are rejected before the document lookup, so
                // GetElement is only asked for a real id.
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

    /// <summary>
    /// Does nothing when the instance is null. Otherwise it finds the from-room, room and to-room
    /// and hands each one, possibly null, to its adder in that order, with the same parameters id
    /// and property manager for all three.
    /// </summary>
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
            // With a phase from the view, rooms are resolved in that phase. Without one, the
            // instance's default FromRoom, Room and ToRoom properties are used, so a view with no
            // phase, or a null view, still yields rooms.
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

            // The three adders run in a fixed order, from-room, room, to-room, each with the rooms
            // chosen above.
            AddFromRoomProperties(fromRoom, parametersId, propertyManager);
            AddInstanceRoomProperties(room, parametersId, propertyManager);
            AddToRoomProperties(toRoom, parametersId, propertyManager);
        }
    }

    /// <summary>
    /// Smart-pointer slot: the first eight bytes hold the raw pointer, and the deleter shares the
    /// slot's address. An empty slot, holding zero, is skipped, so destroying an empty pointer does
    /// nothing.
    /// </summary>
    internal static unsafe void DestroyPropertySinglePtr(NativeInterop.PropertySinglePtr* self)
    {
        if (*((long*)self) != 0L)
        {
            // The deleter is found by reading the same address as the pair that holds both deleter
            // and pointer.
            NativeInterop.PropertySingleDeleter* deleter = GetPropertySingleDeleter(((NativeInterop.PropertySinglePtrPair*)self));
            long pointer = *((long*)self);
            DeletePropertySingle(deleter, pointer);
        }
    }

    /// <summary>
    /// The nullopt argument only selects this overload. Emptiness comes from walking the layers
    /// down to the Base overload, and the outer pointer is returned unchanged.
    /// </summary>
    internal static unsafe NativeInterop.ParametersIdOrTypeOptional* ConstructEmptyOptionalParametersId(NativeInterop.ParametersIdOrTypeOptional* self, NativeInterop.nullopt_t nullopt)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.ParametersIdOptionalLayer1*)self));
        return self;
    }
    internal static unsafe NativeInterop.ParametersIdOptionalLayer1* ConstructEmptyOptionalParametersId(NativeInterop.ParametersIdOptionalLayer1* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.ParametersIdOptionalLayer2*)self));
        return self;
    }
    internal static unsafe NativeInterop.ParametersIdOptionalLayer2* ConstructEmptyOptionalParametersId(NativeInterop.ParametersIdOptionalLayer2* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.ParametersIdOptionalLayer3*)self));
        return self;
    }
    internal static unsafe NativeInterop.ParametersIdOptionalLayer3* ConstructEmptyOptionalParametersId(NativeInterop.ParametersIdOptionalLayer3* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.ParametersIdOptionalLayer4*)self));
        return self;
    }
    internal static unsafe NativeInterop.ParametersIdOptionalLayer4* ConstructEmptyOptionalParametersId(NativeInterop.ParametersIdOptionalLayer4* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.ParametersIdOptionalLayer5*)self));
        return self;
    }
    internal static unsafe NativeInterop.ParametersIdOptionalLayer5* ConstructEmptyOptionalParametersId(NativeInterop.ParametersIdOptionalLayer5* self)
    {
        ConstructEmptyOptionalParametersId(((NativeInterop.ParametersIdOptionalBase*)self));
        return self;
    }
    /// <summary>
    /// Same rule as DestroyPropertySinglePtr, for value-id pointers: deleter and pointer are both
    /// read from the slot, and nothing happens when the pointer is zero.
    /// </summary>
    internal static unsafe void DestroyValueIdPtr(NativeInterop.ValueIdPtr* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.ValueIdDeleter* deleter = GetValueIdDeleter(((NativeInterop.ValueIdPtrPair*)self));
            long pointer = *((long*)self);
            DeleteValueId(deleter, pointer);
        }
    }

    /// <summary>
    /// JSON value pointers follow the same zero check and deleter call as the other pointer slots.
    /// </summary>
    internal static unsafe void DestroyValueJsonPtr(NativeInterop.ValueJsonPtr* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.ValueJsonDeleter* deleter = GetValueJsonDeleter(((NativeInterop.ValueJsonPtrPair*)self));
            long pointer = *((long*)self);
            DeleteValueJson(deleter, pointer);
        }
    }

    /// <summary>
    /// Builds an empty UTF-16 optional in place by walking the layers down to the Base constructor.
    /// The outer pointer is returned so the caller can use it as the constructed object.
    /// </summary>
    internal static unsafe NativeInterop.Utf16StringOptional* ConstructEmptyOptionalUtf16String(NativeInterop.Utf16StringOptional* self, NativeInterop.nullopt_t nullopt)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer1*)self));
        return self;
    }
    internal static unsafe NativeInterop.Utf16StringOptionalLayer1* ConstructEmptyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer1* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer2*)self));
        return self;
    }
    internal static unsafe NativeInterop.Utf16StringOptionalLayer2* ConstructEmptyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer2* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer3*)self));
        return self;
    }
    internal static unsafe NativeInterop.Utf16StringOptionalLayer3* ConstructEmptyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer3* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer4*)self));
        return self;
    }
    internal static unsafe NativeInterop.Utf16StringOptionalLayer4* ConstructEmptyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer4* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.Utf16StringOptionalLayer5*)self));
        return self;
    }
    internal static unsafe NativeInterop.Utf16StringOptionalLayer5* ConstructEmptyOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer5* self)
    {
        ConstructEmptyOptionalUtf16String(((NativeInterop.Utf16StringOptionalBase*)self));
        return self;
    }
    /// <summary>
    /// A single parameter is present when the first eight bytes of the slot are non-zero; the
    /// return value is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSingleParameter(NativeInterop.SingleParameterPtr* self)
    {
        return *((long*)self) != 0L;
    }
    /// <summary>
    /// Returns the stored raw pointer without checking it. An empty slot gives null, so callers
    /// should use HasSingleParameter first.
    /// </summary>
    internal static unsafe Detail.SingleParameter* GetSingleParameter(NativeInterop.SingleParameterPtr* self)
    {
        Detail.SingleParameter* result = *((Detail.SingleParameter**)self);
        return result;
    }
    /// <summary>
    /// Frees through the slot's deleter only when a pointer is stored, matching the other pointer
    /// slots.
    /// </summary>
    internal static unsafe void DestroySingleParameterPtr(NativeInterop.SingleParameterPtr* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.SingleParameterDeleter* deleter = GetSingleParameterDeleter(((NativeInterop.SingleParameterPtrPair*)self));
            long pointer = *((long*)self);
            DeleteSingleParameter(deleter, pointer);
        }
    }

    /// <summary>
    /// Rvalue access to the storage goes through GetPropertyVariantStorage, while
    /// GetPropertyVariantStorageLvalue is a plain cast of the same address.
    /// </summary>
    internal static unsafe NativeInterop.PropertyVariantStorage* GetPropertyVariantStorageRvalue(NativeInterop.PropertyVariantBase* self)
    {
        NativeInterop.PropertyVariantStorage* result = (NativeInterop.PropertyVariantStorage*)GetPropertyVariantStorage(self);
        return result;
    }
    /// <summary>
    /// The monostate alternative sits at the storage's own address, so its head is a cast with no
    /// offset.
    /// </summary>
    internal static unsafe NativeInterop.monostate* GetMonostateStorageHead(NativeInterop.PropertyVariantStorage* self)
    {
        NativeInterop.monostate* result = (NativeInterop.monostate*)self;
        return result;
    }
    /// <summary>
    /// The rvalue head of value storage comes through ForwardIValuePtr, while GetValueStorageHead
    /// is a plain cast of the same address.
    /// </summary>
    internal static unsafe NativeInterop.IValuePtr* GetValueStorageHeadRvalue(NativeInterop.PropertyVariantValueStorage* self)
    {
        NativeInterop.IValuePtr* result = (NativeInterop.IValuePtr*)ForwardIValuePtr(((NativeInterop.NativeBlock86*)self));
        return result;
    }
    /// <summary>
    /// The rvalue head of delayed storage is passed through PassThroughAfn2 before it is returned.
    /// </summary>
    internal static unsafe NativeInterop.DelayedPropertyPtr* GetDelayedPropertyStorageHeadRvalue(NativeInterop.PropertyVariantDelayedStorage* self)
    {
        NativeInterop.DelayedPropertyPtr* result = PassThroughAfn2(((NativeInterop.DelayedPropertyPtr*)self));
        return result;
    }

    /// <summary>
    /// The cell stores a GCHandle as a 64-bit integer. The handle is rebuilt from that integer and
    /// its Target cast to RevitParameter. The cell is only valid between SetRevitParameterHandle
    /// and FreeRevitParameterHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Detail.RevitParameter GetRevitParameterFromHandle(msclr.RevitParameterCell* self)
    {
        Detail.RevitParameter result;
        nint handlePointer = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)handlePointer);
        result = ((Detail.RevitParameter)handle.Target);
        return result;
    }
    /// <summary>
    /// Frees the handle so the RevitParameter is no longer held from native memory, then writes
    /// zero into the cell so it no longer holds the freed handle value.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeRevitParameterHandle(msclr.RevitParameterCell* self)
    {
        nint handlePointer = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)handlePointer);
        handle.Free();
        *((long*)self) = 0L;
    }
    /// <summary>
    /// GCHandle.Alloc with the default handle type keeps t reachable from native memory until
    /// FreeRevitParameterHandle runs. The handle's IntPtr is stored as 64 bits in the cell, and the
    /// cell is returned so calls can be chained.
    /// </summary>
    internal static unsafe msclr.RevitParameterCell* SetRevitParameterHandle(msclr.RevitParameterCell* self, Detail.RevitParameter t)
    {
        System.IntPtr handlePointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        *((long*)self) = handlePointer.ToInt64();
        return self;
    }

    /// <summary>
    /// The null pointer argument is ignored. The callback is made empty by
    /// ConstructEmptyStdFunction, which clears its implementation pointer.
    /// </summary>
    internal static unsafe NativeInterop.JsonParserCallback* ConstructNullStdFunction(NativeInterop.JsonParserCallback* self, void* nullPointer)
    {
        ConstructEmptyStdFunction(((NativeInterop.JsonParserCallbackBase*)self));
        return self;
    }

    /// <summary>
    /// Teardown is delegated to TidyStdFunction on the same object.
    /// </summary>
    internal static unsafe void DestroyStdFunction(NativeInterop.JsonParserCallbackBase* self)
    {
        TidyStdFunction(self);
    }

    /// <summary>
    /// The first byte of an nlohmann json value is its type tag, and strings are recognised by tag
    /// 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonString(nlohmann.BasicJson* self)
    {
        return *((byte*)self) == 3;
    }
    /// <summary>
    /// Arrays use tag 2. IsJsonObject checks 1 and IsJsonBinary checks 8, all read from the same
    /// first byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonArray(nlohmann.BasicJson* self)
    {
        return *((byte*)self) == 2;
    }

    /// <summary>
    /// The input adapter pointer is destroyed through its base layer at the same address.
    /// </summary>
    internal static unsafe void DestroyInputAdapterPtr(NativeInterop.InputAdapterPtr* self)
    {
        DestroyInputAdapterPtr(((NativeInterop.InputAdapterPtrBase*)self));
    }
    /// <summary>
    /// Copy assignment resets the current adapter first, then copy-constructs from _Other into the
    /// same storage, and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.InputAdapterPtr* AssignInputAdapterPtr(NativeInterop.InputAdapterPtr* self, NativeInterop.InputAdapterPtr* _Other)
    {
        ResetInputAdapterPtr(((NativeInterop.InputAdapterPtrBase*)self));
        CopyConstructInputAdapterPtr(((NativeInterop.InputAdapterPtrBase*)self), _Other);
        return self;
    }
    /// <summary>
    /// Assigning null only resets, which leaves the pointer empty.
    /// </summary>
    internal static unsafe NativeInterop.InputAdapterPtr* AssignInputAdapterPtr(NativeInterop.InputAdapterPtr* self, void* nullPointer)
    {
        ResetInputAdapterPtr(((NativeInterop.InputAdapterPtrBase*)self));
        return self;
    }

    /// <summary>
    /// Resetting to nullopt rebuilds an empty optional in place through its layer, and self is
    /// returned.
    /// </summary>
    internal static unsafe NativeInterop.BoolOptional* ResetOptional(NativeInterop.BoolOptional* self, NativeInterop.nullopt_t nullopt)
    {
        ConstructEmptyOptionalBool(((NativeInterop.BoolOptionalLayer*)self));
        return self;
    }
    internal static unsafe NativeInterop.BoolOptionalLayer* ConstructEmptyOptionalBool(NativeInterop.BoolOptionalLayer* self)
    {
        ConstructEmptyOptionalBool(((NativeInterop.BoolOptionalBase*)self));
        return self;
    }

    /// <summary>
    /// The contents are always released first. The 16-byte object itself is freed only when bit 0
    /// of flags is set: flags 1 frees both contents and object, while flags 0 only releases the
    /// contents. The original address is returned either way.
    /// </summary>
    internal static unsafe void* DeallocateUtf16String(ATF.UTF16String* self, uint flags)
    {
        ReleaseUtf16(self);
        if ((flags & 1u) != 0u) delete((void*)self, 16UL);
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// Puts the variant into its monostate alternative by walking from layer 4 through the destroy
    /// layer down to the base constructor.
    /// </summary>
    internal static unsafe NativeInterop.PropertyVariantLayer4* ConstructMonostatePropertyVariant(NativeInterop.PropertyVariantLayer4* self)
    {
        ConstructMonostatePropertyVariant(((NativeInterop.PropertyVariantDestroyLayer*)self));
        return self;
    }
    internal static unsafe NativeInterop.PropertyVariantDestroyLayer* ConstructMonostatePropertyVariant(NativeInterop.PropertyVariantDestroyLayer* self)
    {
        ConstructMonostatePropertyVariant(((NativeInterop.PropertyVariantBase*)self));
        return self;
    }
    /// <summary>
    /// Forwards to the storage overload at the same address.
    /// </summary>
    internal static unsafe void DestroyPropertyVariantStorage(NativeInterop.PropertyVariantBase* self)
    {
        DestroyPropertyVariantStorage(((NativeInterop.PropertyVariantStorage*)self));
    }

    /// <summary>
    /// A byte container with a subtype is destroyed as its byte vector base, at the same address.
    /// </summary>
    internal static unsafe void DestroyByteVector(nlohmann.detail.ByteContainerWithSubtype* self)
    {
        DestroyByteVector(((NativeInterop.ByteVector*)self));
    }

    /// <summary>
    /// The deleter lives at offset zero of the pointer pair, so the pair's own address is returned
    /// as the deleter. The value-id, value-json and single-parameter getters below rely on the same
    /// layout.
    /// </summary>
    internal static unsafe NativeInterop.PropertySingleDeleter* GetPropertySingleDeleter(NativeInterop.PropertySinglePtrPair* self)
    {
        NativeInterop.PropertySingleDeleter* result = (NativeInterop.PropertySingleDeleter*)self;
        return result;
    }
    internal static unsafe NativeInterop.ValueIdDeleter* GetValueIdDeleter(NativeInterop.ValueIdPtrPair* self)
    {
        NativeInterop.ValueIdDeleter* result = (NativeInterop.ValueIdDeleter*)self;
        return result;
    }
    internal static unsafe NativeInterop.ValueJsonDeleter* GetValueJsonDeleter(NativeInterop.ValueJsonPtrPair* self)
    {
        NativeInterop.ValueJsonDeleter* result = (NativeInterop.ValueJsonDeleter*)self;
        return result;
    }
    internal static unsafe NativeInterop.SingleParameterDeleter* GetSingleParameterDeleter(NativeInterop.SingleParameterPtrPair* self)
    {
        NativeInterop.SingleParameterDeleter* result = (NativeInterop.SingleParameterDeleter*)self;
        return result;
    }

    /// <summary>
    /// The monostate alternative is reached through the rvalue storage head.
    /// </summary>
    internal static unsafe NativeInterop.monostate* GetMonostateAlternativeFromStorageRvalue(NativeInterop.PropertyVariantStorage* _Obj)
    {
        NativeInterop.monostate* result = GetMonostateStorageHeadRvalue(_Obj);
        return result;
    }

    internal static unsafe void woz(NativeInterop.ec.__l3.aty* self, NativeInterop.aqq _Ref)
    {
    }

    /// <summary>
    /// These lvalue accessors are plain casts with no index check, so the caller must already know
    /// which alternative the storage holds.
    /// </summary>
    internal static unsafe NativeInterop.IValuePtr* GetValueAlternativeFromStorage(NativeInterop.PropertyVariantStorage* _Obj)
    {
        NativeInterop.IValuePtr* result = GetValueStorageHead(((NativeInterop.PropertyVariantValueStorage*)_Obj));
        return result;
    }

    internal static unsafe NativeInterop.DelayedPropertyPtr* GetDelayedPropertyAlternativeFromStorage(NativeInterop.PropertyVariantStorage* _Obj)
    {
        NativeInterop.DelayedPropertyPtr* result = GetDelayedPropertyStorageHead(((NativeInterop.PropertyVariantDelayedStorage*)_Obj));
        return result;
    }

    internal static unsafe void wpc(NativeInterop.ec.__l3.aty* self, NativeInterop.aqp _Ref)
    {
    }

    internal static unsafe void DestroyPropertyVariantStorage(NativeInterop.PropertyVariantStorage* self)
    {
    }

    /// <summary>
    /// A mutable array iterator dereferences through the const iterator at the same address.
    /// </summary>
    internal static unsafe nlohmann.BasicJson* DereferenceJsonArrayIterator(NativeInterop.JsonArrayIterator* self)
    {
        nlohmann.BasicJson* result = DereferenceJsonArrayConstIterator(((NativeInterop.JsonArrayConstIterator*)self));
        return result;
    }

    /// <summary>
    /// Two iterators are equal when their stored element pointers, the first eight bytes, are
    /// equal. VerifyJsonArrayIteratorsCompatible is called before that comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonArrayIteratorEqual(NativeInterop.JsonArrayConstIterator* self, NativeInterop.JsonArrayConstIterator* _Right)
    {
        VerifyJsonArrayIteratorsCompatible(self, _Right);
        return *((long*)self) == *((long*)_Right);
    }

    /// <summary>
    /// The entry address comes from DereferenceJsonObjectIterator and is then passed through
    /// PointerToJsonObjectEntry.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectEntry* GetJsonObjectIteratorPointer(NativeInterop.JsonObjectIterator* self)
    {
        NativeInterop.JsonObjectEntry* result = PointerToJsonObjectEntry(DereferenceJsonObjectIterator(self));
        return result;
    }

    /// <summary>
    /// Object iterators compare only their node pointers, the first eight bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonObjectIteratorEqual(NativeInterop.JsonObjectConstIterator* self, NativeInterop.JsonObjectConstIterator* _Right)
    {
        return *((long*)self) == *((long*)_Right);
    }

    /// <summary>
    /// The primitive iterator's single 64-bit field is set from GetMinLong.
    /// </summary>
    internal static unsafe nlohmann.detail.primitive_iterator_t* ConstructPrimitiveIterator(nlohmann.detail.primitive_iterator_t* self)
    {
        *((long*)self) = (GetMinLong());
        return self;
    }

    /// <summary>
    /// An implementation pointer of zero is what IsStdFunctionEmpty treats as empty.
    /// </summary>
    internal static unsafe NativeInterop.JsonParserCallbackBase* ConstructEmptyStdFunction(NativeInterop.JsonParserCallbackBase* self)
    {
        SetStdFunctionImpl(self, 0L);
        return self;
    }

    internal static unsafe void DestroyJson(nlohmann.BasicJson* self)
    {
    }
    internal static unsafe void DestroyByteVector(NativeInterop.ByteVector* self)
    {
        DestroyByteVector(((NativeInterop.ByteVectorValue*)self));
    }
    /// <summary>
    /// Move assignment tidies the vector's own buffer, then takes the contents of the forwarded
    /// _Right, and returns self.
    /// </summary>
    internal static unsafe NativeInterop.ByteVector* MoveAssignByteVector(NativeInterop.ByteVector* self, NativeInterop.ByteVector* _Right)
    {
        TidyByteVector(((NativeInterop.ByteVectorValue*)self));
        TakeByteVectorContents(((NativeInterop.ByteVectorValue*)self), ((NativeInterop.ByteVectorValue*)ForwardByteVectorRvalue(_Right)));
        return self;
    }

    internal static unsafe void DestroyCharVector(NativeInterop.CharVector* self)
    {
        TidyCharVector(self);
    }

    /// <summary>
    /// Same pattern as DeallocateUtf16String for an 8-byte holder: ReleaseIValuePtr always runs,
    /// and the holder's memory is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyIValueHolder(NativeInterop.IValuePtr* self, uint flags)
    {
        ReleaseIValuePtr((NativeInterop.NativeBlock86*)self);
        if ((flags & 1u) != 0u) delete((void*)self, 8UL);
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// A default-built object iterator goes down to the unchecked layer, which sets its node
    /// pointer to zero.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectIterator* ConstructJsonObjectIterator(NativeInterop.JsonObjectIterator* self)
    {
        ConstructJsonObjectConstIterator(((NativeInterop.JsonObjectConstIterator*)self));
        return self;
    }
    internal static unsafe NativeInterop.JsonObjectConstIterator* ConstructJsonObjectConstIterator(NativeInterop.JsonObjectConstIterator* self)
    {
        ConstructJsonObjectUncheckedConstIterator(((NativeInterop.JsonObjectUncheckedConstIterator*)self));
        return self;
    }

    /// <summary>
    /// A default-built array iterator ends up with a zero element pointer.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayIterator* ConstructJsonArrayIterator(NativeInterop.JsonArrayIterator* self)
    {
        ConstructJsonArrayConstIterator(((NativeInterop.JsonArrayConstIterator*)self));
        return self;
    }

    /// <summary>
    /// Deletes only a non-zero stored pointer; zero means nothing is owned.
    /// </summary>
    internal static unsafe void DestroyOwnedPointer(NativeInterop.NativeRecord8Byte03* self)
    {
        if (*((long*)self) != 0L)
            DeleteOwnedPointer(*((long*)self));
    }

    internal static unsafe void DestroyJsonPointerVector(NativeInterop.JsonPointerVector* self)
    {
        TidyJsonPointerVector(self);
    }

    /// <summary>
    /// Pre-increment moves to the next tree node through the unchecked const layer and returns self
    /// so it can be chained.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectUncheckedIterator* IncrementJsonObjectUncheckedIterator(NativeInterop.JsonObjectUncheckedIterator* self)
    {
        IncrementTreeIterator(((NativeInterop.JsonObjectUncheckedConstIterator*)self));
        NativeInterop.JsonObjectUncheckedIterator* result = self;
        return result;
    }
    internal static unsafe NativeInterop.JsonObjectEntry* DereferenceJsonObjectUncheckedIterator(NativeInterop.JsonObjectUncheckedIterator* self)
    {
        NativeInterop.JsonObjectEntry* result = DereferenceJsonObjectUncheckedConstIterator(((NativeInterop.JsonObjectUncheckedConstIterator*)self));
        return result;
    }

    /// <summary>
    /// The byte count is count times 24; for example, 2 arrays free 48 bytes. The allocator
    /// argument is not used.
    /// </summary>
    internal static unsafe void DeallocateJsonArrays(NativeInterop.JsonArrayAllocator* _Al, NativeInterop.JsonArrayVector* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 24UL);
    }
    /// <summary>
    /// The allocator holds no state, so construction just returns its address.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayAllocator* ConstructJsonArrayAllocator(NativeInterop.JsonArrayAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Each object map takes 16 bytes, so 3 maps free 48 bytes.
    /// </summary>
    internal static unsafe void DeallocateJsonObjects(NativeInterop.JsonObjectAllocator* _Al, NativeInterop.JsonObjectMap* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 16UL);
    }
    internal static unsafe NativeInterop.JsonObjectAllocator* ConstructJsonObjectAllocator(NativeInterop.JsonObjectAllocator* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.JsonObjectEntry* PointerToJsonObjectEntry(NativeInterop.JsonObjectEntry* _Val)
    {
        NativeInterop.JsonObjectEntry* result = AddressOfJsonObjectEntry(_Val);
        return result;
    }

    /// <summary>
    /// Destroying the map erases its whole tree through EraseJsonObjectTree.
    /// </summary>
    internal static unsafe void DestroyJsonObjectMap(NativeInterop.JsonObjectMap2* self)
    {
        EraseJsonObjectTree(((NativeInterop.JsonObjectTree*)self));
    }

    internal static unsafe NativeInterop.PropertyVariantStorage* GetPropertyVariantStorageLvalue(NativeInterop.PropertyVariantBase* self)
    {
        NativeInterop.PropertyVariantStorage* result = (NativeInterop.PropertyVariantStorage*)self;
        return result;
    }
    /// <summary>
    /// The rvalue monostate head is its storage address passed through AddressOfMonostate.
    /// </summary>
    internal static unsafe NativeInterop.monostate* GetMonostateStorageHeadRvalue(NativeInterop.PropertyVariantStorage* self)
    {
        NativeInterop.monostate* result = AddressOfMonostate(((NativeInterop.monostate*)self));
        return result;
    }

    internal static unsafe NativeInterop.PropertyVariantStorage* wrk(NativeInterop.PropertyVariantStorage* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.IValuePtr* GetValueStorageHead(NativeInterop.PropertyVariantValueStorage* self)
    {
        NativeInterop.IValuePtr* result = (NativeInterop.IValuePtr*)self;
        return result;
    }
    internal static unsafe NativeInterop.DelayedPropertyPtr* GetDelayedPropertyStorageHead(NativeInterop.PropertyVariantDelayedStorage* self)
    {
        NativeInterop.DelayedPropertyPtr* result = (NativeInterop.DelayedPropertyPtr*)self;
        return result;
    }

    internal static unsafe void VerifyJsonArrayIteratorsCompatible(NativeInterop.JsonArrayConstIterator* self, NativeInterop.JsonArrayConstIterator* _Right)
    {
    }

    /// <summary>
    /// Negates IsJsonArrayIteratorEqual, so the compatibility call runs here too.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonArrayIteratorNotEqual(NativeInterop.JsonArrayConstIterator* self, NativeInterop.JsonArrayConstIterator* _Right)
    {
        return !(IsJsonArrayIteratorEqual(self, _Right));
    }

    /// <summary>
    /// Each json element takes 16 bytes, so incrementing adds 16 to the stored pointer: an iterator
    /// at p moves to p + 16.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayConstIterator* IncrementJsonArrayConstIterator(NativeInterop.JsonArrayConstIterator* self)
    {
        *((long*)self) += 16L;
        NativeInterop.JsonArrayConstIterator* result = self;
        return result;
    }

    /// <summary>
    /// Returns the stored element pointer directly, with no end check.
    /// </summary>
    internal static unsafe nlohmann.BasicJson* DereferenceJsonArrayConstIterator(NativeInterop.JsonArrayConstIterator* self)
    {
        nlohmann.BasicJson* result = *((nlohmann.BasicJson**)self);
        return result;
    }

    internal static unsafe NativeInterop.JsonArrayConstIterator* ConstructJsonArrayConstIterator(NativeInterop.JsonArrayConstIterator* self)
    {
        *((long*)self) = 0L;
        return self;
    }

    /// <summary>
    /// The end iterator is written by InitJsonArrayEndIterator into the caller's output, which is
    /// then returned.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayConstIterator* GetJsonArrayCEnd(NativeInterop.JsonArrayVector* self, NativeInterop.JsonArrayConstIterator* output)
    {
        InitJsonArrayEndIterator(self, output);
        NativeInterop.JsonArrayConstIterator* result = output;
        return result;
    }
    /// <summary>
    /// Passing a const iterator output makes this call pick the const GetJsonArrayBegin overload.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayConstIterator* GetJsonArrayCBegin(NativeInterop.JsonArrayVector* self, NativeInterop.JsonArrayConstIterator* output)
    {
        GetJsonArrayBegin(self, output);
        NativeInterop.JsonArrayConstIterator* result = output;
        return result;
    }
    
    /// <summary>
    /// The first element pointer is read from the first field of the vector storage. The iterator
    /// is built from it and from the container given by GetJsonArrayContainerBase.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayIterator* GetJsonArrayBegin(NativeInterop.JsonArrayVector* self, NativeInterop.JsonArrayIterator* output)
    {
        NativeInterop.JsonArrayVectorValue* vector = (NativeInterop.JsonArrayVectorValue*)self;
        NativeInterop.JsonArrayIterator* result;
        nlohmann.BasicJson* first;

        NativeInterop.JsonArrayVectorValue* container = GetJsonArrayContainerBase(vector);
        first = *((nlohmann.BasicJson**)vector);
        ConstructJsonArrayIterator(output, first, ((NativeInterop._Container_base0*)container));
        result = output;
        return result;
    }

    /// <summary>
    /// The value is forwarded as an rvalue, so EmplaceBackJson may move from _Val and the caller
    /// should not rely on its old contents afterwards.
    /// </summary>
    internal static unsafe void PushBackJsonArrayValue(NativeInterop.JsonArrayVector* self, nlohmann.BasicJson* _Val)
    {
        EmplaceBackJson(self, ForwardJsonRvalue(_Val));
    }

    internal static unsafe void DestroyJsonArrayVector(NativeInterop.JsonArrayVector* self)
    {
        TidyJsonArray(self);
    }

    internal static unsafe NativeInterop.JsonObjectEntry* DereferenceJsonObjectIterator(NativeInterop.JsonObjectIterator* self)
    {
        NativeInterop.JsonObjectEntry* result = DereferenceJsonObjectConstIterator(((NativeInterop.JsonObjectConstIterator*)self));
        return result;
    }

    /// <summary>
    /// Const object iterators advance with the same tree increment as unchecked ones.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectConstIterator* IncrementJsonObjectConstIterator(NativeInterop.JsonObjectConstIterator* self)
    {
        IncrementTreeIterator(((NativeInterop.JsonObjectUncheckedConstIterator*)self));
        NativeInterop.JsonObjectConstIterator* result = self;
        return result;
    }
    internal static unsafe NativeInterop.JsonObjectEntry* GetJsonObjectConstIteratorPointer(NativeInterop.JsonObjectConstIterator* self)
    {
        NativeInterop.JsonObjectEntry* result = PointerToConstJsonObjectEntry(DereferenceJsonObjectConstIterator(self));
        return result;
    }

    internal static unsafe NativeInterop.JsonObjectUncheckedConstIterator* ConstructJsonObjectUncheckedConstIterator(NativeInterop.JsonObjectUncheckedConstIterator* self)
    {
        *((long*)self) = 0L;
        return self;
    }

    /// <summary>
    /// The begin iterator is filled by InitJsonObjectBeginIterator into the caller's output.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectConstIterator* GetJsonObjectCBegin(NativeInterop.JsonObjectMapTree* self, NativeInterop.JsonObjectConstIterator* output)
    {
        InitJsonObjectBeginIterator(self, output);
        NativeInterop.JsonObjectConstIterator* result = output;
        return result;
    }
    /// <summary>
    /// The tree value's first pointer field is taken as the starting node, and the iterator is
    /// built from that node and the tree value.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectIterator* GetJsonObjectBegin(NativeInterop.JsonObjectMapTree* self, NativeInterop.JsonObjectIterator* output)
    {
        NativeInterop.JsonObjectTreeValue* list = GetMutableJsonObjectScaryValue(self);
        ConstructJsonObjectIterator(output, *((NativeInterop.JsonObjectNode**)list), list);
        NativeInterop.JsonObjectIterator* result = output;
        return result;
    }

    /// <summary>
    /// True when a callable is stored, meaning the implementation pointer is not null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasStdFunctionTarget(NativeInterop.JsonParserCallback* self)
    {
        return !(IsStdFunctionEmpty(((NativeInterop.JsonParserCallbackBase*)self)));
    }
    /// <summary>
    /// The callable counts as stored locally when its implementation pointer equals the object's
    /// own address, so the callable lives inside the object instead of in a separate block.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStdFunctionStoredLocally(NativeInterop.JsonParserCallbackBase* self)
    {
        return ((GetStdFunctionImpl(self))) == self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStdFunctionEmpty(NativeInterop.JsonParserCallbackBase* self)
    {
        return GetStdFunctionImpl(self) == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonBinary(nlohmann.BasicJson* self)
    {
        return *((byte*)self) == 8;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJsonObject(nlohmann.BasicJson* self)
    {
        return *((byte*)self) == 1;
    }

    /// <summary>
    /// Copy assignment tidies this vector's buffer, then copy-constructs from _Other into the same
    /// storage, and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.ByteVector* CopyAssignByteVector(NativeInterop.ByteVector* self, NativeInterop.ByteVector* _Other)
    {
        TidyByteVector(((NativeInterop.ByteVectorValue*)self));
        CopyConstructByteVector(((NativeInterop.ByteVectorValue*)self), _Other);
        return self;
    }

    /// <summary>
    /// Each string takes 32 bytes, so 4 strings free 128 bytes.
    /// </summary>
    internal static unsafe void DeallocateJsonStrings(NativeInterop.JsonStringAllocator* _Al, NativeInterop.StdString* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 32UL);
    }
    internal static unsafe NativeInterop.JsonStringAllocator* ConstructJsonStringAllocator(NativeInterop.JsonStringAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// A vector of bools is destroyed through its base, which destroys the uint vector holding its
    /// bits.
    /// </summary>
    internal static unsafe void DestroyVectorBool(NativeInterop.BoolVector* self)
    {
        DestroyVectorBoolBase(((NativeInterop.VectorBoolBase*)self));
    }

    /// <summary>
    /// Builds the mutable iterator by building the const iterator at the same address from the node
    /// and container.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayIterator* ConstructJsonArrayIterator(NativeInterop.JsonArrayIterator* self, nlohmann.BasicJson* node, NativeInterop._Container_base0* container)
    {
        ConstructJsonArrayConstIterator(((NativeInterop.JsonArrayConstIterator*)self), node, container);
        return self;
    }

    internal static unsafe NativeInterop.JsonObjectUncheckedIterator* ConstructJsonObjectUncheckedIterator(NativeInterop.JsonObjectUncheckedIterator* self, NativeInterop.JsonObjectNode* node, NativeInterop.JsonObjectTreeValue* list)
    {
        ConstructJsonObjectUncheckedConstIterator(((NativeInterop.JsonObjectUncheckedConstIterator*)self), node, list);
        return self;
    }
    /// <summary>
    /// Checked and unchecked object iterators share one constructor that stores the node and passes
    /// the list on.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectIterator* ConstructJsonObjectIterator(NativeInterop.JsonObjectIterator* self, NativeInterop.JsonObjectNode* node, NativeInterop.JsonObjectTreeValue* list)
    {
        ConstructJsonObjectConstIterator(((NativeInterop.JsonObjectConstIterator*)self), node, list);
        return self;
    }
    internal static unsafe NativeInterop.JsonObjectConstIterator* ConstructJsonObjectConstIterator(NativeInterop.JsonObjectConstIterator* self, NativeInterop.JsonObjectNode* node, NativeInterop.JsonObjectTreeValue* list)
    {
        ConstructJsonObjectUncheckedConstIterator(((NativeInterop.JsonObjectUncheckedConstIterator*)self), node, list);
        return self;
    }

    /// <summary>
    /// The control-character buffer's data is its own address, and GetControlCharBufferSize reports
    /// a fixed size of 9 bytes.
    /// </summary>
    internal static unsafe sbyte* GetControlCharBufferData(NativeInterop.JsonControlCharBuffer* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    internal static unsafe ulong GetControlCharBufferSize(NativeInterop.JsonControlCharBuffer* self)
    {
        ulong result = 9UL;
        return result;
    }
    
    internal static unsafe NativeInterop.JsonObjectEntry* PointerToConstJsonObjectEntry(NativeInterop.JsonObjectEntry* _Val)
    {
        NativeInterop.JsonObjectEntry* result = AddressOfConstJsonObjectEntry(_Val);
        return result;
    }

    /// <summary>
    /// Retreating negates the offset: retreating by 2 moves the stored pointer back 32 bytes.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayConstIterator* RetreatJsonArrayConstIterator(NativeInterop.JsonArrayConstIterator* self, long _Off)
    {
        NativeInterop.JsonArrayConstIterator* result = AdvanceJsonArrayConstIterator(self, -_Off);
        return result;
    }

    /// <summary>
    /// Stores the element pointer in the first field, then passes the container pointer to
    /// ReleaseIterator.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayConstIterator* ConstructJsonArrayConstIterator(NativeInterop.JsonArrayConstIterator* self, nlohmann.BasicJson* _Parg, NativeInterop._Container_base0* _Pvector)
    {
        *((nlohmann.BasicJson**)self) = _Parg;
        ReleaseIterator(((NativeInterop._Iterator_base0*)self), (void*)_Pvector);
        return self;
    }
    /// <summary>
    /// The allocator sits at the vector's own address and is read through the pair view.
    /// </summary>
    internal static unsafe NativeInterop.JsonValueAllocator* GetJsonArrayAllocator(NativeInterop.JsonArrayVector* self)
    {
        NativeInterop.JsonValueAllocator* result = GetJsonArrayAllocatorFromPair(((NativeInterop.JsonValueAllocatorPair*)self));
        return result;
    }

    internal static unsafe void DestroyJsonArrayElements(NativeInterop.JsonArrayVector* self, nlohmann.BasicJson* first, nlohmann.BasicJson* last)
    {
    }

    /// <summary>
    /// Const overload of the begin lookup: same first-field read, with the container taken from
    /// GetConstJsonArrayContainerBase.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayConstIterator* GetJsonArrayBegin(NativeInterop.JsonArrayVector* self, NativeInterop.JsonArrayConstIterator* output)
    {
        NativeInterop.JsonArrayVectorValue* vector = (NativeInterop.JsonArrayVectorValue*)self;
        NativeInterop.JsonArrayConstIterator* result;
        nlohmann.BasicJson* first;

        NativeInterop.JsonArrayVectorValue* container = GetConstJsonArrayContainerBase(vector);
        first = *((nlohmann.BasicJson**)vector);
        ConstructJsonArrayConstIterator(output, first, ((NativeInterop._Container_base0*)container));
        result = output;
        return result;
    }

    /// <summary>
    /// The entry starts 32 bytes past the node address held by the iterator, so a node at address n
    /// yields an entry at n + 32.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectEntry* DereferenceJsonObjectConstIterator(NativeInterop.JsonObjectConstIterator* self)
    {
        NativeInterop.JsonObjectEntry* result = (NativeInterop.JsonObjectEntry*)((*((long*)self)) + 32L);
        return result;
    }
    /// <summary>
    /// The unchecked form uses the same 32-byte offset, so the two methods must change together.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectEntry* DereferenceJsonObjectUncheckedConstIterator(NativeInterop.JsonObjectUncheckedConstIterator* self)
    {
        NativeInterop.JsonObjectEntry* result = (NativeInterop.JsonObjectEntry*)((*((long*)self)) + 32L);
        return result;
    }

    /// <summary>
    /// Stores the node pointer in the first field, then passes the tree value pointer to
    /// ReleaseIterator.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectUncheckedConstIterator* ConstructJsonObjectUncheckedConstIterator(NativeInterop.JsonObjectUncheckedConstIterator* self, NativeInterop.JsonObjectNode* _Pnode, NativeInterop.JsonObjectTreeValue* _Plist)
    {
        *((NativeInterop.JsonObjectNode**)self) = _Pnode;
        ReleaseIterator(((NativeInterop._Iterator_base0*)self), (void*)_Plist);
        return self;
    }

    internal static unsafe void wud(NativeInterop.JsonObjectTreeValue* self, NativeInterop.JsonObjectNode* _Ptr)
    {
    }

    /// <summary>
    /// The const and mutable lookups of the tree value go through different helpers,
    /// GetJsonObjectTreeValAlt and GetJsonObjectTreeVal, but start from the same address.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectTreeValue* GetJsonObjectScaryValue(NativeInterop.JsonObjectMapTree* self)
    {
        NativeInterop.JsonObjectTreeValue* result = GetJsonObjectTreeValAlt(((NativeInterop.JsonObjectTreeValue*)self));
        return result;
    }
    internal static unsafe NativeInterop.JsonObjectTreeValue* GetMutableJsonObjectScaryValue(NativeInterop.JsonObjectMapTree* self)
    {
        NativeInterop.JsonObjectTreeValue* result = GetJsonObjectTreeVal(((NativeInterop.JsonObjectTreeValue*)self));
        return result;
    }
    /// <summary>
    /// The node allocator sits at offset zero of the tree, read through its pair view.
    /// </summary>
    internal static unsafe NativeInterop.JsonObjectNodeAllocator* GetJsonObjectNodeAllocator(NativeInterop.JsonObjectMapTree* self)
    {
        NativeInterop.JsonObjectNodeAllocator* result = GetJsonObjectNodeAllocatorFromPair(((NativeInterop.JsonObjectNodeAllocatorPair*)self));
        return result;
    }

    /// <summary>
    /// The string buffer's data is its own address, and GetStringBufferSize reports a fixed 512
    /// bytes.
    /// </summary>
    internal static unsafe sbyte* GetStringBufferData(NativeInterop.JsonSerializerStringBuffer* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    internal static unsafe ulong GetStringBufferSize(NativeInterop.JsonSerializerStringBuffer* self)
    {
        ulong result = 512UL;
        return result;
    }

    internal static unsafe NativeInterop.CharAllocator* GetCharVectorAllocator(NativeInterop.CharVector* self)
    {
        NativeInterop.CharAllocator* result = GetCharVectorAllocatorFromPair(((NativeInterop.CharAllocatorPair*)self));
        return result;
    }
    
    /// <summary>
    /// The first field holds the data address as an integer, which GetRawCharPointer turns into a
    /// character pointer.
    /// </summary>
    internal static unsafe sbyte* GetCharVectorData(NativeInterop.CharVector* self)
    {
        sbyte* result = GetRawCharPointer(*((long*)self));
        return result;
    }

    /// <summary>
    /// The bits of a vector of bools live in a uint vector, so destroying the base destroys that
    /// vector.
    /// </summary>
    internal static unsafe void DestroyVectorBoolBase(NativeInterop.VectorBoolBase* self)
    {
        DestroyUintVector(((NativeInterop.UintVector*)self));
    }

    /// <summary>
    /// Move assignment resets the current adapter, then move-constructs from the forwarded _Right
    /// into the same storage.
    /// </summary>
    internal static unsafe NativeInterop.InputAdapterPtr* MoveAssignInputAdapterPtr(NativeInterop.InputAdapterPtr* self, NativeInterop.InputAdapterPtr* _Right)
    {
        ResetInputAdapterPtr(((NativeInterop.InputAdapterPtrBase*)self));
        MoveConstructInputAdapterPtr(((NativeInterop.InputAdapterPtrBase*)self), ((NativeInterop.InputAdapterPtrBase*)ForwardInputAdapterRvalue(_Right)));
        return self;
    }

    /// <summary>
    /// Returns whatever AppendCString returns for this string, so calls can be chained.
    /// </summary>
    internal static unsafe NativeInterop.StdString* AppendCStringToStdString(NativeInterop.StdString* self, sbyte* _Ptr)
    {
        NativeInterop.StdString* result = AppendCString(self, _Ptr);
        return result;
    }

    internal static unsafe NativeInterop.JsonPointerAllocator* GetJsonPointerVectorAllocator(NativeInterop.JsonPointerVector* self)
    {
        NativeInterop.JsonPointerAllocator* result = GetJsonPointerVectorAllocatorFromPair(((NativeInterop.JsonPointerAllocatorPair*)self));
        return result;
    }

    /// <summary>
    /// Each pointer takes 8 bytes, so 5 pointers free 40 bytes.
    /// </summary>
    internal static unsafe void DeallocateJsonPointers(NativeInterop.JsonPointerAllocator* self, nlohmann.BasicJson** _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 8UL);
    }

    /// <summary>
    /// The offset counts elements and is scaled by 16 bytes: advancing by 3 adds 48. A negative
    /// offset moves backwards, which RetreatJsonArrayConstIterator relies on.
    /// VerifyJsonArrayIteratorOffset is called before the move.
    /// </summary>
    internal static unsafe NativeInterop.JsonArrayConstIterator* AdvanceJsonArrayConstIterator(NativeInterop.JsonArrayConstIterator* self, long _Off)
    {
        VerifyJsonArrayIteratorOffset(self, _Off);
        *((long*)self) += (_Off * 16L);
        NativeInterop.JsonArrayConstIterator* result = self;
        return result;
    }

    internal static unsafe NativeInterop.JsonValueAllocator* GetJsonArrayAllocatorFromPair(NativeInterop.JsonValueAllocatorPair* self)
    {
        NativeInterop.JsonValueAllocator* result = (NativeInterop.JsonValueAllocator*)self;
        return result;
    }
    internal static unsafe NativeInterop.JsonValueAllocator* GetMutableJsonArrayAllocator(NativeInterop.JsonArrayVector* self)
    {
        NativeInterop.JsonValueAllocator* result = GetMutableJsonArrayAllocatorFromPair(((NativeInterop.JsonValueAllocatorPair*)self));
        return result;
    }
    internal static unsafe NativeInterop.JsonObjectNodeAllocator* GetJsonObjectNodeAllocatorFromPair(NativeInterop.JsonObjectNodeAllocatorPair* self)
    {
        NativeInterop.JsonObjectNodeAllocator* result = (NativeInterop.JsonObjectNodeAllocator*)self;
        return result;
    }
    
    /// <summary>
    /// Skips a leading UTF-8 byte order mark, the bytes EF BB BF. Input without a mark is left as
    /// it was and reported as fine.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SkipUtf8Bom(nlohmann.detail.JsonLexer* self)
    {
        bool result;
        // When the first character is not 239, it is pushed back with UngetLexerChar and true is
        // returned, so parsing sees that character again.
        if (ReadLexerChar(self) == (239))
        {
            int flag;
            // Once 239 has been read, both 187 and 191 must follow. The && stops early, so a wrong
            // second byte means the third is never read. Any mismatch returns false without
            // pushing the read bytes back.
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

    /// <summary>
    /// Returns a fixed constant whatever allocator is passed.
    /// </summary>
    internal static unsafe ulong GetJsonAllocatorMaxSize(NativeInterop.JsonValueAllocator* allocator)
    {
        ulong result = 1152921504606846975UL;
        return result;
    }

    /// <summary>
    /// Each json value takes 16 bytes, matching the iterator stride, so 10 values free 160 bytes.
    /// </summary>
    internal static unsafe void DeallocateJsonValues(NativeInterop.JsonValueAllocator* self, nlohmann.BasicJson* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 16UL);
    }

    internal static unsafe sbyte* GetNumberBufferData(NativeInterop.JsonSerializerNumberBuffer* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    /// <summary>
    /// The number buffer reports a fixed 64 bytes and uses its own address as its data.
    /// </summary>
    internal static unsafe ulong GetNumberBufferSize(NativeInterop.JsonSerializerNumberBuffer* self)
    {
        ulong result = 64UL;
        return result;
    }

    internal static unsafe NativeInterop.CharAllocator* GetCharVectorAllocatorFromPair(NativeInterop.CharAllocatorPair* self)
    {
        NativeInterop.CharAllocator* result = (NativeInterop.CharAllocator*)self;
        return result;
    }

    /// <summary>
    /// Inserts exactly one bit value, with a count of 1, at _Where; the resulting iterator is
    /// written to output.
    /// </summary>
    internal static unsafe NativeInterop.VectorBoolIterator* InsertVectorBoolValue(NativeInterop.BoolVector* self, NativeInterop.VectorBoolIterator* output, NativeInterop.VectorBoolConstIterator _Where, bool* _Val)
    {
        InsertVectorBoolBits(
            self,
            output, _Where, 1UL, _Val);
        NativeInterop.VectorBoolIterator* result = output;
        return result;
    }
    internal static unsafe void DestroyUintVector(NativeInterop.UintVector* self)
    {
        TidyUintVector(self);
    }

    internal static unsafe NativeInterop.avz* wvr(NativeInterop.avz* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.JsonPointerAllocator* GetJsonPointerVectorAllocatorFromPair(NativeInterop.JsonPointerAllocatorPair* self)
    {
        NativeInterop.JsonPointerAllocator* result = (NativeInterop.JsonPointerAllocator*)self;
        return result;
    }

    internal static unsafe void VerifyJsonArrayIteratorOffset(NativeInterop.JsonArrayConstIterator* self, long _Off)
    {
    }

    internal static unsafe NativeInterop.JsonValueAllocator* GetMutableJsonArrayAllocatorFromPair(NativeInterop.JsonValueAllocatorPair* self)
    {
        NativeInterop.JsonValueAllocator* result = (NativeInterop.JsonValueAllocator*)self;
        return result;
    }

    /// <summary>
    /// strtod parses a leading double from str and writes it to *f. Where endptr is not null it
    /// receives the position just after the parsed text; when nothing can be parsed, the result is
    /// 0 and that position is str itself.
    /// </summary>
    internal static unsafe void ConvertStringToDouble(double* f, sbyte* str, sbyte** endptr)
    {
        *((double*)f) = (strtod(str, endptr));
    }

    /// <summary>
    /// The character is forwarded to EmplaceBackChar and added at the end of the vector.
    /// </summary>
    internal static unsafe void PushBackChar(NativeInterop.CharVector* self, sbyte* _Val)
    {
        EmplaceBackChar(self, (ForwardCharArg(_Val)));
    }

    /// <summary>
    /// The iterator starts at the first word of the uint storage, with bit offset 0 set in
    /// ConstructVectorBoolConstIteratorAtWord, and uses the bool vector itself as its container.
    /// </summary>
    internal static unsafe NativeInterop.VectorBoolIterator* GetVectorBoolBegin(NativeInterop.BoolVector* self, NativeInterop.VectorBoolIterator* output)
    {
        ConstructVectorBoolIteratorAtWord(
            output, GetUintVectorData(((NativeInterop.UintVector*)self)), ((NativeInterop._Container_base0*)self));
        NativeInterop.VectorBoolIterator* result = output;
        return result;
    }

    internal static unsafe sbyte* GetStdStringBufferData(NativeInterop.StdString* self)
    {
        sbyte* result = GetBufferData(((NativeInterop.StdStringVal*)self));
        return result;
    }

    internal static unsafe NativeInterop.VectorBoolIterator* ConstructVectorBoolIteratorAtWord(NativeInterop.VectorBoolIterator* self, uint* pointer, NativeInterop._Container_base0* container)
    {
        ConstructVectorBoolConstIteratorAtWord(((NativeInterop.VectorBoolConstIterator*)self), pointer, container);
        return self;
    }

    /// <summary>
    /// Returns the uint pointer stored in the first eight bytes of self.
    /// </summary>
    internal static unsafe uint* wwl(NativeInterop.awe* self)
    {
        uint* result = *((uint**)self);
        return result;
    }

    /// <summary>
    /// Advances the iterator by _Off through AdvanceVectorBoolIterator and returns self.
    /// </summary>
    internal static unsafe NativeInterop.VectorBoolIterator* AddAssignVectorBoolIterator(NativeInterop.VectorBoolIterator* self, long _Off)
    {
        AdvanceVectorBoolIterator(((NativeInterop.VectorBoolConstIterator*)self), _Off);
        NativeInterop.VectorBoolIterator* result = self;
        return result;
    }

    /// <summary>
    /// Word-based construction always starts at bit 0 of the given word.
    /// </summary>
    internal static unsafe NativeInterop.VectorBoolConstIterator* ConstructVectorBoolConstIteratorAtWord(NativeInterop.VectorBoolConstIterator* self, uint* _Ptr, NativeInterop._Container_base0* _Mypvbool)
    {
        ConstructVectorBoolIterator(((NativeInterop.VectorBoolIteratorBase*)self), _Ptr, 0UL, _Mypvbool);
        return self;
    }
    internal static unsafe NativeInterop.UintAllocator* GetUintVectorAllocator(NativeInterop.UintVector* self)
    {
        NativeInterop.UintAllocator* result = GetUintVectorAllocatorFromPair(((NativeInterop.UintAllocatorPair*)self));
        return result;
    }

    /// <summary>
    /// The first field of the uint vector holds its data address, which GetRawUintPointer turns
    /// into a uint pointer.
    /// </summary>
    internal static unsafe uint* GetUintVectorData(NativeInterop.UintVector* self)
    {
        uint* result = GetRawUintPointer((*((long*)self)));
        return result;
    }

    /// <summary>
    /// Each uint takes 4 bytes, so 8 words free 32 bytes.
    /// </summary>
    internal static unsafe void DeallocateUints(NativeInterop.UintAllocator* self, uint* _Ptr, ulong _Count)
    {
        DeallocateRawBytes((void*)_Ptr, _Count * 4UL);
    }

    /// <summary>
    /// Clearing puts the terminator at position 0, which gives the string a length of zero.
    /// </summary>
    internal static unsafe void ClearStdString(NativeInterop.StdString* self)
    {
        TerminateStdStringAt(self, 0UL);
    }

    internal static unsafe void DestroyCharVectorElements(NativeInterop.CharVector* self, sbyte* first, sbyte* last)
    {
    }

    /// <summary>
    /// The largest bit count is the largest word count times 32. For example, 100 words allow 3200
    /// bits.
    /// </summary>
    internal static unsafe ulong GetVectorBoolMaxSize(NativeInterop.BoolVector* self)
    {
        ulong result, count;
        count = (GetUintVectorMaxSize(((NativeInterop.UintVector*)self)));
        // 288230376151711743 times 32 is 9223372036854775776, which is still below long.MaxValue,
        // 9223372036854775807. Any larger word count would pass that limit, so the result is
        // capped at long.MaxValue.
        if (count > 288230376151711743UL) result = 9223372036854775807UL;
        else result = (count * 32UL);
        return result;
    }
    internal static unsafe NativeInterop.UintAllocator* GetUintVectorAllocatorFromPair(NativeInterop.UintAllocatorPair* self)
    {
        NativeInterop.UintAllocator* result = (NativeInterop.UintAllocator*)self;
        return result;
    }

    /// <summary>
    /// Resizes to _Newsize, filling any new words with *_Val, by calling ResizeUintVector.
    /// </summary>
    internal static unsafe void ResizeUintVectorWithValue(NativeInterop.UintVector* self, ulong _Newsize, uint* _Val)
    {
        ResizeUintVector(self, _Newsize, _Val);
    }
}
