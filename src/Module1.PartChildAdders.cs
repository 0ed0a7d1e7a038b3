/*
 * Helpers that let managed code build, copy and tear down values laid out in native memory: tree
 * nodes for maps keyed by type groups and family groups, a name set, vectors of part child ids,
 * GCHandle cells that keep Revit elements reachable, and single-owner pointers to instances,
 * parts, assemblies and child adders. Teardown runs one way throughout: an owner's Reset method
 * checks for a non-zero stored pointer, reads the deleter from the same address, and the deleter
 * calls a Release method with flag 1, which destroys the object and then frees a fixed byte size.
 * Construction goes the other way: PlacementNewSized yields the target address, and a value is
 * built or copied there. Many helpers are identity functions or plain pointer casts, because the
 * reinterpreted types start at the same address. No state is shared; every helper works only on
 * the memory it is given.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATFRevitProducer;

internal partial class Module1
{
    /// <summary>
    /// Frees the GCHandle whose 64-bit value sits at the start of the cell, then zeroes that value
    /// so the cell no longer holds the handle it just released.
    /// </summary>
    [DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void FreeMarkHandle(msclr.ElementCell* self)
    {
        // The cell stores a GCHandle as a raw 64-bit integer. Converting it back through IntPtr
        // recovers the handle so it can be freed.
        IntPtr handlePointer = new IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a GCHandle of the default Normal kind for the element and writes its pointer value
    /// into the cell. This keeps the element reachable from the garbage collector while native code
    /// holds the cell. The handle stays alive until something frees it, as FreeMarkHandle does.
    /// </summary>
    internal static unsafe msclr.ElementCell* StoreElementHandle(msclr.ElementCell* self, Autodesk.Revit.DB.Element element)
    {
        IntPtr handlePointer = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(element);
        *(void**)self = handlePointer.ToPointer();
        // Returns the cell itself so construction can be chained, in the same way as a constructor
        // result.
        return self;
    }

    /// <summary>
    /// Pure reinterpretation of the same address. No memory is read or written.
    /// </summary>
    internal static unsafe vr* AsVrPointer(NativeInterop.we* self)
    {
        vr* result = (vr*)self;
        return result;
    }

    /// <summary>
    /// The comparator sits at offset 0 of the pair, so casting the pair pointer yields it directly.
    /// </summary>
    internal static unsafe NativeInterop.StringLessComparer* AsStringLessComparer(NativeInterop.StringLessComparerPair* self)
    {
        NativeInterop.StringLessComparer* result = (NativeInterop.StringLessComparer*)self;
        return result;
    }

    /// <summary>
    /// The node allocator is stored at the very start of the tree, so the tree address is cast to
    /// the allocator pair and then to the allocator.
    /// </summary>
    internal static unsafe NativeInterop.TypeGroupMapNodeAllocator* GetRecord93Allocator(NativeInterop.TypeGroupMapTree* self)
    {
        NativeInterop.TypeGroupMapNodeAllocator* result = AsRecord93Allocator((NativeInterop.TypeGroupMapAllocatorPair*)self);
        return result;
    }

    /// <summary>
    /// Returns a fixed ceiling that ignores the allocator argument. Callers compare requested node
    /// counts against it before allocating.
    /// </summary>
    internal static unsafe ulong MaxRecord93Count(NativeInterop.TypeGroupMapNodeAllocator* allocator)
    {
        ulong result = 384307168202282325uL;
        return result;
    }

    /// <summary>
    /// Frees node storage as count times 48 bytes. For example, 2 nodes give 96 bytes. The
    /// allocator argument is not used.
    /// </summary>
    internal static unsafe void DeallocateRecord93Array(NativeInterop.TypeGroupMapNodeAllocator* allocator, NativeInterop.TypeGroupMapNode* _Ptr, ulong _Count)
    {
        DeallocateRawBytes(_Ptr, _Count * (ulong)48u);
    }

    /// <summary>
    /// Works like GetRecord93Allocator, but for the family-group map tree: the allocator is found
    /// at offset 0.
    /// </summary>
    internal static unsafe NativeInterop.FamilyGroupMapNodeAllocator* GetRecord96Allocator(NativeInterop.FamilyGroupMapTree* self)
    {
        NativeInterop.FamilyGroupMapNodeAllocator* result = AsRecord96Allocator((NativeInterop.FamilyGroupMapAllocatorPair*)self);
        return result;
    }

    /// <summary>
    /// Returns the same fixed ceiling as the other 48-byte node kinds, and ignores the allocator.
    /// </summary>
    internal static unsafe ulong MaxRecord96Count(NativeInterop.FamilyGroupMapNodeAllocator* allocator)
    {
        ulong result = 384307168202282325uL;
        return result;
    }

    /// <summary>
    /// Frees count times 48 bytes of family-group map nodes. For example, 3 nodes give 144 bytes.
    /// </summary>
    internal static unsafe void DeallocateRecord96Array(NativeInterop.FamilyGroupMapNodeAllocator* allocator, NativeInterop.FamilyGroupMapNode* _Ptr, ulong _Count)
    {
        DeallocateRawBytes(_Ptr, _Count * (ulong)48u);
    }

    /// <summary>
    /// Returns the name-set tree's allocator, which is stored at the tree's starting address.
    /// </summary>
    internal static unsafe NativeInterop.NameSetNodeAllocator* GetRecord82Allocator(NativeInterop.NameSetTree* self)
    {
        NativeInterop.NameSetNodeAllocator* result = AsRecord82Allocator((NativeInterop.NameSetAllocatorPair*)self);
        return result;
    }

    /// <summary>
    /// Returns a fixed node-count ceiling that does not depend on the allocator.
    /// </summary>
    internal static unsafe ulong MaxRecord82Count(NativeInterop.NameSetNodeAllocator* allocator)
    {
        ulong result = 384307168202282325uL;
        return result;
    }

    /// <summary>
    /// Name-set nodes also take 48 bytes each. For example, 5 nodes free 240 bytes.
    /// </summary>
    internal static unsafe void DeallocateRecord82Array(NativeInterop.NameSetNodeAllocator* allocator, NativeInterop.NameSetTreeNode* _Ptr, ulong _Count)
    {
        DeallocateRawBytes(_Ptr, _Count * (ulong)48u);
    }

    /// <summary>
    /// Pure cast. The allocator pair and its allocator share one address.
    /// </summary>
    internal static unsafe NativeInterop.TypeGroupMapNodeAllocator* AsRecord93Allocator(NativeInterop.TypeGroupMapAllocatorPair* self)
    {
        NativeInterop.TypeGroupMapNodeAllocator* result = (NativeInterop.TypeGroupMapNodeAllocator*)self;
        return result;
    }

    internal static unsafe NativeInterop.FamilyGroupMapNodeAllocator* AsRecord96Allocator(NativeInterop.FamilyGroupMapAllocatorPair* self)
    {
        NativeInterop.FamilyGroupMapNodeAllocator* result = (NativeInterop.FamilyGroupMapNodeAllocator*)self;
        return result;
    }

    internal static unsafe NativeInterop.NameSetNodeAllocator* AsRecord82Allocator(NativeInterop.NameSetAllocatorPair* self)
    {
        NativeInterop.NameSetNodeAllocator* result = (NativeInterop.NameSetNodeAllocator*)self;
        return result;
    }

    /// <summary>
    /// Outermost of four layered constructors for an optional UTF-8 string. Each layer reinterprets
    /// the same address as the next inner type and forwards the tag and value.
    /// ConstructOptionalUtf8 does the real construction at the innermost layer.
    /// </summary>
    internal static unsafe NativeInterop.Utf8StringOptionalLayer1* ConstructOptionalUtf8StringNode(NativeInterop.Utf8StringOptionalLayer1* self, NativeInterop.in_place_t tag, ATF.UTF8String* value)
    {
        // Forward to the next layer at the same address. The caller then gets the outer-typed
        // pointer back.
        ConstructOptionalUtf8StringEntry((NativeInterop.Utf8StringOptionalLayer2*)self, tag, value);
        return self;
    }

    /// <summary>
    /// Outermost layer of the change-key variant constructor. The chain ends in
    /// ConstructUtf8Alternative, which builds the string alternative selected by the index-0 tag.
    /// </summary>
    internal static unsafe NativeInterop.ChangeKeyVariantLayer2* ConstructChangeKeyStringNode(NativeInterop.ChangeKeyVariantLayer2* self, NativeInterop.InPlaceIndex0 tag, ATF.UTF8String* value)
    {
        ConstructChangeKeyStringEntry((NativeInterop.ChangeKeyVariantLayer3*)self, tag, value);
        return self;
    }

    /// <summary>
    /// Identity function. It returns its argument unchanged.
    /// </summary>
    internal static unsafe NativeInterop.NameSetTree* PassRecord23(NativeInterop.NameSetTree* _Val)
    {
        NativeInterop.NameSetTree* result = _Val;
        return result;
    }

    /// <summary>
    /// Parent-change notification for name-set nodes. It does nothing, so moving a node between
    /// trees needs no extra bookkeeping here.
    /// </summary>
    internal static unsafe void IgnoreParentChange(NativeInterop.NameSetTree* self, NativeInterop.NameSetTreeNode* _Ptr, NativeInterop.NameSetTree* _Old_parent)
    {
    }

    /// <summary>
    /// Identity helpers like this one only change the static type at a call site. The value comes
    /// back unchanged.
    /// </summary>
    internal static unsafe NativeInterop.NameSetIterator* PassRecord26(NativeInterop.NameSetIterator* _Arg)
    {
        NativeInterop.NameSetIterator* result = _Arg;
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

    /// <summary>
    /// Always reports that the cleanup guard may be deleted. The argument is never examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanDeleteCategoryGroupCleanup(ATFPCategoryGroup.CategoryGroupCleanupGuard* _Arg)
    {
        return true;
    }

    /// <summary>
    /// Like the other CanDelete helpers, this always returns true for the release guard.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanDeleteCategoryGroupRelease(ATFPCategoryGroup.CategoryGroupReleaseGuard* _Arg)
    {
        return true;
    }

    internal static unsafe ATFPFamilyGroup** PassFamilyGroupSlot(ATFPFamilyGroup** _Arg)
    {
        ATFPFamilyGroup** result = _Arg;
        return result;
    }

    /// <summary>
    /// Always returns true for the family-group cleanup guard.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanDeleteFamilyGroupCleanup(ATFPFamilyGroup.FamilyGroupCleanupGuard* _Arg)
    {
        return true;
    }

    /// <summary>
    /// Identity helper for a slot that holds a type-group pointer.
    /// </summary>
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

    /// <summary>
    /// Swaps in the new node pointer and returns the previous one. The caller then owns the
    /// returned old pointer. For example, if the slot held A and the new value is B, the slot ends
    /// as B and A is returned.
    /// </summary>
    internal static unsafe NativeInterop.TypeGroupMapNode* ExchangeRecord93(NativeInterop.TypeGroupMapNode** _Val, NativeInterop.TypeGroupMapNode** _New_val)
    {
        NativeInterop.TypeGroupMapNode* result;
        // The old value must be read before the slot is overwritten, or it would be lost.
        NativeInterop.TypeGroupMapNode* rawPointer = *_Val;
        *_Val = *_New_val;
        result = rawPointer;
        return result;
    }

    /// <summary>
    /// A raw pointer slot has no destructor, so destroying it needs no work.
    /// </summary>
    internal static unsafe void DestroyRecord93Slot(NativeInterop.TypeGroupMapNode** _Obj)
    {
    }

    internal static unsafe NativeInterop.NativeRecord8Byte77* PassRecord77(NativeInterop.NativeRecord8Byte77* _Arg)
    {
        NativeInterop.NativeRecord8Byte77* result = _Arg;
        return result;
    }

    /// <summary>
    /// Exchange for family-group map node pointers: it writes the new value and returns the old
    /// one.
    /// </summary>
    internal static unsafe NativeInterop.FamilyGroupMapNode* ExchangeRecord96(NativeInterop.FamilyGroupMapNode** _Val, NativeInterop.FamilyGroupMapNode** _New_val)
    {
        NativeInterop.FamilyGroupMapNode* result;
        NativeInterop.FamilyGroupMapNode* rawPointer = *_Val;
        *_Val = *_New_val;
        result = rawPointer;
        return result;
    }

    /// <summary>
    /// No-op destroy of a raw pointer slot.
    /// </summary>
    internal static unsafe void DestroyRecord96Slot(NativeInterop.FamilyGroupMapNode** _Obj)
    {
    }

    internal static unsafe NativeInterop.NativeRecord8Byte80* PassRecord80(NativeInterop.NativeRecord8Byte80* _Arg)
    {
        NativeInterop.NativeRecord8Byte80* result = _Arg;
        return result;
    }

    /// <summary>
    /// Exchange for name-set node pointers. The caller takes ownership of the returned previous
    /// pointer.
    /// </summary>
    internal static unsafe NativeInterop.NameSetTreeNode* ExchangeRecord82(NativeInterop.NameSetTreeNode** _Val, NativeInterop.NameSetTreeNode** _New_val)
    {
        NativeInterop.NameSetTreeNode* result;
        NativeInterop.NameSetTreeNode* rawPointer = *_Val;
        *_Val = *_New_val;
        result = rawPointer;
        return result;
    }

    /// <summary>
    /// No-op destroy of a raw pointer slot.
    /// </summary>
    internal static unsafe void DestroyRecord82Slot(NativeInterop.NameSetTreeNode** _Obj)
    {
    }

    /// <summary>
    /// Builds an IdSet in place at the given address. PlacementNewSized with 8 bytes yields the
    /// target address, and CloneIdSet then runs on it.
    /// </summary>
    internal static unsafe void ConstructIdSetAt(ATF.IdSet* _Obj)
    {
        CloneIdSet((ATF.IdSet*)PlacementNewSized(8uL, ForwardIdSet(_Obj)));
    }

    /// <summary>
    /// Views a type-group map entry as its key cell. The key sits at offset 0 of the entry, so no
    /// offset is added.
    /// </summary>
    internal static unsafe msclr.ElementTypeCell* AsProbeCell(NativeInterop.TypeGroupMapEntry* _Val)
    {
        msclr.ElementTypeCell* result = (msclr.ElementTypeCell*)_Val;
        return result;
    }

    /// <summary>
    /// Views a family-group map entry as its key cell, which is its first field.
    /// </summary>
    internal static unsafe msclr.FamilyNameCell* AsIndexCell(NativeInterop.FamilyGroupMapEntry* _Val)
    {
        msclr.FamilyNameCell* result = (msclr.FamilyNameCell*)_Val;
        return result;
    }

    /// <summary>
    /// Identity helper that gives the address of a node-pointer slot for placement construction.
    /// </summary>
    internal static unsafe NativeInterop.NameSetTreeNode** AddressRecord82Slot(NativeInterop.NameSetTreeNode** _Val)
    {
        NativeInterop.NameSetTreeNode** result = _Val;
        return result;
    }

    internal static unsafe NativeInterop.NameSetTreeNode** PassRecord82Slot(NativeInterop.NameSetTreeNode** _Arg)
    {
        NativeInterop.NameSetTreeNode** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.TypeGroupMapNode** AddressRecord93Slot(NativeInterop.TypeGroupMapNode** _Val)
    {
        NativeInterop.TypeGroupMapNode** result = _Val;
        return result;
    }

    internal static unsafe NativeInterop.TypeGroupMapNode** PassRecord93Slot(NativeInterop.TypeGroupMapNode** _Arg)
    {
        NativeInterop.TypeGroupMapNode** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.FamilyGroupMapNode** AddressRecord96Slot(NativeInterop.FamilyGroupMapNode** _Val)
    {
        NativeInterop.FamilyGroupMapNode** result = _Val;
        return result;
    }

    internal static unsafe NativeInterop.FamilyGroupMapNode** PassRecord96Slot(NativeInterop.FamilyGroupMapNode** _Arg)
    {
        NativeInterop.FamilyGroupMapNode** result = _Arg;
        return result;
    }

    /// <summary>
    /// Identity helper for an object manager pointer.
    /// </summary>
    internal static unsafe ATFPObjectManager* PassObjectManager(ATFPObjectManager* _Val)
    {
        ATFPObjectManager* result = _Val;
        return result;
    }

    internal static unsafe NativeInterop.FamilyGroupMapEntry* PassBlock20(NativeInterop.FamilyGroupMapEntry* _Val)
    {
        NativeInterop.FamilyGroupMapEntry* result = _Val;
        return result;
    }

    /// <summary>
    /// Destroys a family-group map entry without freeing its memory. Flag 0 skips the delete in
    /// ReleaseBlock20, because the node storage is released separately by the tree's allocator.
    /// </summary>
    internal static unsafe void DestroyBlock20At(NativeInterop.FamilyGroupMapNodeAllocator* allocator, NativeInterop.FamilyGroupMapEntry* _Ptr)
    {
        ReleaseBlock20(_Ptr, 0U);
    }

    /// <summary>
    /// Like ExchangeRecord96, but the new value comes from an untyped slot and is cast to a node
    /// pointer before it is stored. The previous pointer is returned.
    /// </summary>
    internal static unsafe NativeInterop.FamilyGroupMapNode* ReplaceRecord96(NativeInterop.FamilyGroupMapNode** _Val, void** _New_val)
    {
        NativeInterop.FamilyGroupMapNode* result;
        NativeInterop.FamilyGroupMapNode* rawPointer = *_Val;
        *_Val = (NativeInterop.FamilyGroupMapNode*)*_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe NativeInterop.TypeGroupMapEntry* PassBlock17(NativeInterop.TypeGroupMapEntry* _Val)
    {
        NativeInterop.TypeGroupMapEntry* result = _Val;
        return result;
    }

    /// <summary>
    /// Destroys a type-group map entry in place. Flag 0 leaves its 16 bytes of storage to the
    /// owning allocator.
    /// </summary>
    internal static unsafe void DestroyBlock17At(NativeInterop.TypeGroupMapNodeAllocator* allocator, NativeInterop.TypeGroupMapEntry* _Ptr)
    {
        ReleaseBlock17(_Ptr, 0U);
    }

    /// <summary>
    /// Replaces the node pointer from an untyped source and returns the old pointer.
    /// </summary>
    internal static unsafe NativeInterop.TypeGroupMapNode* ReplaceRecord93(NativeInterop.TypeGroupMapNode** _Val, void** _New_val)
    {
        NativeInterop.TypeGroupMapNode* result;
        NativeInterop.TypeGroupMapNode* rawPointer = *_Val;
        *_Val = (NativeInterop.TypeGroupMapNode*)*_New_val;
        result = rawPointer;
        return result;
    }

    internal static unsafe ATFPFamilyGroup.FamilyGroupCleanupGuard* PassFamilyGroupCleanupValue(ATFPFamilyGroup.FamilyGroupCleanupGuard* _Val)
    {
        ATFPFamilyGroup.FamilyGroupCleanupGuard* result = _Val;
        return result;
    }

    /// <summary>
    /// Runs the cleanup destructor on the guard by viewing its address as the cleanup object. Guard
    /// and object share one address.
    /// </summary>
    internal static unsafe void DestroyFamilyGroupCleanupInPlace(ATFPFamilyGroup.FamilyGroupCleanupGuard* _Obj)
    {
        DestroyFamilyGroupCleanup((ATFPFamilyGroup.FamilyGroupCleanup*)_Obj);
    }

    internal static unsafe ATFPFamilyGroup.FamilyGroupCleanupGuard* PassFamilyGroupCleanup(ATFPFamilyGroup.FamilyGroupCleanupGuard* _Arg)
    {
        ATFPFamilyGroup.FamilyGroupCleanupGuard* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup.CategoryGroupReleaseGuard* PassCategoryGroupReleaseValue(ATFPCategoryGroup.CategoryGroupReleaseGuard* _Val)
    {
        ATFPCategoryGroup.CategoryGroupReleaseGuard* result = _Val;
        return result;
    }

    /// <summary>
    /// Destroys a category-group release guard in place through the release object at the same
    /// address.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupReleaseInPlace(ATFPCategoryGroup.CategoryGroupReleaseGuard* _Obj)
    {
        DestroyCategoryGroupRelease((ATFPCategoryGroup.CategoryGroupRelease*)_Obj);
    }

    internal static unsafe ATFPCategoryGroup.CategoryGroupReleaseGuard* PassCategoryGroupRelease(ATFPCategoryGroup.CategoryGroupReleaseGuard* _Arg)
    {
        ATFPCategoryGroup.CategoryGroupReleaseGuard* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup.CategoryGroupCleanupGuard* PassCategoryGroupCleanupValue(ATFPCategoryGroup.CategoryGroupCleanupGuard* _Val)
    {
        ATFPCategoryGroup.CategoryGroupCleanupGuard* result = _Val;
        return result;
    }

    /// <summary>
    /// Destroys a category-group cleanup guard in place.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupCleanupInPlace(ATFPCategoryGroup.CategoryGroupCleanupGuard* _Obj)
    {
        DestroyCategoryGroupCleanup((ATFPCategoryGroup.CategoryGroupCleanup*)_Obj);
    }

    internal static unsafe ATFPCategoryGroup.CategoryGroupCleanupGuard* PassCategoryGroupCleanup(ATFPCategoryGroup.CategoryGroupCleanupGuard* _Arg)
    {
        ATFPCategoryGroup.CategoryGroupCleanupGuard* result = _Arg;
        return result;
    }

    /// <summary>
    /// Destroys a UTF-8 string in a name-set node without freeing its storage. Flag 0 tells
    /// DeleteUtf8String not to release the memory.
    /// </summary>
    internal static unsafe void DestroyUtf8At(NativeInterop.NameSetNodeAllocator* allocator, ATF.UTF8String* _Ptr)
    {
        DeleteUtf8String(_Ptr, 0U);
    }

    /// <summary>
    /// Replaces a name-set node pointer from an untyped slot and returns the previous pointer.
    /// </summary>
    internal static unsafe NativeInterop.NameSetTreeNode* ReplaceRecord82(NativeInterop.NameSetTreeNode** _Val, void** _New_val)
    {
        NativeInterop.NameSetTreeNode* result;
        NativeInterop.NameSetTreeNode* rawPointer = *_Val;
        *_Val = (NativeInterop.NameSetTreeNode*)*_New_val;
        result = rawPointer;
        return result;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe NativeInterop.vu* PassVu(NativeInterop.vu* self)
    {
        return self;
    }

    /// <summary>
    /// Scalar-deleting destructor for a 16-byte family-group map entry. It always frees the key's
    /// GC handle. Only when bit 0 of flags is set does it also free the 16 bytes. For example,
    /// flags 1 frees the entry, and flags 0 only destructs it. It returns self either way.
    /// </summary>
    internal static unsafe void* ReleaseBlock20(NativeInterop.FamilyGroupMapEntry* self, uint flags)
    {
        FreeBlock20Handle(self);
        // Bit 0 selects whether the memory is released. Other bits are ignored.
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }
        void* result = self;
        return result;
    }

    /// <summary>
    /// Same pattern as ReleaseBlock20, for a 16-byte type-group map entry: the handle is freed
    /// first, and delete runs only if bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseBlock17(NativeInterop.TypeGroupMapEntry* self, uint flags)
    {
        FreeBlock17Handle(self);
        if ((flags & 1) != 0)
        {
            delete(self, 16uL);
        }
        void* result = self;
        return result;
    }

    /// <summary>
    /// Copy-assignment for the guard. It copies the single 64-bit value and returns self so
    /// assignments can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe ATFPFamilyGroup.FamilyGroupCleanupGuard* AssignFamilyGroupCleanup(ATFPFamilyGroup.FamilyGroupCleanupGuard* self, ATFPFamilyGroup.FamilyGroupCleanupGuard* other)
    {
        *(long*)self = *(long*)other;
        return self;
    }

    /// <summary>
    /// Copy-assignment of the 8-byte release guard.
    /// </summary>
    [SpecialName]
    internal static unsafe ATFPCategoryGroup.CategoryGroupReleaseGuard* AssignCategoryGroupRelease(ATFPCategoryGroup.CategoryGroupReleaseGuard* self, ATFPCategoryGroup.CategoryGroupReleaseGuard* other)
    {
        *(long*)self = *(long*)other;
        return self;
    }

    /// <summary>
    /// Copy-assignment of the 8-byte cleanup guard.
    /// </summary>
    [SpecialName]
    internal static unsafe ATFPCategoryGroup.CategoryGroupCleanupGuard* AssignCategoryGroupCleanup(ATFPCategoryGroup.CategoryGroupCleanupGuard* self, ATFPCategoryGroup.CategoryGroupCleanupGuard* other)
    {
        *(long*)self = *(long*)other;
        return self;
    }

    /// <summary>
    /// Frees the GC handle held by the entry's key cell. The cell is at offset 0.
    /// </summary>
    internal static unsafe void FreeBlock20Handle(NativeInterop.FamilyGroupMapEntry* self)
    {
        FreeFamilyGroupKeyHandle((msclr.FamilyNameCell*)self);
    }

    /// <summary>
    /// Frees the GC handle in the type-group entry's key cell.
    /// </summary>
    internal static unsafe void FreeBlock17Handle(NativeInterop.TypeGroupMapEntry* self)
    {
        FreeGcHandle((msclr.ElementTypeCell*)self);
    }

    /// <summary>
    /// Comparator used by the name-set tree. The result is exactly what AreUtf8Different reports
    /// for left and right, and self is not consulted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareUtf8Keys(NativeInterop.Utf8StringLess* self, ATF.UTF8String* _Left, ATF.UTF8String* _Right)
    {
        return AreUtf8Different(_Left, _Right);
    }

    /// <summary>
    /// Second layer of the optional-string constructor. It forwards to the next layer at the same
    /// address.
    /// </summary>
    internal static unsafe NativeInterop.Utf8StringOptionalLayer2* ConstructOptionalUtf8StringEntry(NativeInterop.Utf8StringOptionalLayer2* self, NativeInterop.in_place_t tag, ATF.UTF8String* value)
    {
        ConstructOptionalUtf8StringSlot((NativeInterop.Utf8StringOptionalLayer3*)self, tag, value);
        return self;
    }

    /// <summary>
    /// Second layer of the change-key variant constructor.
    /// </summary>
    internal static unsafe NativeInterop.ChangeKeyVariantLayer3* ConstructChangeKeyStringEntry(NativeInterop.ChangeKeyVariantLayer3* self, NativeInterop.InPlaceIndex0 tag, ATF.UTF8String* value)
    {
        ConstructChangeKeyStringSlot((NativeInterop.ChangeKeyVariantLayer4*)self, tag, value);
        return self;
    }

    internal static unsafe NativeInterop.NameSetTreeNode** ForwardRecord82Slot(NativeInterop.NameSetTreeNode** _Arg)
    {
        NativeInterop.NameSetTreeNode** result = _Arg;
        return result;
    }

    /// <summary>
    /// Copy-constructs a UTF-8 string into node storage. PlacementNewSized with 16 bytes gives the
    /// target address, and JoinUtf8 fills it from the source.
    /// </summary>
    internal static unsafe void ConstructUtf8At(NativeInterop.NameSetNodeAllocator* allocator, ATF.UTF8String* _Ptr, ATF.UTF8String* source)
    {
        // The target is raw node memory, so the string is built in place rather than assigned.
        JoinUtf8((ATF.UTF8String*)PlacementNewSized(16uL, _Ptr), PassThroughUtf8Alt(source));
    }

    /// <summary>
    /// Copy-constructs a node-pointer slot: the 8-byte pointer value is written from source into
    /// the placed slot.
    /// </summary>
    internal static unsafe void StoreRecord82Slot(NativeInterop.NameSetTreeNode** _Obj, NativeInterop.NameSetTreeNode** source)
    {
        *(long*)PlacementNewSized(8uL, AddressRecord82Slot(_Obj)) = *(long*)ForwardRecord82Slot(source);
    }

    internal static unsafe NativeInterop.NameSetTreeNode** ForwardRecord82SlotAlt(NativeInterop.NameSetTreeNode** _Arg)
    {
        NativeInterop.NameSetTreeNode** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.TypeGroupMapNode** ForwardRecord93Slot(NativeInterop.TypeGroupMapNode** _Arg)
    {
        NativeInterop.TypeGroupMapNode** result = _Arg;
        return result;
    }

    /// <summary>
    /// Builds a 16-byte type-group map entry in node memory from a key cell and a value reference.
    /// ConstructTypeGroupPair does the work on the placed address.
    /// </summary>
    internal static unsafe void ConstructBlock17At(NativeInterop.TypeGroupMapNodeAllocator* allocator, NativeInterop.TypeGroupMapEntry* _Ptr, msclr.ElementTypeCell* cell, NativeInterop.TypeGroupRef* block)
    {
        ConstructTypeGroupPair((NativeInterop.TypeGroupMapEntry*)PlacementNewSized(16uL, _Ptr), ForwardTypeGroupKey(cell), ForwardTypeGroupValue(block));
    }

    /// <summary>
    /// Placement-copies one type-group node pointer. Both the slot and the value are 8 bytes.
    /// </summary>
    internal static unsafe void StoreRecord93Slot(NativeInterop.TypeGroupMapNode** _Obj, NativeInterop.TypeGroupMapNode** source)
    {
        *(long*)PlacementNewSized(8uL, AddressRecord93Slot(_Obj)) = *(long*)ForwardRecord93Slot(source);
    }

    internal static unsafe NativeInterop.TypeGroupMapNode** ForwardRecord93SlotAlt(NativeInterop.TypeGroupMapNode** _Arg)
    {
        NativeInterop.TypeGroupMapNode** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.FamilyGroupMapNode** ForwardRecord96Slot(NativeInterop.FamilyGroupMapNode** _Arg)
    {
        NativeInterop.FamilyGroupMapNode** result = _Arg;
        return result;
    }

    /// <summary>
    /// Builds a 16-byte family-group map entry in place from its key cell and group reference.
    /// </summary>
    internal static unsafe void ConstructBlock20At(NativeInterop.FamilyGroupMapNodeAllocator* allocator, NativeInterop.FamilyGroupMapEntry* _Ptr, msclr.FamilyNameCell* cell, NativeInterop.FamilyGroupRef* block)
    {
        ConstructFamilyGroupPair((NativeInterop.FamilyGroupMapEntry*)PlacementNewSized(16uL, _Ptr), ForwardFamilyGroupKey(cell), ForwardFamilyGroupValue(block));
    }

    /// <summary>
    /// Placement-copies one family-group node pointer value.
    /// </summary>
    internal static unsafe void StoreRecord96Slot(NativeInterop.FamilyGroupMapNode** _Obj, NativeInterop.FamilyGroupMapNode** source)
    {
        *(long*)PlacementNewSized(8uL, AddressRecord96Slot(_Obj)) = *(long*)ForwardRecord96Slot(source);
    }

    internal static unsafe NativeInterop.FamilyGroupMapNode** ForwardRecord96SlotAlt(NativeInterop.FamilyGroupMapNode** _Arg)
    {
        NativeInterop.FamilyGroupMapNode** result = _Arg;
        return result;
    }

    /// <summary>
    /// Identity helper for a guard pointer that is being forwarded.
    /// </summary>
    internal static unsafe ATFPFamilyGroup.FamilyGroupCleanupGuard* ForwardFamilyGroupCleanup(ATFPFamilyGroup.FamilyGroupCleanupGuard* _Arg)
    {
        ATFPFamilyGroup.FamilyGroupCleanupGuard* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup.CategoryGroupReleaseGuard* ForwardCategoryGroupRelease(ATFPCategoryGroup.CategoryGroupReleaseGuard* _Arg)
    {
        ATFPCategoryGroup.CategoryGroupReleaseGuard* result = _Arg;
        return result;
    }

    internal static unsafe ATFPCategoryGroup.CategoryGroupCleanupGuard* ForwardCategoryGroupCleanup(ATFPCategoryGroup.CategoryGroupCleanupGuard* _Arg)
    {
        ATFPCategoryGroup.CategoryGroupCleanupGuard* result = _Arg;
        return result;
    }

    /// <summary>
    /// Third layer of the optional-string constructor chain.
    /// </summary>
    internal static unsafe NativeInterop.Utf8StringOptionalLayer3* ConstructOptionalUtf8StringSlot(NativeInterop.Utf8StringOptionalLayer3* self, NativeInterop.in_place_t tag, ATF.UTF8String* value)
    {
        ConstructOptionalUtf8StringTail((NativeInterop.Utf8StringOptionalLayer4*)self, tag, value);
        return self;
    }

    /// <summary>
    /// Third layer of the change-key chain. It forwards to the destroy layer at the same address.
    /// </summary>
    internal static unsafe NativeInterop.ChangeKeyVariantLayer4* ConstructChangeKeyStringSlot(NativeInterop.ChangeKeyVariantLayer4* self, NativeInterop.InPlaceIndex0 tag, ATF.UTF8String* value)
    {
        ConstructChangeKeyStringTail((NativeInterop.ChangeKeyVariantDestroyLayer*)self, tag, value);
        return self;
    }

    /// <summary>
    /// Copy constructor for a key cell. It allocates a new GCHandle to the same target rather than
    /// copying the handle value. Each cell then owns its own handle, so freeing one cell's handle
    /// leaves the copy's handle valid.
    /// </summary>
    [SpecialName]
    internal static unsafe msclr.ElementTypeCell* CopyProbeHandle(msclr.ElementTypeCell* self, msclr.ElementTypeCell* other)
    {
        // Turns the source's stored 64-bit value back into a GCHandle so its target can be read.
        IntPtr sourcePointer = new IntPtr(*(long*)other);
        IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle source = (System.Runtime.InteropServices.GCHandle)sourcePointer;
        // A new handle is allocated to the same object. It must be freed on its own, for example
        // through FreeBlock17Handle.
        copyPointer = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(void**)self = copyPointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Same as CopyProbeHandle, for family-name key cells. The copy gets its own GCHandle to the
    /// same target.
    /// </summary>
    [SpecialName]
    internal static unsafe msclr.FamilyNameCell* CopyIndexHandle(msclr.FamilyNameCell* self, msclr.FamilyNameCell* other)
    {
        IntPtr sourcePointer = new IntPtr(*(long*)other);
        IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle source = (System.Runtime.InteropServices.GCHandle)sourcePointer;
        copyPointer = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(void**)self = copyPointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Innermost forwarding layer. It hands off to ConstructOptionalUtf8 on the base type.
    /// </summary>
    internal static unsafe NativeInterop.Utf8StringOptionalLayer4* ConstructOptionalUtf8StringTail(NativeInterop.Utf8StringOptionalLayer4* self, NativeInterop.in_place_t tag, ATF.UTF8String* value)
    {
        ConstructOptionalUtf8((NativeInterop.Utf8StringOptionalBase*)self, tag, value);
        return self;
    }

    /// <summary>
    /// Last layer of the change-key chain. It builds the string alternative through
    /// ConstructUtf8Alternative at the same address.
    /// </summary>
    internal static unsafe NativeInterop.ChangeKeyVariantDestroyLayer* ConstructChangeKeyStringTail(NativeInterop.ChangeKeyVariantDestroyLayer* self, NativeInterop.InPlaceIndex0 tag, ATF.UTF8String* value)
    {
        ConstructUtf8Alternative((NativeInterop.DeallocatableBuffer*)self, tag, value);
        return self;
    }

    /// <summary>
    /// Builds the reference by treating its storage as a UTF-8 string and calling ConcatUtf8 with
    /// the source. The tag is not used.
    /// </summary>
    internal static unsafe NativeInterop.ObjectRef* ConstructObjectRef(NativeInterop.ObjectRef* self, NativeInterop.IntegralConstant0 tag, ATF.UTF8String* source)
    {
        ConcatUtf8((ATF.UTF8String*)self, source);
        return self;
    }

    /// <summary>
    /// Identity helper for a byte pointer.
    /// </summary>
    internal static unsafe sbyte* PassBytes(sbyte* _Arg)
    {
        sbyte* result = _Arg;
        return result;
    }

    /// <summary>
    /// Placement new: it returns _Where unchanged. Nothing is allocated, and size and tag are
    /// ignored.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ClrPlacementChildAdders.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Scalar-deleting destructor for an instance. DestructInstance always runs. The 208-byte block
    /// is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseInstance(ATFPInstance* self, uint flags)
    {
        // Destruction comes before the optional delete, because the object's members must be torn
        // down while its memory is still valid.
        DestructInstance(self);
        if ((flags & 1) != 0)
        {
            delete(self, 208uL);
        }
        void* result = self;
        return result;
    }

    /// <summary>
    /// Destroys a frame record through a chain of casts: first as a token record, then through
    /// DestroyInstanceInterface. All of them view the same address.
    /// </summary>
    internal static unsafe void DestroyFrameRecord(Detail.FrameRecord* self)
    {
        DestroyTokenRecord((Detail.TokenRecord*)self);
    }

    /// <summary>
    /// Continues the teardown chain by viewing the token record as its scope record.
    /// </summary>
    internal static unsafe void DestroyTokenRecord(Detail.TokenRecord* self)
    {
        DestroyInstanceInterface((Detail.ScopeRecord*)self);
    }

    /// <summary>
    /// Releases the instance held by a single-owner pointer. An owner whose stored value is zero is
    /// skipped. Otherwise the deleter, stored at the same address, deletes the instance.
    /// </summary>
    internal static unsafe void ResetInstanceOwner(NativeInterop.InstancePtr* self)
    {
        // A zero pointer means the owner is empty, as ConstructInstanceOwner leaves it, so there
        // is nothing to delete.
        if (*(long*)self != 0L)
        {
            // The deleter and the pointer share the owner's address, so the owner is cast to the
            // pair to reach the deleter.
            NativeInterop.InstanceDeleter* deleter = GetInstanceDeleter((NativeInterop.InstancePtrPair*)self);
            ATFPInstance* instance = *(ATFPInstance**)self;
            DeleteInstance(deleter, instance);
        }
    }

    /// <summary>
    /// Always writes the fixed unit code 31 into lengthUnit and returns IsValueSpecifiedEnum value
    /// 1. The record is never examined.
    /// </summary>
    internal static unsafe ATF.IsValueSpecifiedEnum GetTokenLengthUnit(Detail.TokenRecord* self, ATF.UnitTypeEnum* lengthUnit)
    {
        *(int*)lengthUnit = 31;
        ATF.IsValueSpecifiedEnum result = (ATF.IsValueSpecifiedEnum)1;
        return result;
    }

    /// <summary>
    /// The deleter is stored at offset 0 of the pair, so this is a pure cast.
    /// </summary>
    internal static unsafe NativeInterop.InstanceDeleter* GetInstanceDeleter(NativeInterop.InstancePtrPair* self)
    {
        NativeInterop.InstanceDeleter* result = (NativeInterop.InstanceDeleter*)self;
        return result;
    }

    /// <summary>
    /// Deletes a non-null instance through ReleaseInstance with flag 1, which destroys the instance
    /// and frees its 208 bytes. A null pointer does nothing.
    /// </summary>
    internal static unsafe void DeleteInstance(NativeInterop.InstanceDeleter* self, ATFPInstance* _Ptr)
    {
        ATFPInstance* instance = _Ptr;
        void* result;
        // A null check is needed here, because ReleaseInstance would otherwise dereference null.
        if (instance != null)
        {
            result = ReleaseInstance(instance, 1U);
        }
        else
        {
            result = null;
        }
    }

    /// <summary>
    /// Identity helper for a matrix pointer.
    /// </summary>
    internal static unsafe ATF.Matrix3d* PassMatrix(ATF.Matrix3d* _Arg)
    {
        ATF.Matrix3d* result = _Arg;
        return result;
    }

    /// <summary>
    /// Default-constructs an instance owner as empty: the stored pointer becomes zero, so a later
    /// ResetInstanceOwner skips deletion.
    /// </summary>
    internal static unsafe NativeInterop.InstancePtr* ConstructInstanceOwner(NativeInterop.InstancePtr* self, void* unused)
    {
        InitEmptyInstanceDeleter((NativeInterop.InstancePtrPair*)self, default);
        return self;
    }

    /// <summary>
    /// Zeroes the 8-byte pointer field. The tag only selects this overload.
    /// </summary>
    internal static unsafe NativeInterop.InstancePtrPair* InitEmptyInstanceDeleter(NativeInterop.InstancePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Initializes the owner by copying the 64-bit instance pointer value from the given slot.
    /// </summary>
    internal static unsafe NativeInterop.InstancePtrPair* InitInstanceDeleter(NativeInterop.InstancePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFPInstance** instance)
    {
        *(long*)self = *(long*)PassInstanceSlot(instance);
        return self;
    }

    internal static unsafe ATFPInstance** PassInstanceSlot(ATFPInstance** _Arg)
    {
        ATFPInstance** result = _Arg;
        return result;
    }

    /// <summary>
    /// Scalar-deleting destructor for a part child adder. It destroys the adder and frees its 16
    /// bytes only when bit 0 of flags is set.
    /// </summary>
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

    /// <summary>
    /// A part child adder's teardown is the base child-adder destructor at the same address.
    /// </summary>
    internal static unsafe void DestroyPartChildAdder(Detail.ATFPPartChildAdder* self)
    {
        DestructChildAdder((ATFPChildAdder*)self);
    }

    /// <summary>
    /// Appends a geometry to the part-child-id vector and returns the result of
    /// AppendPartGeometryId.
    /// </summary>
    internal static unsafe ATF.PartChildId* AddPartGeometry(NativeInterop.PartChildIdVector* self, ATF.IGeometry** geometry)
    {
        ATF.PartChildId* result = AppendPartGeometryId(self, PassGeometrySlot(geometry));
        return result;
    }

    /// <summary>
    /// Scalar-deleting destructor for a part. DestroyPart always runs. The 208 bytes are freed only
    /// when flags has bit 0 set.
    /// </summary>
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

    /// <summary>
    /// Tears down a part through its object base at the same address.
    /// </summary>
    internal static unsafe void DestroyPart(ATFPPart* self)
    {
        DestroyPartObjectBase((PartObjectBase*)self);
    }

    /// <summary>
    /// Parts never supply file properties here: the result is always null.
    /// </summary>
    internal static unsafe ATF.FileProperties* GetPartFileProperties(ATFPPart* self)
    {
        ATF.FileProperties* result = null;
        return result;
    }

    /// <summary>
    /// Releases the owned part if the stored pointer is non-zero. It does this through the deleter
    /// at the same address, which calls ReleasePart with flag 1.
    /// </summary>
    internal static unsafe void ResetPartOwner(NativeInterop.PartPtr* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.PartDeleter* deleter = GetPartDeleter((NativeInterop.PartPtrPair*)self);
            ATFPPart* part = *(ATFPPart**)self;
            DeletePart(deleter, part);
        }
    }

    /// <summary>
    /// Releases the owned part child adder if the stored pointer is non-zero. DeletePartChildAdder
    /// then frees the 16-byte object.
    /// </summary>
    internal static unsafe void ResetPartChildAdderOwner(NativeInterop.PartChildAdderPtr* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.PartChildAdderDeleter* deleter = GetPartChildAdderDeleter((NativeInterop.PartChildAdderPtrPair*)self);
            Detail.ATFPPartChildAdder* adder = *(Detail.ATFPPartChildAdder**)self;
            DeletePartChildAdder(deleter, adder);
        }
    }

    /// <summary>
    /// Like GetTokenLengthUnit, this always writes unit code 31 and returns value 1, whatever the
    /// label record holds.
    /// </summary>
    internal static unsafe ATF.IsValueSpecifiedEnum GetLabelLengthUnit(Detail.LabelRecord* self, ATF.UnitTypeEnum* lengthUnit)
    {
        *(int*)lengthUnit = 31;
        ATF.IsValueSpecifiedEnum result = (ATF.IsValueSpecifiedEnum)1;
        return result;
    }

    /// <summary>
    /// Destroys a payload record by viewing it as a label record, which in turn is torn down
    /// through DestroyPartInterface.
    /// </summary>
    internal static unsafe void DestroyPayloadRecord(Detail.PayloadRecord* self)
    {
        DestroyLabelRecord((Detail.LabelRecord*)self);
    }

    internal static unsafe void DestroyLabelRecord(Detail.LabelRecord* self)
    {
        DestroyPartInterface((Detail.FilterRecord*)self);
    }

    /// <summary>
    /// Pure cast: the part deleter is located at offset 0 of the pair.
    /// </summary>
    internal static unsafe NativeInterop.PartDeleter* GetPartDeleter(NativeInterop.PartPtrPair* self)
    {
        NativeInterop.PartDeleter* result = (NativeInterop.PartDeleter*)self;
        return result;
    }

    /// <summary>
    /// Deletes a non-null part with ReleasePart and flag 1, so the part is both destroyed and
    /// freed. Null is ignored.
    /// </summary>
    internal static unsafe void DeletePart(NativeInterop.PartDeleter* self, ATFPPart* _Ptr)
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

    /// <summary>
    /// Pure cast to the child adder deleter, which is stored at the pair's address.
    /// </summary>
    internal static unsafe NativeInterop.PartChildAdderDeleter* GetPartChildAdderDeleter(NativeInterop.PartChildAdderPtrPair* self)
    {
        NativeInterop.PartChildAdderDeleter* result = (NativeInterop.PartChildAdderDeleter*)self;
        return result;
    }

    /// <summary>
    /// Deletes a non-null adder through ReleasePartChildAdder with flag 1. Null input does nothing.
    /// </summary>
    internal static unsafe void DeletePartChildAdder(NativeInterop.PartChildAdderDeleter* self, Detail.ATFPPartChildAdder* _Ptr)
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

    /// <summary>
    /// Destroys the vector by calling TidyPartChildIds, which releases its elements and storage.
    /// </summary>
    internal static unsafe void DestroyPartChildIds(NativeInterop.PartChildIdVector* self)
    {
        TidyPartChildIds(self);
    }

    /// <summary>
    /// The vector's allocator sits at its starting address, so it is reached through the allocator
    /// pair by casting.
    /// </summary>
    internal static unsafe NativeInterop.PartChildIdAllocator* GetPartChildIdAllocator(NativeInterop.PartChildIdVector* self)
    {
        NativeInterop.PartChildIdAllocator* result = AsPartChildIdAllocator((NativeInterop.PartChildIdAllocatorPair*)self);
        return result;
    }

    /// <summary>
    /// Frees id storage as count times 16 bytes. For example, a capacity of 4 ids releases 64
    /// bytes.
    /// </summary>
    internal static unsafe void DeallocatePartChildIds(NativeInterop.PartChildIdAllocator* self, ATF.PartChildId* _Ptr, ulong _Count)
    {
        DeallocateRawBytes(_Ptr, _Count * (ulong)16u);
    }

    internal static unsafe NativeInterop.PartChildIdAllocator* AsPartChildIdAllocator(NativeInterop.PartChildIdAllocatorPair* self)
    {
        NativeInterop.PartChildIdAllocator* result = (NativeInterop.PartChildIdAllocator*)self;
        return result;
    }

    /// <summary>
    /// Identity helper for a geometry slot.
    /// </summary>
    internal static unsafe ATF.IGeometry** PassGeometrySlot(ATF.IGeometry** _Arg)
    {
        ATF.IGeometry** result = _Arg;
        return result;
    }

    /// <summary>
    /// Reaches the deleter of an owned child adder by casting the owner to its pair.
    /// </summary>
    internal static unsafe NativeInterop.PartChildAdderDeleter* GetOwnedPartChildAdderDeleter(NativeInterop.PartChildAdderPtr* self)
    {
        NativeInterop.PartChildAdderDeleter* result = GetPartChildAdderDeleter((NativeInterop.PartChildAdderPtrPair*)self);
        return result;
    }

    internal static unsafe NativeInterop.PartChildIdVector** PassPartChildIdVectorSlot(NativeInterop.PartChildIdVector** _Arg)
    {
        NativeInterop.PartChildIdVector** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.PartChildAdderDeleter* PassPartChildAdderDeleter(NativeInterop.PartChildAdderDeleter* _Arg)
    {
        NativeInterop.PartChildAdderDeleter* result = _Arg;
        return result;
    }

    /// <summary>
    /// Builds an owner from a deleter and an adder slot. The deleter constructor is a no-op, and
    /// the adder pointer value is then copied into the first 8 bytes.
    /// </summary>
    internal static unsafe NativeInterop.ChildAdderPtrPair* ConstructPartChildAdderOwner(NativeInterop.ChildAdderPtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.PartChildAdderDeleter* _Val1, Detail.ATFPPartChildAdder** adder)
    {
        // The deleter takes no storage of its own, so writing the pointer at the same address
        // afterwards does not overwrite deleter data.
        ConstructChildAdderDeleter((NativeInterop.ChildAdderDefaultDelete*)self, PassPartChildAdderDeleter(_Val1));
        *(long*)self = *(long*)PassPartChildAdderSlot(adder);
        return self;
    }

    /// <summary>
    /// Initializes a part owner by copying the part pointer value from the given slot.
    /// </summary>
    internal static unsafe NativeInterop.PartPtrPair* ConstructPartOwner(NativeInterop.PartPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFPPart** part)
    {
        *(long*)self = *(long*)PassPartSlot(part);
        return self;
    }

    internal static unsafe ATF.PartChildId* PassPartChildId(ATF.PartChildId* _Ptr)
    {
        ATF.PartChildId* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Replaces the stored adder pointer with a value from an untyped slot. The previous adder is
    /// returned, and the caller becomes its owner.
    /// </summary>
    internal static unsafe Detail.ATFPPartChildAdder* ReplacePartChildAdder(Detail.ATFPPartChildAdder** _Val, void** _New_val)
    {
        Detail.ATFPPartChildAdder* result;
        Detail.ATFPPartChildAdder* rawPointer = *_Val;
        *_Val = (Detail.ATFPPartChildAdder*)*_New_val;
        result = rawPointer;
        return result;
    }

    /// <summary>
    /// Constructs an empty part-child-id vector. The allocator step passes its address through
    /// unchanged, and ConstructEmptyPartChildIds then sets up the empty vector at the same address.
    /// </summary>
    internal static unsafe NativeInterop.PartChildIdAllocatorPair* ConstructPartChildIdStorage(NativeInterop.PartChildIdAllocatorPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassPartChildIdAllocator((NativeInterop.PartChildIdAllocator*)self);
        ConstructEmptyPartChildIds((NativeInterop.PartChildIdVectorValue*)self);
        return self;
    }

    /// <summary>
    /// Range notification for the vector. It does nothing.
    /// </summary>
    internal static unsafe void IgnorePartChildIdRange(NativeInterop.PartChildIdVector* self, ATF.PartChildId* first, ATF.PartChildId* last)
    {
    }

    /// <summary>
    /// Chooses a new capacity for the id vector. It grows by half again, at least to _Newsize, and
    /// is capped at the maximum size. For example, capacity 10 with _Newsize 12 gives 15, and
    /// capacity 10 with _Newsize 20 gives 20.
    /// </summary>
    internal static unsafe ulong CalculatePartChildIdGrowth(NativeInterop.PartChildIdVector* self, ulong _Newsize)
    {
        ulong result;
        ulong capacity = GetPartChildIdsCapacity(self);
        ulong maxSize = GetPartChildIdsMaxSize(self);
        // Overflow guard. It is written as capacity > max - capacity/2 rather than capacity +
        // capacity/2 > max, so the test itself cannot overflow. When growth would pass the
        // maximum, the maximum is returned.
        if (capacity > maxSize - capacity / 2)
        {
            result = maxSize;
        }
        else
        {
            // Geometric growth of one and a half times keeps repeated appends at amortized
            // constant cost. A larger requested size wins over it.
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

    internal static unsafe NativeInterop.PartChildIdAllocator* PassPartChildIdAllocator(NativeInterop.PartChildIdAllocator* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.PartChildIdAllocator* GetPartChildIdAllocatorAlt(NativeInterop.PartChildIdVector* self)
    {
        NativeInterop.PartChildIdAllocator* result = AsPartChildIdAllocatorAlt((NativeInterop.PartChildIdAllocatorPair*)self);
        return result;
    }

    /// <summary>
    /// Returns a fixed ceiling on id count that does not depend on the allocator.
    /// </summary>
    internal static unsafe ulong MaxPartChildIdCount(NativeInterop.PartChildIdAllocator* allocator)
    {
        ulong result = 1152921504606846975uL;
        return result;
    }

    internal static unsafe NativeInterop.PartChildIdAllocator* AsPartChildIdAllocatorAlt(NativeInterop.PartChildIdAllocatorPair* self)
    {
        NativeInterop.PartChildIdAllocator* result = (NativeInterop.PartChildIdAllocator*)self;
        return result;
    }

    /// <summary>
    /// The deleter has no state, so constructing it from another deleter does nothing.
    /// </summary>
    internal static unsafe NativeInterop.ChildAdderDefaultDelete* ConstructChildAdderDeleter(NativeInterop.ChildAdderDefaultDelete* self, NativeInterop.PartChildAdderDeleter* deleter)
    {
        return self;
    }

    /// <summary>
    /// Allocates storage for the number of ids read through the count pointer.
    /// </summary>
    internal static unsafe ATF.PartChildId* AllocatePartChildIdsFor(NativeInterop.PartChildIdAllocator* allocator, ulong* _Count)
    {
        ATF.PartChildId* result = AllocatePartChildIds(allocator, *_Count);
        return result;
    }

    internal static unsafe ATF.PartChildId* DereferencePartChildId(ATF.PartChildId** _It)
    {
        ATF.PartChildId* result = *_It;
        return result;
    }

    /// <summary>
    /// Initializes the adder owner by copying the adder pointer value from the slot.
    /// </summary>
    internal static unsafe NativeInterop.PartChildAdderPtrPair* InitPartChildAdderDeleter(NativeInterop.PartChildAdderPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, Detail.ATFPPartChildAdder** adder)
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

    /// <summary>
    /// Allocates raw storage for _Count ids. The byte size comes from ComputeFileChildByteSize, and
    /// the memory is obtained through AllocateBytesChecked.
    /// </summary>
    internal static unsafe ATF.PartChildId* AllocatePartChildIds(NativeInterop.PartChildIdAllocator* self, ulong _Count)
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

    /// <summary>
    /// Scalar-deleting destructor for an assembly child adder. The 16 bytes are freed only when bit
    /// 0 of flags is set.
    /// </summary>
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

    /// <summary>
    /// Tears down an assembly child adder through the base child-adder destructor.
    /// </summary>
    internal static unsafe void DestroyAssemblyChildAdder(Detail.ATFPAssemblyChildAdder* self)
    {
        DestructChildAdder((ATFPChildAdder*)self);
    }

    /// <summary>
    /// Appends a geometry to the assembly-child-id vector through AppendAssemblyGeometryId.
    /// </summary>
    internal static unsafe ATF.AssemblyChildId* AddAssemblyGeometry(NativeInterop.AssemblyChildIdVector* self, ATF.IGeometry** geometry)
    {
        ATF.AssemblyChildId* result = AppendAssemblyGeometryId(self, PassGeometrySlot(geometry));
        return result;
    }

    /// <summary>
    /// Appends an instance to the assembly child ids. The instance slot is passed through
    /// PassInstancePointers.
    /// </summary>
    internal static unsafe ATF.AssemblyChildId* AddAssemblyInstance(NativeInterop.AssemblyChildIdVector* self, ATF.IInstance** instance)
    {
        ATF.AssemblyChildId* result = AppendAssemblyInstanceId(self, PassInstancePointers(instance));
        return result;
    }

    /// <summary>
    /// Destroys an assembly through its object base at the same address.
    /// </summary>
    internal static unsafe void DestroyAssembly(ATFPAssembly* self)
    {
        DestroyAssemblyObjectBase((AssemblyObjectBase*)self);
    }

    /// <summary>
    /// Assemblies also report no file properties: the result is always null.
    /// </summary>
    internal static unsafe ATF.FileProperties* GetAssemblyFileProperties(ATFPAssembly* self)
    {
        ATF.FileProperties* result = null;
        return result;
    }

    /// <summary>
    /// Clears the category-group map by calling ClearBuffer on its underlying tree.
    /// </summary>
    internal static unsafe void ClearCategoryGroupMap(NativeInterop.CategoryGroupMap* self)
    {
        ClearBuffer((NativeInterop.CategoryGroupMapTree*)self);
    }

    /// <summary>
    /// Builds the handle by storing the calling assembly pointer through AssignAssemblyPointer.
    /// </summary>
    internal static unsafe ElementHandle* ConstructElementHandle(ElementHandle* self, ATFPAssemblyWithIGroups* pCaller)
    {
        AssignAssemblyPointer((NativeInterop.AssemblyWithIGroupsRef*)self, pCaller);
        return self;
    }

    /// <summary>
    /// If the stored pointer is non-zero, passes it as a raw 64-bit value to
    /// DeleteAssemblyWithGroups, together with the deleter found at the same address.
    /// </summary>
    internal static unsafe void ResetAssemblyWithIGroupsOwner(NativeInterop.AssemblyWithIGroupsPtr* self)
    {
        if (*(long*)self != 0L)
        {
            // The deleter is reached through the holder's storage, which begins at the owner's own
            // address.
            NativeInterop.AssemblyWithIGroupsDeleter* deleter = (NativeInterop.AssemblyWithIGroupsDeleter*)AsGroupsAssemblyPtrStorage((NativeInterop.GroupsAssemblyPtrHolder*)self);
            long pointer = *(long*)self;
            DeleteAssemblyWithGroups(deleter, pointer);
        }
    }

    /// <summary>
    /// Constructs an empty optional common-data value. Five forwarding layers at the same address
    /// lead to ConstructEmptyOptionalCommonData, which leaves it without a value.
    /// </summary>
    internal static unsafe NativeInterop.CommonDataOptional* InitEmptyOptionalCommonData(NativeInterop.CommonDataOptional* self, NativeInterop.nullopt_t tag)
    {
        InitOptionalCommonDataLayer2((NativeInterop.CommonDataOptionalLayer2*)self);
        return self;
    }

    internal static unsafe NativeInterop.CommonDataOptionalLayer2* InitOptionalCommonDataLayer2(NativeInterop.CommonDataOptionalLayer2* self)
    {
        InitOptionalCommonDataLayer3((NativeInterop.CommonDataOptionalLayer3*)self);
        return self;
    }

    internal static unsafe NativeInterop.CommonDataOptionalLayer3* InitOptionalCommonDataLayer3(NativeInterop.CommonDataOptionalLayer3* self)
    {
        InitOptionalCommonDataLayer4((NativeInterop.CommonDataOptionalLayer4*)self);
        return self;
    }

    internal static unsafe NativeInterop.CommonDataOptionalLayer4* InitOptionalCommonDataLayer4(NativeInterop.CommonDataOptionalLayer4* self)
    {
        InitOptionalCommonDataLayer5((NativeInterop.CommonDataOptionalLayer5*)self);
        return self;
    }

    internal static unsafe NativeInterop.CommonDataOptionalLayer5* InitOptionalCommonDataLayer5(NativeInterop.CommonDataOptionalLayer5* self)
    {
        InitOptionalCommonDataLayer6((NativeInterop.CommonDataOptionalLayer6*)self);
        return self;
    }

    internal static unsafe NativeInterop.CommonDataOptionalLayer6* InitOptionalCommonDataLayer6(NativeInterop.CommonDataOptionalLayer6* self)
    {
        ConstructEmptyOptionalCommonData((NativeInterop.CommonDataOptionalBase*)self);
        return self;
    }

    /// <summary>
    /// If the stored value is non-zero, gives it to DeleteOwnedAssembly along with the deleter
    /// located at the same address.
    /// </summary>
    internal static unsafe void ResetAssemblyOwner(NativeInterop.NativeBlock86* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.AssemblyDeleter* deleter = (NativeInterop.AssemblyDeleter*)AsAssemblyPtrStorage((NativeInterop.AssemblyPtrHolder*)self);
            long pointer = *(long*)self;
            DeleteOwnedAssembly(deleter, pointer);
        }
    }

    /// <summary>
    /// For a non-zero adder pointer, passes the deleter storage and the adder to AttachChildAdder.
    /// </summary>
    internal static unsafe void ResetAssemblyChildAdderOwner(NativeInterop.AssemblyChildAdderPtr* self)
    {
        if (*(long*)self != 0L)
        {
            NativeInterop.AssemblyChildAdderDeleter* deleter = (NativeInterop.AssemblyChildAdderDeleter*)AsChildAdderPtrStorage((NativeInterop.ChildAdderPtrHolder*)self);
            Detail.ATFPAssemblyChildAdder* adder = *(Detail.ATFPAssemblyChildAdder**)self;
            // The deleter is reinterpreted as child-adder pointer storage before the call, and
            // both views share the owner's address.
            AttachChildAdder((NativeInterop.ChildAdderPtrStorage*)deleter, adder);
        }
    }

    /// <summary>
    /// Always writes unit code 31 and returns value 1, like the token and label variants. The
    /// reader record is never examined.
    /// </summary>
    internal static unsafe ATF.IsValueSpecifiedEnum GetReaderLengthUnit(Detail.ReaderRecord* self, ATF.UnitTypeEnum* lengthUnit)
    {
        *(int*)lengthUnit = 31;
        ATF.IsValueSpecifiedEnum result = (ATF.IsValueSpecifiedEnum)1;
        return result;
    }
}
