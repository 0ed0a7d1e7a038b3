using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATFRevitProducer;

internal partial class Module1
{
    [DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void FreeMarkHandle(msclr.MarkCell* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    internal static unsafe msclr.MarkCell* StoreElementHandle(msclr.MarkCell* self, Autodesk.Revit.DB.Element element)
    {
        IntPtr handlePointer = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(element);
        *(void**)self = handlePointer.ToPointer();
        return self;
    }

    internal static unsafe vr* AsVrPointer(NativeInterop.we* self)
    {
        vr* result = (vr*)self;
        return result;
    }

    internal static unsafe NativeInterop.StringLessComparer* AsStringLessComparer(NativeInterop.wf* self)
    {
        NativeInterop.StringLessComparer* result = (NativeInterop.StringLessComparer*)self;
        return result;
    }

    internal static unsafe NativeInterop.vf* GetRecord93Allocator(NativeInterop.NativeRecord16Byte18* self)
    {
        NativeInterop.vf* result = AsRecord93Allocator((NativeInterop.vq*)self);
        return result;
    }

    internal static unsafe ulong MaxRecord93Count(NativeInterop.vf* allocator)
    {
        ulong result = 384307168202282325uL;
        return result;
    }

    internal static unsafe void DeallocateRecord93Array(NativeInterop.vf* allocator, NativeInterop.NativeRecord48Byte93* _Ptr, ulong _Count)
    {
        DeallocateRawBytes(_Ptr, _Count * (ulong)48u);
    }

    internal static unsafe NativeInterop.vi* GetRecord96Allocator(NativeInterop.NativeRecord16Byte21* self)
    {
        NativeInterop.vi* result = AsRecord96Allocator((NativeInterop.vs*)self);
        return result;
    }

    internal static unsafe ulong MaxRecord96Count(NativeInterop.vi* allocator)
    {
        ulong result = 384307168202282325uL;
        return result;
    }

    internal static unsafe void DeallocateRecord96Array(NativeInterop.vi* allocator, NativeInterop.NativeRecord48Byte96* _Ptr, ulong _Count)
    {
        DeallocateRawBytes(_Ptr, _Count * (ulong)48u);
    }

    internal static unsafe NativeInterop.vl* GetRecord82Allocator(NativeInterop.NativeRecord16Byte23* self)
    {
        NativeInterop.vl* result = AsRecord82Allocator((NativeInterop.vv*)self);
        return result;
    }

    internal static unsafe ulong MaxRecord82Count(NativeInterop.vl* allocator)
    {
        ulong result = 384307168202282325uL;
        return result;
    }

    internal static unsafe void DeallocateRecord82Array(NativeInterop.vl* allocator, NativeInterop.NativeRecord48Byte82* _Ptr, ulong _Count)
    {
        DeallocateRawBytes(_Ptr, _Count * (ulong)48u);
    }

    internal static unsafe NativeInterop.vf* AsRecord93Allocator(NativeInterop.vq* self)
    {
        NativeInterop.vf* result = (NativeInterop.vf*)self;
        return result;
    }

    internal static unsafe NativeInterop.vi* AsRecord96Allocator(NativeInterop.vs* self)
    {
        NativeInterop.vi* result = (NativeInterop.vi*)self;
        return result;
    }

    internal static unsafe NativeInterop.vl* AsRecord82Allocator(NativeInterop.vv* self)
    {
        NativeInterop.vl* result = (NativeInterop.vl*)self;
        return result;
    }

    internal static unsafe NativeInterop.nu* ConstructOptionalUtf8StringNode(NativeInterop.nu* self, NativeInterop.in_place_t tag, ATF.UTF8String* value)
    {
        ConstructOptionalUtf8StringEntry((NativeInterop.nw*)self, tag, value);
        return self;
    }

    internal static unsafe NativeInterop.nt* ConstructChangeKeyStringNode(NativeInterop.nt* self, NativeInterop.ql tag, ATF.UTF8String* value)
    {
        ConstructChangeKeyStringEntry((NativeInterop.nv*)self, tag, value);
        return self;
    }

    internal static unsafe NativeInterop.NativeRecord16Byte23* PassRecord23(NativeInterop.NativeRecord16Byte23* _Val)
    {
        NativeInterop.NativeRecord16Byte23* result = _Val;
        return result;
    }

    internal static unsafe void IgnoreParentChange(NativeInterop.NativeRecord16Byte23* self, NativeInterop.NativeRecord48Byte82* _Ptr, NativeInterop.NativeRecord16Byte23* _Old_parent)
    {
    }

    internal static unsafe NativeInterop.NativeRecord8Byte26* PassRecord26(NativeInterop.NativeRecord8Byte26* _Arg)
    {
        NativeInterop.NativeRecord8Byte26* result = _Arg;
        return result;
    }

    internal static unsafe bool* PassFlag(bool* _Arg)
    {
        bool* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup** PassCategoryGroupSlot(ATFPCategoryGroup** _Arg)
    {
        ATFPCategoryGroup** result = _Arg;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanDeleteCategoryGroupCleanup(ATFPCategoryGroup.su* _Arg)
    {
        bool flag = true;
        return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanDeleteCategoryGroupRelease(ATFPCategoryGroup.sv* _Arg)
    {
        bool flag = true;
        return flag;
    }

    internal static unsafe ATFPFamilyGroup** PassFamilyGroupSlot(ATFPFamilyGroup** _Arg)
    {
        ATFPFamilyGroup** result = _Arg;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanDeleteFamilyGroupCleanup(ATFPFamilyGroup.tn* _Arg)
    {
        bool flag = true;
        return flag;
    }

    internal static unsafe ATFPTypeGroup** PassTypeGroupSlot(ATFPTypeGroup** _Arg)
    {
        ATFPTypeGroup** result = _Arg;
        return result;
    }

    internal static unsafe ATFPTypeGroup** ForwardTypeGroupSlot(ATFPTypeGroup** _Arg)
    {
        ATFPTypeGroup** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte93* ExchangeRecord93(NativeInterop.NativeRecord48Byte93** _Val, NativeInterop.NativeRecord48Byte93** _New_val)
    {
        NativeInterop.NativeRecord48Byte93* result;
        NativeInterop.NativeRecord48Byte93* rawPointer = *_Val;
        *_Val = *_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe void DestroyRecord93Slot(NativeInterop.NativeRecord48Byte93** _Obj)
    {
    }

    internal static unsafe NativeInterop.NativeRecord8Byte77* PassRecord77(NativeInterop.NativeRecord8Byte77* _Arg)
    {
        NativeInterop.NativeRecord8Byte77* result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte96* ExchangeRecord96(NativeInterop.NativeRecord48Byte96** _Val, NativeInterop.NativeRecord48Byte96** _New_val)
    {
        NativeInterop.NativeRecord48Byte96* result;
        NativeInterop.NativeRecord48Byte96* rawPointer = *_Val;
        *_Val = *_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe void DestroyRecord96Slot(NativeInterop.NativeRecord48Byte96** _Obj)
    {
    }

    internal static unsafe NativeInterop.NativeRecord8Byte80* PassRecord80(NativeInterop.NativeRecord8Byte80* _Arg)
    {
        NativeInterop.NativeRecord8Byte80* result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte82* ExchangeRecord82(NativeInterop.NativeRecord48Byte82** _Val, NativeInterop.NativeRecord48Byte82** _New_val)
    {
        NativeInterop.NativeRecord48Byte82* result;
        NativeInterop.NativeRecord48Byte82* rawPointer = *_Val;
        *_Val = *_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe void DestroyRecord82Slot(NativeInterop.NativeRecord48Byte82** _Obj)
    {
    }

    internal static unsafe void ConstructIdSetAt(ATF.IdSet* _Obj)
    {
        CloneIdSet((ATF.IdSet*)PlacementNewSized(8uL, ForwardIdSet(_Obj)));
    }

    internal static unsafe msclr.ProbeCell* AsProbeCell(NativeInterop.NativeBlock17* _Val)
    {
        msclr.ProbeCell* result = (msclr.ProbeCell*)_Val;
        return result;
    }

    internal static unsafe msclr.IndexCell* AsIndexCell(NativeInterop.NativeBlock20* _Val)
    {
        msclr.IndexCell* result = (msclr.IndexCell*)_Val;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte82** AddressRecord82Slot(NativeInterop.NativeRecord48Byte82** _Val)
    {
        NativeInterop.NativeRecord48Byte82** result = _Val;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte82** PassRecord82Slot(NativeInterop.NativeRecord48Byte82** _Arg)
    {
        NativeInterop.NativeRecord48Byte82** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte93** AddressRecord93Slot(NativeInterop.NativeRecord48Byte93** _Val)
    {
        NativeInterop.NativeRecord48Byte93** result = _Val;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte93** PassRecord93Slot(NativeInterop.NativeRecord48Byte93** _Arg)
    {
        NativeInterop.NativeRecord48Byte93** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte96** AddressRecord96Slot(NativeInterop.NativeRecord48Byte96** _Val)
    {
        NativeInterop.NativeRecord48Byte96** result = _Val;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte96** PassRecord96Slot(NativeInterop.NativeRecord48Byte96** _Arg)
    {
        NativeInterop.NativeRecord48Byte96** result = _Arg;
        return result;
    }

    internal static unsafe ATFPObjectManager* PassObjectManager(ATFPObjectManager* _Val)
    {
        ATFPObjectManager* result = _Val;
        return result;
    }

    internal static unsafe NativeInterop.NativeBlock20* PassBlock20(NativeInterop.NativeBlock20* _Val)
    {
        NativeInterop.NativeBlock20* result = _Val;
        return result;
    }

    internal static unsafe void DestroyBlock20At(NativeInterop.vi* allocator, NativeInterop.NativeBlock20* _Ptr)
    {
        ReleaseBlock20(_Ptr, 0U);
    }

    internal static unsafe NativeInterop.NativeRecord48Byte96* ReplaceRecord96(NativeInterop.NativeRecord48Byte96** _Val, void** _New_val)
    {
        NativeInterop.NativeRecord48Byte96* result;
        NativeInterop.NativeRecord48Byte96* rawPointer = *_Val;
        *_Val = (NativeInterop.NativeRecord48Byte96*)*_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe NativeInterop.NativeBlock17* PassBlock17(NativeInterop.NativeBlock17* _Val)
    {
        NativeInterop.NativeBlock17* result = _Val;
        return result;
    }

    internal static unsafe void DestroyBlock17At(NativeInterop.vf* allocator, NativeInterop.NativeBlock17* _Ptr)
    {
        ReleaseBlock17(_Ptr, 0U);
    }

    internal static unsafe NativeInterop.NativeRecord48Byte93* ReplaceRecord93(NativeInterop.NativeRecord48Byte93** _Val, void** _New_val)
    {
        NativeInterop.NativeRecord48Byte93* result;
        NativeInterop.NativeRecord48Byte93* rawPointer = *_Val;
        *_Val = (NativeInterop.NativeRecord48Byte93*)*_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe ATFPFamilyGroup.tn* PassFamilyGroupCleanupValue(ATFPFamilyGroup.tn* _Val)
    {
        ATFPFamilyGroup.tn* result = _Val;
        return result;
    }

    internal static unsafe void DestroyFamilyGroupCleanupInPlace(ATFPFamilyGroup.tn* _Obj)
    {
        DestroyFamilyGroupCleanup((ATFPFamilyGroup.FamilyGroupCleanup*)_Obj);
    }

    internal static unsafe ATFPFamilyGroup.tn* PassFamilyGroupCleanup(ATFPFamilyGroup.tn* _Arg)
    {
        ATFPFamilyGroup.tn* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup.sv* PassCategoryGroupReleaseValue(ATFPCategoryGroup.sv* _Val)
    {
        ATFPCategoryGroup.sv* result = _Val;
        return result;
    }

    internal static unsafe void DestroyCategoryGroupReleaseInPlace(ATFPCategoryGroup.sv* _Obj)
    {
        DestroyCategoryGroupRelease((ATFPCategoryGroup.CategoryGroupRelease*)_Obj);
    }

    internal static unsafe ATFPCategoryGroup.sv* PassCategoryGroupRelease(ATFPCategoryGroup.sv* _Arg)
    {
        ATFPCategoryGroup.sv* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup.su* PassCategoryGroupCleanupValue(ATFPCategoryGroup.su* _Val)
    {
        ATFPCategoryGroup.su* result = _Val;
        return result;
    }

    internal static unsafe void DestroyCategoryGroupCleanupInPlace(ATFPCategoryGroup.su* _Obj)
    {
        DestroyCategoryGroupCleanup((ATFPCategoryGroup.CategoryGroupCleanup*)_Obj);
    }

    internal static unsafe ATFPCategoryGroup.su* PassCategoryGroupCleanup(ATFPCategoryGroup.su* _Arg)
    {
        ATFPCategoryGroup.su* result = _Arg;
        return result;
    }

    internal static unsafe void DestroyUtf8At(NativeInterop.vl* allocator, ATF.UTF8String* _Ptr)
    {
        DeleteUtf8String(_Ptr, 0U);
    }

    internal static unsafe NativeInterop.NativeRecord48Byte82* ReplaceRecord82(NativeInterop.NativeRecord48Byte82** _Val, void** _New_val)
    {
        NativeInterop.NativeRecord48Byte82* result;
        NativeInterop.NativeRecord48Byte82* rawPointer = *_Val;
        *_Val = (NativeInterop.NativeRecord48Byte82*)*_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe NativeInterop.vu* PassVu(NativeInterop.vu* self)
    {
        return self;
    }

    internal static unsafe void* ReleaseBlock20(NativeInterop.NativeBlock20* self, uint flags)
    {
        FreeBlock20Handle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }
        void* result = self;
        return result;
    }

    internal static unsafe void* ReleaseBlock17(NativeInterop.NativeBlock17* self, uint flags)
    {
        FreeBlock17Handle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }
        void* result = self;
        return result;
    }

    [SpecialName]
    internal static unsafe ATFPFamilyGroup.tn* AssignFamilyGroupCleanup(ATFPFamilyGroup.tn* self, ATFPFamilyGroup.tn* other)
    {
        *(long*)self = *(long*)other;
        return self;
    }

    [SpecialName]
    internal static unsafe ATFPCategoryGroup.sv* AssignCategoryGroupRelease(ATFPCategoryGroup.sv* self, ATFPCategoryGroup.sv* other)
    {
        *(long*)self = *(long*)other;
        return self;
    }

    [SpecialName]
    internal static unsafe ATFPCategoryGroup.su* AssignCategoryGroupCleanup(ATFPCategoryGroup.su* self, ATFPCategoryGroup.su* other)
    {
        *(long*)self = *(long*)other;
        return self;
    }

    internal static unsafe void FreeBlock20Handle(NativeInterop.NativeBlock20* self)
    {
        FreeGcHandleUc((msclr.IndexCell*)self);
    }

    internal static unsafe void FreeBlock17Handle(NativeInterop.NativeBlock17* self)
    {
        FreeGcHandle((msclr.ProbeCell*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareUtf8Keys(NativeInterop.vm* self, ATF.UTF8String* _Left, ATF.UTF8String* _Right)
    {
        bool flag = AreUtf8Different(_Left, _Right);
        return flag;
    }

    internal static unsafe NativeInterop.nw* ConstructOptionalUtf8StringEntry(NativeInterop.nw* self, NativeInterop.in_place_t tag, ATF.UTF8String* value)
    {
        ConstructOptionalUtf8StringSlot((NativeInterop.ny*)self, tag, value);
        return self;
    }

    internal static unsafe NativeInterop.nv* ConstructChangeKeyStringEntry(NativeInterop.nv* self, NativeInterop.ql tag, ATF.UTF8String* value)
    {
        ConstructChangeKeyStringSlot((NativeInterop.nx*)self, tag, value);
        return self;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte82** ForwardRecord82Slot(NativeInterop.NativeRecord48Byte82** _Arg)
    {
        NativeInterop.NativeRecord48Byte82** result = _Arg;
        return result;
    }

    internal static unsafe void ConstructUtf8At(NativeInterop.vl* allocator, ATF.UTF8String* _Ptr, ATF.UTF8String* source)
    {
        JoinUtf8((ATF.UTF8String*)PlacementNewSized(16uL, _Ptr), PassThroughUtf8Alt(source));
    }

    internal static unsafe void StoreRecord82Slot(NativeInterop.NativeRecord48Byte82** _Obj, NativeInterop.NativeRecord48Byte82** source)
    {
        *(long*)PlacementNewSized(8uL, AddressRecord82Slot(_Obj)) = *(long*)ForwardRecord82Slot(source);
    }

    internal static unsafe NativeInterop.NativeRecord48Byte82** ForwardRecord82SlotAlt(NativeInterop.NativeRecord48Byte82** _Arg)
    {
        NativeInterop.NativeRecord48Byte82** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte93** ForwardRecord93Slot(NativeInterop.NativeRecord48Byte93** _Arg)
    {
        NativeInterop.NativeRecord48Byte93** result = _Arg;
        return result;
    }

    internal static unsafe void ConstructBlock17At(NativeInterop.vf* allocator, NativeInterop.NativeBlock17* _Ptr, msclr.ProbeCell* cell, NativeInterop.NativeBlock55* block)
    {
        ConstructTypeGroupPair((NativeInterop.NativeBlock17*)PlacementNewSized(16uL, _Ptr), ForwardUb(cell), ForwardUh(block));
    }

    internal static unsafe void StoreRecord93Slot(NativeInterop.NativeRecord48Byte93** _Obj, NativeInterop.NativeRecord48Byte93** source)
    {
        *(long*)PlacementNewSized(8uL, AddressRecord93Slot(_Obj)) = *(long*)ForwardRecord93Slot(source);
    }

    internal static unsafe NativeInterop.NativeRecord48Byte93** ForwardRecord93SlotAlt(NativeInterop.NativeRecord48Byte93** _Arg)
    {
        NativeInterop.NativeRecord48Byte93** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord48Byte96** ForwardRecord96Slot(NativeInterop.NativeRecord48Byte96** _Arg)
    {
        NativeInterop.NativeRecord48Byte96** result = _Arg;
        return result;
    }

    internal static unsafe void ConstructBlock20At(NativeInterop.vi* allocator, NativeInterop.NativeBlock20* _Ptr, msclr.IndexCell* cell, NativeInterop.NativeBlock51* block)
    {
        ConstructFamilyGroupPair((NativeInterop.NativeBlock20*)PlacementNewSized(16uL, _Ptr), ForwardUc(cell), ForwardUj(block));
    }

    internal static unsafe void StoreRecord96Slot(NativeInterop.NativeRecord48Byte96** _Obj, NativeInterop.NativeRecord48Byte96** source)
    {
        *(long*)PlacementNewSized(8uL, AddressRecord96Slot(_Obj)) = *(long*)ForwardRecord96Slot(source);
    }

    internal static unsafe NativeInterop.NativeRecord48Byte96** ForwardRecord96SlotAlt(NativeInterop.NativeRecord48Byte96** _Arg)
    {
        NativeInterop.NativeRecord48Byte96** result = _Arg;
        return result;
    }

    internal static unsafe ATFPFamilyGroup.tn* ForwardFamilyGroupCleanup(ATFPFamilyGroup.tn* _Arg)
    {
        ATFPFamilyGroup.tn* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup.sv* ForwardCategoryGroupRelease(ATFPCategoryGroup.sv* _Arg)
    {
        ATFPCategoryGroup.sv* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup.su* ForwardCategoryGroupCleanup(ATFPCategoryGroup.su* _Arg)
    {
        ATFPCategoryGroup.su* result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.ny* ConstructOptionalUtf8StringSlot(NativeInterop.ny* self, NativeInterop.in_place_t tag, ATF.UTF8String* value)
    {
        ConstructOptionalUtf8StringTail((NativeInterop.nz*)self, tag, value);
        return self;
    }

    internal static unsafe NativeInterop.nx* ConstructChangeKeyStringSlot(NativeInterop.nx* self, NativeInterop.ql tag, ATF.UTF8String* value)
    {
        ConstructChangeKeyStringTail((NativeInterop.oc*)self, tag, value);
        return self;
    }

    [SpecialName]
    internal static unsafe msclr.ProbeCell* CopyProbeHandle(msclr.ProbeCell* self, msclr.ProbeCell* other)
    {
        IntPtr sourcePointer = new IntPtr(*(long*)other);
        IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle source = (System.Runtime.InteropServices.GCHandle)sourcePointer;
        copyPointer = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(void**)self = copyPointer.ToPointer();
        return self;
    }

    [SpecialName]
    internal static unsafe msclr.IndexCell* CopyIndexHandle(msclr.IndexCell* self, msclr.IndexCell* other)
    {
        IntPtr sourcePointer = new IntPtr(*(long*)other);
        IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle source = (System.Runtime.InteropServices.GCHandle)sourcePointer;
        copyPointer = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(void**)self = copyPointer.ToPointer();
        return self;
    }

    internal static unsafe NativeInterop.nz* ConstructOptionalUtf8StringTail(NativeInterop.nz* self, NativeInterop.in_place_t tag, ATF.UTF8String* value)
    {
        ConstructOptionalUtf8((NativeInterop.oa*)self, tag, value);
        return self;
    }

    internal static unsafe NativeInterop.oc* ConstructChangeKeyStringTail(NativeInterop.oc* self, NativeInterop.ql tag, ATF.UTF8String* value)
    {
        ConstructUtf8Alternative((NativeInterop.DeallocatableBuffer*)self, tag, value);
        return self;
    }

    internal static unsafe NativeInterop.ObjectRef* ConstructObjectRef(NativeInterop.ObjectRef* self, NativeInterop.nl tag, ATF.UTF8String* source)
    {
        ConcatUtf8((ATF.UTF8String*)self, source);
        return self;
    }

    internal static unsafe sbyte* PassBytes(sbyte* _Arg)
    {
        sbyte* result = _Arg;
        return result;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ClrPlacementChildAdders.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    internal static unsafe void* ReleaseInstance(ATFPInstance* self, uint flags)
    {
        DestructInstance(self);
        if ((flags & 1) != 0)
        {
            delete(self, 208uL);
        }
        void* result = self;
        return result;
    }

    internal static unsafe void DestroyFrameRecord(Detail.FrameRecord* self)
    {
        DestroyTokenRecord((Detail.TokenRecord*)self);
    }

    internal static unsafe void DestroyTokenRecord(Detail.TokenRecord* self)
    {
        DestroyInstanceInterface((Detail.ScopeRecord*)self);
    }

    internal static unsafe void ResetInstanceOwner(NativeInterop.NativeBlock104* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.yd* deleter = GetInstanceDeleter((NativeInterop.yc*)self);
            ATFPInstance* instance = *(ATFPInstance**)self;
            DeleteInstance(deleter, instance);
        }
    }

    internal static unsafe ATF.IsValueSpecifiedEnum GetTokenLengthUnit(Detail.TokenRecord* self, ATF.UnitTypeEnum* lengthUnit)
    {
        *(int*)lengthUnit = 31;
        ATF.IsValueSpecifiedEnum result = (ATF.IsValueSpecifiedEnum)1;
        return result;
    }

    internal static unsafe NativeInterop.yd* GetInstanceDeleter(NativeInterop.yc* self)
    {
        NativeInterop.yd* result = (NativeInterop.yd*)self;
        return result;
    }

    internal static unsafe void DeleteInstance(NativeInterop.yd* self, ATFPInstance* _Ptr)
    {
        ATFPInstance* instance = _Ptr;
        void* result;
        if (instance != null)
        {
            result = ReleaseInstance(instance, 1U);
        }
        else
        {
            result = null;
        }
    }

    internal static unsafe ATF.Matrix3d* PassMatrix(ATF.Matrix3d* _Arg)
    {
        ATF.Matrix3d* result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.NativeBlock104* ConstructInstanceOwner(NativeInterop.NativeBlock104* self, void* unused)
    {
        InitEmptyInstanceDeleter((NativeInterop.yc*)self, default);
        return self;
    }

    internal static unsafe NativeInterop.yc* InitEmptyInstanceDeleter(NativeInterop.yc* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeInterop.yc* InitInstanceDeleter(NativeInterop.yc* self, NativeInterop._Zero_then_variadic_args_t tag, ATFPInstance** instance)
    {
        *(long*)self = *(long*)PassInstanceSlot(instance);
        return self;
    }

    internal static unsafe ATFPInstance** PassInstanceSlot(ATFPInstance** _Arg)
    {
        ATFPInstance** result = _Arg;
        return result;
    }

    internal static unsafe void* ReleasePartChildAdder(Detail.ATFPPartChildAdder* self, uint flags)
    {
        DestroyPartChildAdder(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }
        void* result = self;
        return result;
    }

    internal static unsafe void DestroyPartChildAdder(Detail.ATFPPartChildAdder* self)
    {
        DestructChildAdder((ATFPChildAdder*)self);
    }

    internal static unsafe ATF.PartChildId* AddPartGeometry(NativeInterop.SlotRecordC* self, ATF.IGeometry** geometry)
    {
        ATF.PartChildId* result = AppendPartGeometryId(self, PassGeometrySlot(geometry));
        return result;
    }

    internal static unsafe void* ReleasePart(ATFPPart* self, uint flags)
    {
        DestroyPart(self);
        if ((flags & 1) != 0)
        {
            delete(self, 208uL);
        }
        void* result = self;
        return result;
    }

    internal static unsafe void DestroyPart(ATFPPart* self)
    {
        DestroyPartObjectBase((yj*)self);
    }

    internal static unsafe ATF.FileProperties* GetPartFileProperties(ATFPPart* self)
    {
        ATF.FileProperties* result = null;
        return result;
    }

    internal static unsafe void ResetPartOwner(NativeInterop.NativeBlock111* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.yo* deleter = GetPartDeleter((NativeInterop.yn*)self);
            ATFPPart* part = *(ATFPPart**)self;
            DeletePart(deleter, part);
        }
    }

    internal static unsafe void ResetPartChildAdderOwner(NativeInterop.NativeBlock122* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.yq* deleter = GetPartChildAdderDeleter((NativeInterop.yp*)self);
            Detail.ATFPPartChildAdder* adder = *(Detail.ATFPPartChildAdder**)self;
            DeletePartChildAdder(deleter, adder);
        }
    }

    internal static unsafe ATF.IsValueSpecifiedEnum GetLabelLengthUnit(Detail.LabelRecord* self, ATF.UnitTypeEnum* lengthUnit)
    {
        *(int*)lengthUnit = 31;
        ATF.IsValueSpecifiedEnum result = (ATF.IsValueSpecifiedEnum)1;
        return result;
    }

    internal static unsafe void DestroyPayloadRecord(Detail.PayloadRecord* self)
    {
        DestroyLabelRecord((Detail.LabelRecord*)self);
    }

    internal static unsafe void DestroyLabelRecord(Detail.LabelRecord* self)
    {
        DestroyPartInterface((Detail.FilterRecord*)self);
    }

    internal static unsafe NativeInterop.yo* GetPartDeleter(NativeInterop.yn* self)
    {
        NativeInterop.yo* result = (NativeInterop.yo*)self;
        return result;
    }

    internal static unsafe void DeletePart(NativeInterop.yo* self, ATFPPart* _Ptr)
    {
        ATFPPart* part = _Ptr;
        void* result;
        if (part != null)
        {
            result = ReleasePart(part, 1U);
        }
        else
        {
            result = null;
        }
    }

    internal static unsafe NativeInterop.yq* GetPartChildAdderDeleter(NativeInterop.yp* self)
    {
        NativeInterop.yq* result = (NativeInterop.yq*)self;
        return result;
    }

    internal static unsafe void DeletePartChildAdder(NativeInterop.yq* self, Detail.ATFPPartChildAdder* _Ptr)
    {
        Detail.ATFPPartChildAdder* adder = _Ptr;
        void* result;
        if (adder != null)
        {
            result = ReleasePartChildAdder(adder, 1U);
        }
        else
        {
            result = null;
        }
    }

    internal static unsafe void DestroyPartChildIds(NativeInterop.SlotRecordC* self)
    {
        TidyPartChildIds(self);
    }

    internal static unsafe NativeInterop.yt* GetPartChildIdAllocator(NativeInterop.SlotRecordC* self)
    {
        NativeInterop.yt* result = AsPartChildIdAllocator((NativeInterop.yv*)self);
        return result;
    }

    internal static unsafe void DeallocatePartChildIds(NativeInterop.yt* self, ATF.PartChildId* _Ptr, ulong _Count)
    {
        DeallocateRawBytes(_Ptr, _Count * (ulong)16u);
    }

    internal static unsafe NativeInterop.yt* AsPartChildIdAllocator(NativeInterop.yv* self)
    {
        NativeInterop.yt* result = (NativeInterop.yt*)self;
        return result;
    }

    internal static unsafe ATF.IGeometry** PassGeometrySlot(ATF.IGeometry** _Arg)
    {
        ATF.IGeometry** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.yq* GetOwnedPartChildAdderDeleter(NativeInterop.NativeBlock122* self)
    {
        NativeInterop.yq* result = GetPartChildAdderDeleter((NativeInterop.yp*)self);
        return result;
    }

    internal static unsafe NativeInterop.SlotRecordC** PassSlotRecordCSlot(NativeInterop.SlotRecordC** _Arg)
    {
        NativeInterop.SlotRecordC** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.yq* PassPartChildAdderDeleter(NativeInterop.yq* _Arg)
    {
        NativeInterop.yq* result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.rw* ConstructPartChildAdderOwner(NativeInterop.rw* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.yq* _Val1, Detail.ATFPPartChildAdder** adder)
    {
        ConstructChildAdderDeleter((NativeInterop.rx*)self, PassPartChildAdderDeleter(_Val1));
        *(long*)self = *(long*)PassPartChildAdderSlot(adder);
        return self;
    }

    internal static unsafe NativeInterop.yn* ConstructPartOwner(NativeInterop.yn* self, NativeInterop._Zero_then_variadic_args_t tag, ATFPPart** part)
    {
        *(long*)self = *(long*)PassPartSlot(part);
        return self;
    }

    internal static unsafe ATF.PartChildId* PassPartChildId(ATF.PartChildId* _Ptr)
    {
        ATF.PartChildId* result = _Ptr;
        return result;
    }

    internal static unsafe Detail.ATFPPartChildAdder* ReplacePartChildAdder(Detail.ATFPPartChildAdder** _Val, void** _New_val)
    {
        Detail.ATFPPartChildAdder* result;
        Detail.ATFPPartChildAdder* rawPointer = *_Val;
        *_Val = (Detail.ATFPPartChildAdder*)*_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe NativeInterop.yv* ConstructPartChildIdStorage(NativeInterop.yv* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassPartChildIdAllocator((NativeInterop.yt*)self);
        ConstructEmptyPartChildIds((NativeInterop.yx*)self);
        return self;
    }

    internal static unsafe void IgnorePartChildIdRange(NativeInterop.SlotRecordC* self, ATF.PartChildId* first, ATF.PartChildId* last)
    {
    }

    internal static unsafe ulong CalculatePartChildIdGrowth(NativeInterop.SlotRecordC* self, ulong _Newsize)
    {
        ulong result;
        ulong capacity = GetPartChildIdsCapacity(self);
        ulong maxSize = GetPartChildIdsMaxSize(self);
        if (capacity > maxSize - capacity / 2)
        {
            result = maxSize;
        }
        else
        {
            ulong geometric = capacity + capacity / 2;
            if (geometric < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = geometric;
            }
        }
        return result;
    }

    internal static unsafe NativeInterop.yt* PassPartChildIdAllocator(NativeInterop.yt* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.yt* GetPartChildIdAllocatorAlt(NativeInterop.SlotRecordC* self)
    {
        NativeInterop.yt* result = AsPartChildIdAllocatorAlt((NativeInterop.yv*)self);
        return result;
    }

    internal static unsafe ulong MaxPartChildIdCount(NativeInterop.yt* allocator)
    {
        ulong result = 1152921504606846975uL;
        return result;
    }

    internal static unsafe NativeInterop.yt* AsPartChildIdAllocatorAlt(NativeInterop.yv* self)
    {
        NativeInterop.yt* result = (NativeInterop.yt*)self;
        return result;
    }

    internal static unsafe NativeInterop.rx* ConstructChildAdderDeleter(NativeInterop.rx* self, NativeInterop.yq* deleter)
    {
        return self;
    }

    internal static unsafe ATF.PartChildId* AllocatePartChildIdsFor(NativeInterop.yt* allocator, ulong* _Count)
    {
        ATF.PartChildId* result = AllocatePartChildIds(allocator, *_Count);
        return result;
    }

    internal static unsafe ATF.PartChildId* DereferencePartChildId(ATF.PartChildId** _It)
    {
        ATF.PartChildId* result = *_It;
        return result;
    }

    internal static unsafe NativeInterop.yp* InitPartChildAdderDeleter(NativeInterop.yp* self, NativeInterop._Zero_then_variadic_args_t tag, Detail.ATFPPartChildAdder** adder)
    {
        *(long*)self = *(long*)ForwardPartChildAdderSlot(adder);
        return self;
    }

    internal static unsafe Detail.ATFPPartChildAdder** PassPartChildAdderSlot(Detail.ATFPPartChildAdder** _Arg)
    {
        Detail.ATFPPartChildAdder** result = _Arg;
        return result;
    }

    internal static unsafe ATFPPart** PassPartSlot(ATFPPart** _Arg)
    {
        ATFPPart** result = _Arg;
        return result;
    }

    internal static unsafe ATF.PartChildId* AllocatePartChildIds(NativeInterop.yt* self, ulong _Count)
    {
        ATF.PartChildId* result = (ATF.PartChildId*)AllocateBytesChecked(ComputeFileChildByteSize(_Count));
        return result;
    }

    internal static unsafe ATF.PartChildId* ForwardPartChildId(ATF.PartChildId* _Arg)
    {
        ATF.PartChildId* result = _Arg;
        return result;
    }

    internal static unsafe Detail.ATFPPartChildAdder** ForwardPartChildAdderSlot(Detail.ATFPPartChildAdder** _Arg)
    {
        Detail.ATFPPartChildAdder** result = _Arg;
        return result;
    }

    internal static unsafe ATF.PartChildId* ForwardPartChildIdAlt(ATF.PartChildId* _Arg)
    {
        ATF.PartChildId* result = _Arg;
        return result;
    }

    internal static unsafe void* ReleaseAssemblyChildAdder(Detail.ATFPAssemblyChildAdder* self, uint flags)
    {
        DestroyAssemblyChildAdder(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }
        void* result = self;
        return result;
    }

    internal static unsafe void DestroyAssemblyChildAdder(Detail.ATFPAssemblyChildAdder* self)
    {
        DestructChildAdder((ATFPChildAdder*)self);
    }

    internal static unsafe ATF.AssemblyChildId* AddAssemblyGeometry(NativeInterop.SlotRecordA* self, ATF.IGeometry** geometry)
    {
        ATF.AssemblyChildId* result = AppendAssemblyGeometryId(self, PassGeometrySlot(geometry));
        return result;
    }

    internal static unsafe ATF.AssemblyChildId* AddAssemblyInstance(NativeInterop.SlotRecordA* self, ATF.IInstance** instance)
    {
        ATF.AssemblyChildId* result = AppendAssemblyInstanceId(self, PassInstancePointers(instance));
        return result;
    }

    internal static unsafe void DestroyAssembly(ATFPAssembly* self)
    {
        DestroyAssemblyObjectBase((ud*)self);
    }

    internal static unsafe ATF.FileProperties* GetAssemblyFileProperties(ATFPAssembly* self)
    {
        ATF.FileProperties* result = null;
        return result;
    }

    internal static unsafe void ClearCategoryGroupMap(NativeInterop.zh* self)
    {
        ClearBuffer((NativeInterop.NativeRecord16Byte16*)self);
    }

    internal static unsafe ElementHandle* ConstructElementHandle(ElementHandle* self, ATFPAssemblyWithIGroups* pCaller)
    {
        AssignAssemblyPointer((NativeInterop.NativeBlock47*)self, pCaller);
        return self;
    }

    internal static unsafe void ResetAssemblyWithIGroupsOwner(NativeInterop.NativeBlock87* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.zn* deleter = (NativeInterop.zn*)AsZnPointer((NativeInterop.GroupsAssemblyPtrHolder*)self);
            long pointer = *(long*)self;
            DeleteAssemblyWithGroups(deleter, pointer);
        }
    }

    internal static unsafe NativeInterop.qs* InitEmptyOptionalCommonData(NativeInterop.qs* self, NativeInterop.nullopt_t tag)
    {
        InitOptionalCommonDataLayer2((NativeInterop.qt*)self);
        return self;
    }

    internal static unsafe NativeInterop.qt* InitOptionalCommonDataLayer2(NativeInterop.qt* self)
    {
        InitOptionalCommonDataLayer3((NativeInterop.qu*)self);
        return self;
    }

    internal static unsafe NativeInterop.qu* InitOptionalCommonDataLayer3(NativeInterop.qu* self)
    {
        InitOptionalCommonDataLayer4((NativeInterop.qv*)self);
        return self;
    }

    internal static unsafe NativeInterop.qv* InitOptionalCommonDataLayer4(NativeInterop.qv* self)
    {
        InitOptionalCommonDataLayer5((NativeInterop.qw*)self);
        return self;
    }

    internal static unsafe NativeInterop.qw* InitOptionalCommonDataLayer5(NativeInterop.qw* self)
    {
        InitOptionalCommonDataLayer6((NativeInterop.qx*)self);
        return self;
    }

    internal static unsafe NativeInterop.qx* InitOptionalCommonDataLayer6(NativeInterop.qx* self)
    {
        ConstructEmptyOptionalCommonData((NativeInterop.rf*)self);
        return self;
    }

    internal static unsafe void ResetAssemblyOwner(NativeInterop.NativeBlock86* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.zp* deleter = (NativeInterop.zp*)AsZpPointer((NativeInterop.AssemblyPtrHolder*)self);
            long pointer = *(long*)self;
            DeleteOwnedAssembly(deleter, pointer);
        }
    }

    internal static unsafe void ResetAssemblyChildAdderOwner(NativeInterop.NativeBlock120* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.zr* deleter = (NativeInterop.zr*)AsZrPointer((NativeInterop.ChildAdderPtrHolder*)self);
            Detail.ATFPAssemblyChildAdder* adder = *(Detail.ATFPAssemblyChildAdder**)self;
            AttachChildAdder((NativeInterop.ChildAdderPtrStorage*)deleter, adder);
        }
    }

    internal static unsafe ATF.IsValueSpecifiedEnum GetReaderLengthUnit(Detail.ReaderRecord* self, ATF.UnitTypeEnum* lengthUnit)
    {
        *(int*)lengthUnit = 31;
        ATF.IsValueSpecifiedEnum result = (ATF.IsValueSpecifiedEnum)1;
        return result;
    }
}
