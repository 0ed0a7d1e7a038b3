/*
 * Static helpers over raw native memory: ordered trees whose nodes are 56, 64 or 72 bytes and are
 * keyed by parameter IDs or UTF-8 strings, a growable array of delayed-property pointers,
 * property-manager slots, a layered property variant, nlohmann JSON iterator and exception
 * helpers, and a few Revit API checks. Most helpers reinterpret a pointer to a composite object as
 * a pointer to its first member and read or write the first 8 bytes as a 64-bit address. That only
 * works because the allocator, comparator and stored value of each tree or vector share offset 0.
 * No state is kept between calls, and callers own every buffer passed in.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using NativeInterop;

internal partial class Module1
{
	/// <summary>
	/// Builds a 56-byte-node tree iterator in place. The node address goes into the iterator's
	/// first 8 bytes, then the iterator and its owning container go to ReleaseIterator, and the
	/// same iterator pointer is returned so calls can be chained.
	/// </summary>
	internal static unsafe Tree56UncheckedConstIterator* InitNodeIterator(Tree56UncheckedConstIterator* self, Tree56Node* _Pnode, Tree56Value* _Plist)
	{
		*(long*)self = (long)_Pnode;
		ReleaseIterator((_Iterator_base0*)self, (void*)_Plist);
		return self;
	}

	/// <summary>
	/// Same steps as InitNodeIterator, applied to the tree with 64-byte nodes: the node address is
	/// stored at offset 0, then the container is passed along with the iterator.
	/// </summary>
	internal static unsafe Tree64UncheckedConstIterator* InitPairIterator(Tree64UncheckedConstIterator* self, Tree64Node* _Pnode, Tree64Value* _Plist)
	{
		*(long*)self = (long)_Pnode;
		ReleaseIterator((_Iterator_base0*)self, (void*)_Plist);
		return self;
	}

	/// <summary>
	/// Treats the view handle's first 8 bytes as a PropertyManagerRef slot and returns the manager
	/// address stored there, through LoadPropertyManager. It does not check for null, so a zeroed
	/// slot yields a null pointer.
	/// </summary>
	internal static unsafe ATFRevitProducer.ATFPPropertyManager* GetPropertyManagerPtr(ATFRevitProducer.ViewHandle* self)
	{
		ATFRevitProducer.ATFPPropertyManager* result = LoadPropertyManager((PropertyManagerRef*)self);
		return result;
	}

	/// <summary>
	/// Returns the same address retyped, since the tree's value part sits at offset 0 of the tree
	/// object.
	/// </summary>
	internal static unsafe Tree72Value* AsTreeVal72Pointer(Tree72* self)
	{
		Tree72Value* result = IdentityTreeVal72((Tree72Value*)self);
		return result;
	}

	/// <summary>
	/// Reads the 64-bit address in the slot's first 8 bytes and returns it as a manager pointer.
	/// This gives the same result as LoadPropertyManager.
	/// </summary>
	internal static unsafe ATFRevitProducer.ATFPPropertyManager* ReadPropertyManager(PropertyManagerRef* self)
	{
		ATFRevitProducer.ATFPPropertyManager* result = (ATFRevitProducer.ATFPPropertyManager*)(*(long*)self);
		return result;
	}

	/// <summary>
	/// The tree value's first 8 bytes hold a node address, and the iterator written to target
	/// starts at that node. Both the node and the value head are handed to EmplaceSetLink, and
	/// target is returned.
	/// </summary>
	internal static unsafe NameSetIterator* GetNameSetHeadIterator(NameSetTree* self, NameSetIterator* target)
	{
		NameSetTreeValue* head = GetTreeValueHead(self);
		EmplaceSetLink(target, (NameSetNode*)(*(long*)head), head);
		return target;
	}

	internal static unsafe Tree56Value* GetTreeVal56Pointer(Tree56* self)
	{
		Tree56Value* result = IdentityTreeVal56((Tree56Value*)self);
		return result;
	}

	/// <summary>
	/// Gets the tree value (offset 0), reads the node address kept in its first 8 bytes, and
	/// initialises target as a const iterator on that node, bound to this tree.
	/// </summary>
	internal static unsafe Tree56ConstIterator* GetTree56HeadIterator(Tree56* self, Tree56ConstIterator* target)
	{
		Tree56Value* list = GetTreeVal56Pointer(self);
		InitTree56ConstIterator(target, (Tree56Node*)(*(long*)list), list);
		return target;
	}

	internal static unsafe Tree64Value* GetTreeVal64Pointer(Tree64* self)
	{
		Tree64Value* result = IdentityTreeVal64((Tree64Value*)self);
		return result;
	}

	/// <summary>
	/// Same head-iterator construction as GetTree56HeadIterator, here for the tree keyed through
	/// Utf8StringLess.
	/// </summary>
	internal static unsafe Tree64ConstIterator* GetTree64HeadIterator(Tree64* self, Tree64ConstIterator* target)
	{
		Tree64Value* list = GetTreeVal64Pointer(self);
		InitTree64ConstIterator(target, (Tree64Node*)(*(long*)list), list);
		return target;
	}

	/// <summary>
	/// Dereferences the slot as a 64-bit integer and reinterprets the result as a manager pointer.
	/// AssignPropertyManager writes the value this reads.
	/// </summary>
	internal static unsafe ATFRevitProducer.ATFPPropertyManager* LoadPropertyManager(PropertyManagerRef* self)
	{
		ATFRevitProducer.ATFPPropertyManager* result = (ATFRevitProducer.ATFPPropertyManager*)(*(long*)self);
		return result;
	}

	internal static unsafe ATF.IdSet* IdSetIdentity(ATF.IdSet* _Val)
	{
		ATF.IdSet* result = (ATF.IdSet*)_Val;
		return result;
	}

	/// <summary>
	/// Returns the negation of IsNotNullAnn, so it is true exactly when the first 8 bytes of _Right
	/// are zero. The first argument is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullAnn(void* unused, ann* _Right)
	{
		return !IsNotNullAnn(_Right);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullAno(void* unused, ano* _Right)
	{
		return !IsNotNullAno(_Right);
	}

	internal static unsafe DelayedPropertyPtr* PassThroughAfn2(DelayedPropertyPtr* _Arg)
	{
		DelayedPropertyPtr* result = _Arg;
		return result;
	}

	/// <summary>
	/// Despite the assignment name, this forwards to SwapParametersIdMap72 and then
	/// MoveAssignTree72. _Right therefore receives the old contents of _Left instead of keeping its
	/// own.
	/// </summary>
	internal static unsafe void CopyAssignParametersIdMap72(ParametersIdMap72* _Left, ParametersIdMap72* _Right)
	{
		SwapParametersIdMap72(_Left, _Right);
	}

	/// <summary>
	/// Relies on the entry beginning with its parameter-ID key, so the entry's address is also the
	/// key's address.
	/// </summary>
	internal static unsafe ATFRevitProducer.ATFPParametersId* AsParametersId(Tree72Entry* _Pr)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)_Pr;
		return result;
	}

	internal static unsafe DelayedPropertyPtr* IdentityDelayedPropertyPtr(DelayedPropertyPtr* _Ptr)
	{
		DelayedPropertyPtr* result = _Ptr;
		return result;
	}

	/// <summary>
	/// Works like an exchange: the old pointer is read before the new one is written, and the old
	/// one is returned. The read comes first so the call stays correct even when _Val and _New_val
	/// point to the same slot.
	/// </summary>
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

	/// <summary>
	/// Clears the slot to zero first, then stores _Val unchanged through IdentityPropertyManager.
	/// Passing null leaves the slot holding zero, which ReadPropertyManager and LoadPropertyManager
	/// return as null.
	/// </summary>
	internal static unsafe PropertyManagerRef* AssignPropertyManager(PropertyManagerRef* self, ATFRevitProducer.ATFPPropertyManager* _Val)
	{
		*(long*)self = 0L;
		ATFRevitProducer.ATFPPropertyManager* atfpPropertyManager = _Val;
		*(long*)self = (long)IdentityPropertyManager(atfpPropertyManager);
		return self;
	}

	internal static unsafe Tree72Value* IdentityTreeVal72(Tree72Value* _Val)
	{
		Tree72Value* result = _Val;
		return result;
	}

	/// <summary>
	/// Builds the comparator and allocator/value pair at one address. The comparator result from
	/// IdentityAny is discarded because nothing of it is written, and ResetTreeVal72Pair then
	/// constructs the tree value at offset 0 of self.
	/// </summary>
	internal static unsafe Tree72LessPair* ConstructTree72PairWithNil(Tree72LessPair* self, _One_then_variadic_args_t tag, ParametersIdLess* _Val1, _Zero_then_variadic_args_t* args)
	{
		IdentityAny(_Val1);
		ResetTreeVal72Pair((Tree72NodeAllocatorPair*)self, *ForwardZeroArgs(args));
		return self;
	}

	internal static unsafe Tree56Value* IdentityTreeVal56(Tree56Value* _Val)
	{
		Tree56Value* result = (Tree56Value*)_Val;
		return result;
	}

	internal static unsafe Tree56LessPair* ConstructTree56PairWithNil(Tree56LessPair* self, _One_then_variadic_args_t tag, ParametersIdLess* _Val1, _Zero_then_variadic_args_t* args)
	{
		IdentityAny(_Val1);
		ResetTreeVal56Pair((Tree56NodeAllocatorPair*)self, *ForwardZeroArgs(args));
		return self;
	}

	internal static unsafe Tree64Value* IdentityTreeVal64(Tree64Value* _Val)
	{
		Tree64Value* result = _Val;
		return result;
	}

	/// <summary>
	/// Same as the other pair constructors, except that the comparator argument is the UTF-8 string
	/// ordering passed through ForwardUtf8KeyCompareArg. No comparator state is stored.
	/// </summary>
	internal static unsafe Tree64LessPair* ConstructTree64PairWithNil(Tree64LessPair* self, _One_then_variadic_args_t tag, Utf8StringLess* _Val1, _Zero_then_variadic_args_t* args)
	{
		ForwardUtf8KeyCompareArg(_Val1);
		ResetTreeVal64Pair((Tree64NodeAllocatorPair*)self, *ForwardZeroArgs(args));
		return self;
	}

	/// <summary>
	/// A mutable iterator shares the const iterator's layout, so it is built by casting self and
	/// reusing InitTree64ConstIterator.
	/// </summary>
	internal static unsafe Tree64Iterator* ConstructTree64Iterator(Tree64Iterator* self, Tree64Node* first, Tree64Value* list)
	{
		InitTree64ConstIterator((Tree64ConstIterator*)self, first, list);
		return self;
	}

	/// <summary>
	/// Tests whether the 64-bit value at offset 0 is non-zero. IsNullAno negates this result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotNullAno(ano* self)
	{
		return *(long*)self != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotNullAnn(ann* self)
	{
		return *(long*)self != 0L;
	}

	/// <summary>
	/// Forwards to MoveAssignTree72 with both maps treated as trees. The map and its tree share one
	/// address, so no offset is applied.
	/// </summary>
	internal static unsafe void SwapParametersIdMap72(ParametersIdMap72* self, ParametersIdMap72* _Right)
	{
		MoveAssignTree72((Tree72*)self, (Tree72*)_Right);
	}

	/// <summary>
	/// The allocator argument is unused. GetAllocationBytes72 converts the count to bytes and
	/// throws before an oversized request can overflow, and the raw block comes from
	/// AllocateBytesChecked.
	/// </summary>
	internal static unsafe Tree72Node* AllocateTree72Nodes(Tree72NodeAllocator* self, ulong _Count)
	{
		Tree72Node* result = (Tree72Node*)AllocateBytesChecked(GetAllocationBytes72(_Count));
		return result;
	}

	internal static unsafe Tree56Node* AllocateTree56Nodes(Tree56NodeAllocator* self, ulong _Count)
	{
		Tree56Node* result = (Tree56Node*)AllocateBytesChecked(GetAllocationBytes56(_Count));
		return result;
	}

	internal static unsafe Tree64Node* AllocateTree64Nodes(Tree64NodeAllocator* self, ulong _Count)
	{
		Tree64Node* result = (Tree64Node*)AllocateBytesChecked(GetAllocationBytes64(_Count));
		return result;
	}

	internal static unsafe void DestroyTree72TempNode(Tree72TempNode* self)
	{
		DestroyTreeTempNode72((Tree72TempNodeBase*)self);
	}

	internal static unsafe void DestroyTree56TempNode(Tree56TempNode* self)
	{
		DestroyTreeTempNode56((Tree56TempNodeBase*)self);
	}

	/// <summary>
	/// Exchanges the contents of two trees rather than copying them: node storage and comparators
	/// change places, and allocators are left alone because their swap does nothing. Afterwards
	/// each tree holds what the other held before.
	/// </summary>
	internal static unsafe void MoveAssignTree72(Tree72* self, Tree72* _Right)
	{
		// Guards against self-assignment. With a single tree both swaps would be no-ops, but
		// skipping them avoids touching the tree at all.
		if ((nint)self != (nint)IdentityTree72(_Right))
		{
			Tree72NodeAllocator* rightBase = (Tree72NodeAllocator*)GetTreeNodeAllocator72Base(_Right);
			NoOpSwapTreeNodeAllocator72((Tree72NodeAllocator*)GetTreeNodeAllocator72Base(self), rightBase);
			// Exchanges the value parts (root and size storage). The comparator exchange after it
			// keeps each tree's ordering paired with its nodes.
			SwapTreeVal(self, _Right);
			ParametersIdLess* rightValue = GetParametersIdCompareFromTree72(_Right);
			SwapTreeComparators(GetParametersIdCompareFromTree72(self), rightValue);
		}
	}

	internal static unsafe Tree72NodeAllocator* GetTreeNodeAllocator72FromTree72(Tree72* self)
	{
		Tree72NodeAllocator* result = CastToTreeNodeAllocator72((Tree72NodeAllocatorPair*)self);
		return result;
	}

	/// <summary>
	/// The comparator shares offset 0 with the tree, so the cast alone yields it. It is stateless,
	/// and only its address is used.
	/// </summary>
	internal static unsafe ParametersIdLess* GetParametersIdCompareFromTree72(Tree72* self)
	{
		ParametersIdLess* result = CastToAny((Tree72LessPair*)self);
		return result;
	}

	/// <summary>
	/// Always returns the same ceiling, whatever the allocator. The value is the largest count n
	/// for which n * 72 still fits in 64 bits, the same bound GetAllocationBytes72 enforces.
	/// </summary>
	internal static unsafe ulong MaxElementsTreeNodeAllocator72(Tree72NodeAllocator* unused)
	{
		ulong result = 256204778801521550uL;
		return result;
	}

	/// <summary>
	/// Frees _Count * 72 bytes at _Ptr. The count must equal the one given to AllocateTree72Nodes,
	/// or the byte size passed to DeallocateRawBytes will not match the allocation.
	/// </summary>
	internal static unsafe void DeallocateTree72Nodes(Tree72NodeAllocator* self, Tree72Node* _Ptr, ulong _Count)
	{
		DeallocateRawBytes(_Ptr, _Count * 72);
	}

	internal static unsafe Tree56NodeAllocator* GetTreeNodeAllocator56FromTree56(Tree56* self)
	{
		Tree56NodeAllocator* result = CastToTreeNodeAllocator56((Tree56NodeAllocatorPair*)self);
		return result;
	}

	/// <summary>
	/// Largest count n for which n * 56 fits in 64 bits. The same ceiling is returned for every
	/// allocator.
	/// </summary>
	internal static unsafe ulong MaxElementsTreeNodeAllocator56(Tree56NodeAllocator* unused)
	{
		ulong result = 329406144173384850uL;
		return result;
	}

	internal static unsafe void DeallocateTree56Nodes(Tree56NodeAllocator* self, Tree56Node* _Ptr, ulong _Count)
	{
		DeallocateRawBytes(_Ptr, _Count * 56);
	}

	internal static unsafe ParametersIdLess* CastToAny(Tree72LessPair* self)
	{
		ParametersIdLess* result = (ParametersIdLess*)self;
		return result;
	}

	internal static unsafe Tree72NodeAllocator* CastToTreeNodeAllocator72(Tree72NodeAllocatorPair* self)
	{
		Tree72NodeAllocator* result = (Tree72NodeAllocator*)self;
		return result;
	}

	internal static unsafe Tree56NodeAllocator* CastToTreeNodeAllocator56(Tree56NodeAllocatorPair* self)
	{
		Tree56NodeAllocator* result = (Tree56NodeAllocator*)self;
		return result;
	}

	/// <summary>
	/// The allocator is empty and lives at offset 0, so only the tree value is actually
	/// constructed, at the same address. The tag argument only selects this overload.
	/// </summary>
	internal static unsafe Tree72NodeAllocatorPair* ResetTreeVal72Pair(Tree72NodeAllocatorPair* self, _Zero_then_variadic_args_t tag)
	{
		IdentityTreeNodeAllocator72((Tree72NodeAllocator*)self);
		ConstructTreeVal72((Tree72Value*)self);
		return self;
	}

	internal static unsafe Tree56NodeAllocatorPair* ResetTreeVal56Pair(Tree56NodeAllocatorPair* self, _Zero_then_variadic_args_t tag)
	{
		IdentityTreeNodeAllocator56((Tree56NodeAllocator*)self);
		ConstructTreeVal56((Tree56Value*)self);
		return self;
	}

	internal static unsafe Tree64NodeAllocatorPair* ResetTreeVal64Pair(Tree64NodeAllocatorPair* self, _Zero_then_variadic_args_t tag)
	{
		IdentityTreeNodeAllocator64((Tree64NodeAllocator*)self);
		ConstructTreeVal64((Tree64Value*)self);
		return self;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* IdentityParametersId(ATFRevitProducer.ATFPParametersId* _Arg)
	{
		ATFRevitProducer.ATFPParametersId* result = _Arg;
		return result;
	}

	internal static unsafe DelayedPropertyPtr* IdentityDelayedPropertyPtrArg(DelayedPropertyPtr* _Arg)
	{
		DelayedPropertyPtr* result = _Arg;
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

	/// <summary>
	/// Stores a reference to the given parameter ID in self and returns self. The ID is not copied,
	/// so it must outlive the tuple.
	/// </summary>
	internal static unsafe ParametersIdRefTuple* MakeParametersIdRefTuple(ParametersIdRefTuple* self, ATFRevitProducer.ATFPParametersId* parametersId)
	{
		ConstructParametersIdRefTuple(self, ExtractParametersId(parametersId));
		ParametersIdRefTuple* result = self;
		return result;
	}

	internal static unsafe ParametersIdLess* IdentityAny(ParametersIdLess* _Arg)
	{
		ParametersIdLess* result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement-constructs an 8-byte node pointer at _Obj, copying the address held in source.
	/// Only the address is copied, never the node it points to.
	/// </summary>
	internal static unsafe void CopyConstructTree72NodePointer(Tree72Node** _Obj, Tree72Node** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityTree72NodePtrVal(_Obj)) = *(long*)IdentityTree72NodePtr(source);
	}

	internal static unsafe void CopyConstructTree56NodePointer(Tree56Node** _Obj, Tree56Node** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityTree56NodePtrVal(_Obj)) = *(long*)IdentityTree56NodePtr(source);
	}

	internal static unsafe void CopyConstructTree64NodePointer(Tree64Node** _Obj, Tree64Node** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityTree64NodePtrVal(_Obj)) = *(long*)IdentityTree64NodePtrArg(source);
	}

	/// <summary>
	/// Stores the new node address and returns the previous one. Reading first keeps the result
	/// right when both arguments alias.
	/// </summary>
	internal static unsafe Tree56Node* ExchangeTree56Node(Tree56Node** _Val, void** _New_val)
	{
		Tree56Node* result;
		Tree56Node* left = (Tree56Node*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	internal static unsafe Tree72Node* ExchangeTree72Node(Tree72Node** _Val, void** _New_val)
	{
		Tree72Node* result;
		Tree72Node* left = (Tree72Node*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	/// <summary>
	/// Converts a node count to a byte count for 72-byte nodes. Counts above the constant would
	/// make the product exceed 64 bits, so ThrowBadArrayNewLength runs instead. For example, 3
	/// nodes give 216 bytes.
	/// </summary>
	internal static ulong GetAllocationBytes72(ulong _Count)
	{
		ulong result;
		if (_Count > 256204778801521550L)
		{
			ThrowBadArrayNewLength();
		}
		result = _Count * 72;
		return result;
	}

	/// <summary>
	/// Same guard for 64-byte nodes. The constant is the largest n for which n * 64 fits in 64
	/// bits, and 4 nodes give 256 bytes.
	/// </summary>
	internal static ulong GetAllocationBytes64(ulong _Count)
	{
		ulong result;
		if (_Count > 288230376151711743L)
		{
			ThrowBadArrayNewLength();
		}
		result = _Count * 64;
		return result;
	}

	internal static unsafe Tree72* IdentityTree72(Tree72* _Val)
	{
		Tree72* result = _Val;
		return result;
	}

	/// <summary>
	/// The allocators hold no state, so swapping them has nothing to do. MoveAssignTree72 still
	/// calls it to keep its steps uniform.
	/// </summary>
	internal static unsafe void NoOpSwapTreeNodeAllocator72(Tree72NodeAllocator* _Left, Tree72NodeAllocator* _Right)
	{
	}

	/// <summary>
	/// Accepts a range of delayed-property pointers and performs no action on it.
	/// </summary>
	internal static unsafe void NoOpDelayedPropertyRange(DelayedPropertyVector* self, DelayedPropertyPtr* first, DelayedPropertyPtr* last)
	{
	}

	/// <summary>
	/// Computes a new capacity for the delayed-property array: it grows by half, rounds up to the
	/// requested size, and caps at the maximum size. For example, capacity 10 with a request of 11
	/// gives 15, and capacity 10 with a request of 20 gives 20.
	/// </summary>
	internal static unsafe ulong GrowCapacity(DelayedPropertyVector* self, ulong _Newsize)
	{
		ulong oldCapacity = GetDelayedPropertyVectorCapacity(self);
		ulong maxSize = GetDelayedPropertyVectorMaxSize(self);
		ulong newCapacity;
		// Rewritten form of oldCapacity + oldCapacity / 2 > maxSize. Subtracting first avoids
		// unsigned overflow, and once growth would pass the limit the result is maxSize itself.
		if (oldCapacity > maxSize - oldCapacity / 2)
		{
			newCapacity = maxSize;
		}
		else
		{
			newCapacity = oldCapacity + oldCapacity / 2;
			// Growing by half may fall short of what the caller needs, so the requested size wins
			// in that case.
			if (newCapacity < _Newsize)
			{
				newCapacity = _Newsize;
			}
		}
		return newCapacity;
	}

	internal static unsafe ParametersIdLess* GetParametersIdCompareFromTree72Alt(Tree72* self)
	{
		ParametersIdLess* result = CastToAnyPtr((Tree72LessPair*)self);
		return result;
	}

	internal static unsafe Tree72NodeAllocator* IdentityTreeNodeAllocator72(Tree72NodeAllocator* _This)
	{
		return _This;
	}

	/// <summary>
	/// The comparator argument is ignored, and the result is whatever IsDifferentParametersId
	/// reports for the two IDs.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualsParametersId(ParametersIdLess* self, ATFRevitProducer.ATFPParametersId* _Left, ATFRevitProducer.ATFPParametersId* _Right)
	{
		bool result = IsDifferentParametersId(_Left, _Right);
		return result;
	}

	internal static unsafe ParametersIdLess* GetParametersIdCompareFromTree56(Tree56* self)
	{
		ParametersIdLess* result = GetParametersIdCompareFromTree56Pair((Tree56LessPair*)self);
		return result;
	}

	internal static unsafe Tree56NodeAllocator* IdentityTreeNodeAllocator56(Tree56NodeAllocator* _This)
	{
		return _This;
	}

	internal static unsafe Utf8StringLess* GetUtf8KeyCompareFromTree64(Tree64* self)
	{
		Utf8StringLess* result = CastToUtf8KeyCompare((Tree64LessPair*)self);
		return result;
	}

	internal static unsafe Tree64NodeAllocator* IdentityTreeNodeAllocator64(Tree64NodeAllocator* _This)
	{
		return _This;
	}

	internal static unsafe void DestroyTree64TempNode(Tree64TempNode* self)
	{
		DestroyTreeTempNode64((Tree64TempNodeBase*)self);
	}

	internal static unsafe DelayedPropertyPtrAllocator* GetDelayedPropertyVectorAllocator(DelayedPropertyVector* self)
	{
		DelayedPropertyPtrAllocator* result = CastToDelayedPropertyVectorAllocator((DelayedPropertyPtrAllocatorPair*)self);
		return result;
	}

	/// <summary>
	/// Ceiling for an array of 8-byte elements: the largest n for which n * 8 fits in 64 bits. The
	/// same value is returned for every allocator.
	/// </summary>
	internal static unsafe ulong MaxCountDelayedPropertyVectorAllocator(DelayedPropertyPtrAllocator* unused)
	{
		ulong result = 2305843009213693951uL;
		return result;
	}

	internal static unsafe ParametersIdLess* CastToAnyPtr(Tree72LessPair* self)
	{
		ParametersIdLess* result = (ParametersIdLess*)self;
		return result;
	}

	internal static unsafe ParametersIdLess* GetParametersIdCompareFromTree56Pair(Tree56LessPair* self)
	{
		ParametersIdLess* result = (ParametersIdLess*)self;
		return result;
	}

	internal static unsafe Utf8StringLess* CastToUtf8KeyCompare(Tree64LessPair* self)
	{
		Utf8StringLess* result = (Utf8StringLess*)self;
		return result;
	}

	internal static unsafe DelayedPropertyPtrAllocator* CastToDelayedPropertyVectorAllocator(DelayedPropertyPtrAllocatorPair* self)
	{
		DelayedPropertyPtrAllocator* result = (DelayedPropertyPtrAllocator*)self;
		return result;
	}

	internal static unsafe Tree64NodeAllocator* GetTreeNodeAllocator64FromTree64(Tree64* self)
	{
		Tree64NodeAllocator* result = CastToTreeNodeAllocator64((Tree64NodeAllocatorPair*)self);
		return result;
	}

	internal static unsafe ulong MaxCountTreeNodeAllocator64(Tree64NodeAllocator* unused)
	{
		ulong result = 288230376151711743uL;
		return result;
	}

	internal static unsafe void DeallocateTree64Nodes(Tree64NodeAllocator* self, Tree64Node* _Ptr, ulong _Count)
	{
		DeallocateRawBytes(_Ptr, _Count * 64);
	}

	internal static unsafe Tree64NodeAllocator* CastToTreeNodeAllocator64(Tree64NodeAllocatorPair* self)
	{
		Tree64NodeAllocator* result = (Tree64NodeAllocator*)self;
		return result;
	}

	internal static unsafe ParametersIdLess* PassThroughAny(ParametersIdLess* _Arg)
	{
		ParametersIdLess* result = _Arg;
		return result;
	}

	internal static unsafe ParametersIdRefTupleB* MakeParametersIdRefTupleB(ParametersIdRefTupleB* self, ATFRevitProducer.ATFPParametersId* parametersId)
	{
		ConstructParametersIdRefTupleB(self, IdentityParametersId(parametersId));
		ParametersIdRefTupleB* result = self;
		return result;
	}

	internal static unsafe Tree64Iterator* IdentityTree64Iterator(Tree64Iterator* _Arg)
	{
		Tree64Iterator* result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement-constructs a delayed-property pointer in the 8 bytes at _Obj by moving from
	/// source. The source is handed to MoveConstructDelayedPropertyPtr, which takes ownership from
	/// it.
	/// </summary>
	internal static unsafe void MoveConstructDelayedPropertyPtrInPlace(DelayedPropertyPtr* _Obj, DelayedPropertyPtr* source)
	{
		MoveConstructDelayedPropertyPtr((DelayedPropertyPtr*)PlacementNewSized(8uL, (void*)IdentityDelayedPropertyPtrVal(_Obj)), IdentityDelayedPropertyPtrArg(source));
	}

	/// <summary>
	/// Takes the count by pointer but reads it once and passes it on by value, so the caller's
	/// count stays unchanged.
	/// </summary>
	internal static unsafe DelayedPropertyPtr* AllocateDelayedPropertyPtrs(DelayedPropertyPtrAllocator* _Al, ulong* _Count)
	{
		DelayedPropertyPtr* result = AllocateDelayedPropertyPtrBlock(_Al, *_Count);
		return result;
	}

	internal static unsafe void MoveConstructDelayedPropertyPtrAt(DelayedPropertyPtrAllocator* unused, DelayedPropertyPtr* _Ptr, DelayedPropertyPtr* source)
	{
		MoveConstructDelayedPropertyPtr((DelayedPropertyPtr*)PlacementNewSized(8uL, (void*)_Ptr), IdentityDelayedPropertyPtrArg(source));
	}

	internal static unsafe DelayedPropertyPtr* DereferenceDelayedPropertyIterator(DelayedPropertyPtr** _It)
	{
		DelayedPropertyPtr* result = *_It;
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* CastToParametersId(Tree72Entry* _Val)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)_Val;
		return result;
	}

	internal static unsafe Tree72Node** IdentityTree72NodePtr(Tree72Node** _Arg)
	{
		Tree72Node** result = _Arg;
		return result;
	}

	internal static unsafe ParametersIdRefTuple* ConstructParametersIdRefTuple(ParametersIdRefTuple* self, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		_Exact_args_t exactArgs = default(_Exact_args_t);
		ConstructParametersIdRefTupleExact(self, exactArgs, _This_arg);
		return self;
	}

	internal static unsafe ParametersIdRefTuple* PassThroughParametersIdRefTuple(ParametersIdRefTuple* _Arg)
	{
		ParametersIdRefTuple* result = _Arg;
		return result;
	}

	internal static unsafe void CopyConstructTree72NodePointerAlt(Tree72Node** _Obj, Tree72Node** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityTree72NodePtrVal(_Obj)) = *(long*)IdentityTree72NodePtrArgAlt(source);
	}

	internal static unsafe Tree72Node** IdentityTree72NodePtrAlt(Tree72Node** _Arg)
	{
		Tree72Node** result = _Arg;
		return result;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* CastTree56EntryToParametersId(Tree56Entry* _Val)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)_Val;
		return result;
	}

	internal static unsafe Tree56Node** IdentityTree56NodePtr(Tree56Node** _Arg)
	{
		Tree56Node** result = _Arg;
		return result;
	}

	internal static unsafe void CopyConstructTree56NodePointerAlt(Tree56Node** _Obj, Tree56Node** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityTree56NodePtrVal(_Obj)) = *(long*)IdentityTree56NodePtrArgAlt(source);
	}

	internal static unsafe Tree56Node** IdentityTree56NodePtrAlt(Tree56Node** _Arg)
	{
		Tree56Node** result = _Arg;
		return result;
	}

	internal static unsafe ATF.UTF8String* CastTree64EntryToUtf8String(Tree64Entry* _Val)
	{
		ATF.UTF8String* result = (ATF.UTF8String*)_Val;
		return result;
	}

	internal static unsafe Tree72Node** IdentityTree72NodePtrVal(Tree72Node** _Val)
	{
		Tree72Node** result = _Val;
		return result;
	}

	internal static unsafe Tree56Node** IdentityTree56NodePtrVal(Tree56Node** _Val)
	{
		Tree56Node** result = _Val;
		return result;
	}

	internal static unsafe Tree64Node** IdentityTree64NodePtrVal(Tree64Node** _Val)
	{
		Tree64Node** result = _Val;
		return result;
	}

	internal static unsafe Tree64Node** IdentityTree64NodePtrArg(Tree64Node** _Arg)
	{
		Tree64Node** result = _Arg;
		return result;
	}

	internal static unsafe Tree72Node** IdentityTree72NodePtrArg(Tree72Node** _Arg)
	{
		Tree72Node** result = _Arg;
		return result;
	}

	internal static unsafe Tree64Node* ExchangeTree64Node(Tree64Node** _Val, void** _New_val)
	{
		Tree64Node* result;
		Tree64Node* left = (Tree64Node*)(*(long*)_Val);
		*(long*)_Val = *(long*)_New_val;
		result = left;
		return result;
	}

	/// <summary>
	/// Sizes the block as _Count 8-byte elements through ComputeEightByteArrayByteSize and
	/// allocates it through AllocateBytesChecked. The allocator argument is unused.
	/// </summary>
	internal static unsafe DelayedPropertyPtr* AllocateDelayedPropertyPtrBlock(DelayedPropertyPtrAllocator* self, ulong _Count)
	{
		DelayedPropertyPtr* result = (DelayedPropertyPtr*)AllocateBytesChecked(ComputeEightByteArrayByteSize(_Count));
		return result;
	}

	internal static unsafe ParametersIdRefTupleB* ConstructParametersIdRefTupleB(ParametersIdRefTupleB* self, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		ATFRevitProducer.ATFPParametersId* value = IdentityParametersId(_This_arg);
		_Exact_args_t exactArgs = default(_Exact_args_t);
		ConstructParametersIdRefTupleBExact(self, exactArgs, value);
		return self;
	}

	internal static unsafe ParametersIdRefTupleB* PassThroughParametersIdRefTupleB(ParametersIdRefTupleB* _Arg)
	{
		ParametersIdRefTupleB* result = _Arg;
		return result;
	}

	internal static unsafe void CopyConstructTree64NodePointerAlt(Tree64Node** _Obj, Tree64Node** source)
	{
		*(long*)PlacementNewSized(8uL, (void*)IdentityTree64NodePtrVal(_Obj)) = *(long*)IdentityTree64NodePtrArgTwo(source);
	}

	internal static unsafe Tree64Node** IdentityTree64NodePtrArgAlt(Tree64Node** _Arg)
	{
		Tree64Node** result = _Arg;
		return result;
	}

	internal static unsafe DelayedPropertyPtr* IdentityDelayedPropertyPtrVal(DelayedPropertyPtr* _Val)
	{
		DelayedPropertyPtr* result = _Val;
		return result;
	}

	/// <summary>
	/// Initialises the empty base part of the tuple, then writes the parameter-ID address into the
	/// tuple's first 8 bytes. Only the reference is stored.
	/// </summary>
	internal static unsafe ParametersIdRefTuple* ConstructParametersIdRefTupleExact(ParametersIdRefTuple* self, _Exact_args_t tag, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		_Exact_args_t exactArgs = default(_Exact_args_t);
		ForwardPairExact((PairBase*)self, exactArgs);
		AssignParametersIdTupleVal((ParametersIdRefTupleVal*)self, ExtractParametersId(_This_arg));
		return self;
	}

	internal static unsafe Tree72Node** IdentityTree72NodePtrArgAlt(Tree72Node** _Arg)
	{
		Tree72Node** result = _Arg;
		return result;
	}

	internal static unsafe Tree56Node** IdentityTree56NodePtrArgAlt(Tree56Node** _Arg)
	{
		Tree56Node** result = _Arg;
		return result;
	}

	/// <summary>
	/// The deleter is an empty member at offset 0 of the pointer's compressed pair, so the same
	/// address, cast, is returned.
	/// </summary>
	internal static unsafe DelayedPropertyDeleter* GetDelayedPropertyDeleter(DelayedPropertyPtr* self)
	{
		DelayedPropertyDeleter* result = (DelayedPropertyDeleter*)CastToDelayedPropertyDeleter((DelayedPropertyCompressedPair*)(DelayedPropertyPtrPair*)self);
		return result;
	}

	internal static unsafe DelayedPropertyDeleter* PassThroughDelayedPropertyDeleter(DelayedPropertyDeleter* _Arg)
	{
		DelayedPropertyDeleter* result = _Arg;
		return result;
	}

	/// <summary>
	/// Copies the address held at delayed into the pair's first 8 bytes. The deleter argument is
	/// passed through and discarded because it has no state to store.
	/// </summary>
	internal static unsafe DelayedPropertyPtrPair* ConstructDelayedPropertyPtrPair(DelayedPropertyPtrPair* self, _One_then_variadic_args_t tag, DelayedPropertyDeleter* _Val1, ATFRevitProducer.ATFPDelayedProperty** delayed)
	{
		PassThroughDelayedPropertyDeleter(_Val1);
		*(long*)self = *(long*)IdentityDelayedPtr(delayed);
		return self;
	}

	internal static unsafe ParametersIdRefTupleB* ConstructParametersIdRefTupleBExact(ParametersIdRefTupleB* self, _Exact_args_t tag, ATFRevitProducer.ATFPParametersId* _This_arg)
	{
		_Exact_args_t exactArgs = default(_Exact_args_t);
		ForwardPairExact((PairBase*)self, exactArgs);
		AssignParametersIdTupleVal((ParametersIdRefTupleValB*)self, IdentityParametersId(_This_arg));
		return self;
	}

	internal static unsafe Tree64Node** IdentityTree64NodePtrArgTwo(Tree64Node** _Arg)
	{
		Tree64Node** result = _Arg;
		return result;
	}

	/// <summary>
	/// Writes the parameter-ID address into the first 8 bytes of the tuple value.
	/// ReadParametersIdFromRefTuple later reads back this exact address.
	/// </summary>
	internal static unsafe ParametersIdRefTupleVal* AssignParametersIdTupleVal(ParametersIdRefTupleVal* self, ATFRevitProducer.ATFPParametersId* _Arg)
	{
		*(long*)self = (long)ExtractParametersId(_Arg);
		return self;
	}

	/// <summary>
	/// Reads the address stored by AssignParametersIdTupleVal back out of the tuple's first 8
	/// bytes. There is no null check.
	/// </summary>
	internal static unsafe ATFRevitProducer.ATFPParametersId* ReadParametersIdFromRefTuple(ParametersIdRefTuple* _Tuple)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)(*(long*)_Tuple);
		return result;
	}

	/// <summary>
	/// Reinterprets both parameter IDs as ATF.UTF8String values and hands them to ConcatUtf8. This
	/// works only because a parameter ID begins with, or is laid out as, that string type.
	/// </summary>
	[SpecialName]
	internal static unsafe ATFRevitProducer.ATFPParametersId* AssignParametersIdOperator(ATFRevitProducer.ATFPParametersId* self, ATFRevitProducer.ATFPParametersId* other)
	{
		ConcatUtf8((ATF.UTF8String*)self, (ATF.UTF8String*)other);
		return self;
	}

	/// <summary>
	/// Exchange for delayed-property pointers: it reads the old pointer, stores the new one and
	/// returns the old. Ownership of the returned pointer passes to the caller.
	/// </summary>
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

	internal static unsafe ParametersIdRefTupleValB* AssignParametersIdTupleVal(ParametersIdRefTupleValB* self, ATFRevitProducer.ATFPParametersId* _Arg)
	{
		*(long*)self = (long)IdentityParametersId(_Arg);
		return self;
	}

	internal static unsafe ATFRevitProducer.ATFPParametersId* ReadParametersIdFromRefTupleB(ParametersIdRefTupleB* _Tuple)
	{
		ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)(*(long*)_Tuple);
		return result;
	}

	/// <summary>
	/// Same reinterpretation as AssignParametersIdOperator, but the strings go to JoinUtf8 instead.
	/// </summary>
	internal static unsafe ATFRevitProducer.ATFPParametersId* AssignUtf8Strings(ATFRevitProducer.ATFPParametersId* self, ATFRevitProducer.ATFPParametersId* other)
	{
		JoinUtf8((ATF.UTF8String*)self, (ATF.UTF8String*)other);
		return self;
	}

	internal static unsafe ParametersIdRefTuple* IdentityParametersIdRefTuple(ParametersIdRefTuple* _Arg)
	{
		ParametersIdRefTuple* result = _Arg;
		return result;
	}

	/// <summary>
	/// Builds the delayed-property array's allocator and storage at one address. The allocator is
	/// empty, so only the empty-vector value is constructed.
	/// </summary>
	internal static unsafe DelayedPropertyPtrAllocatorPair* ConstructDelayedPropertyVectorPairZero(DelayedPropertyPtrAllocatorPair* self, _Zero_then_variadic_args_t tag)
	{
		IdentityDelayedPropertyVectorAllocator((DelayedPropertyPtrAllocator*)self);
		ConstructEmptyDelayedPropertyVector((DelayedPropertyVectorValue*)self);
		return self;
	}

	internal static unsafe DelayedPropertyPtrAllocator* IdentityDelayedPropertyVectorAllocator(DelayedPropertyPtrAllocator* _This)
	{
		return _This;
	}

	internal static unsafe ParametersIdRefTupleB* IdentityParametersIdRefTupleB(ParametersIdRefTupleB* _Arg)
	{
		ParametersIdRefTupleB* result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement form: it returns _Where unchanged without allocating, and size and tag are
	/// ignored.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, ClrPlacementParameterMapping.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Returns the first 8 bytes of the JSON position record as an unsigned value.
	/// </summary>
	internal static unsafe ulong GetPositionValue(nlohmann.detail.position_t* self)
	{
		ulong result = (ulong)(*(long*)self);
		return result;
	}

	/// <summary>
	/// Casts the parse error to the nlohmann base exception and passes it to DestroyJsonException.
	/// The four helpers that follow do the same for the other error kinds.
	/// </summary>
	internal static unsafe void RethrowParseError(nlohmann.detail.parse_error* self)
	{
		DestroyJsonException((nlohmann.detail.exception*)self);
	}

	internal static unsafe void RethrowInvalidIterator(nlohmann.detail.invalid_iterator* self)
	{
		DestroyJsonException((nlohmann.detail.exception*)self);
	}

	internal static unsafe void RethrowTypeError(nlohmann.detail.type_error* self)
	{
		DestroyJsonException((nlohmann.detail.exception*)self);
	}

	internal static unsafe void RethrowOutOfRange(nlohmann.detail.out_of_range* self)
	{
		DestroyJsonException((nlohmann.detail.exception*)self);
	}

	internal static unsafe void RethrowOtherError(nlohmann.detail.other_error* self)
	{
		DestroyJsonException((nlohmann.detail.exception*)self);
	}

	/// <summary>
	/// The JSON input-adapter protocol holds nothing to release, so this does no work.
	/// NoOpInputBufferAdapter delegates to it.
	/// </summary>
	internal static unsafe void NoOpInputAdapterProtocol(nlohmann.detail.input_adapter_protocol* self)
	{
	}

	internal static unsafe void NoOpInputBufferAdapter(nlohmann.detail.input_buffer_adapter* self)
	{
		NoOpInputAdapterProtocol((nlohmann.detail.input_adapter_protocol*)self);
	}

	/// <summary>
	/// nlohmann's primitive iterator encodes position as a single count: 0 means begin and 1 means
	/// end. This sets the begin state.
	/// </summary>
	internal static unsafe void ResetPrimitiveIterator(nlohmann.detail.primitive_iterator_t* self)
	{
		*(long*)self = 0L;
	}

	/// <summary>
	/// Sets the end state, value 1, which is one step past the single element a primitive JSON
	/// value holds.
	/// </summary>
	internal static unsafe void SetPrimitiveIteratorEnd(nlohmann.detail.primitive_iterator_t* self)
	{
		*(long*)self = 1L;
	}

	/// <summary>
	/// True only at the begin position, value 0. After SetPrimitiveIteratorEnd or one increment it
	/// returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPrimitiveIteratorBegin(nlohmann.detail.primitive_iterator_t* self)
	{
		return *(long*)self == 0L;
	}

	/// <summary>
	/// Advances by one and returns self, so a call from the begin position moves the iterator to
	/// the end position.
	/// </summary>
	internal static unsafe nlohmann.detail.primitive_iterator_t* IncrementPrimitiveIterator(nlohmann.detail.primitive_iterator_t* self)
	{
		*(long*)self += 1L;
		nlohmann.detail.primitive_iterator_t* result = self;
		return result;
	}

	/// <summary>
	/// Counts the decimal digits of n and writes the largest power of ten not above n into pow10.
	/// For example, n = 4321 gives 4 with pow10 = 1000, and n = 0 gives 1 with pow10 = 1. Any uint
	/// fits the top branch's 10 digits.
	/// </summary>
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

	/// <summary>
	/// Casts the callback to its function-wrapper base and releases it through DestroyStdFunction.
	/// </summary>
	internal unsafe static void ReleaseJsonParserCallback(JsonParserCallback* self)
	{
		DestroyStdFunction((JsonParserCallbackBase*)self);
	}

	/// <summary>
	/// Returns true for built-in Revit parameters, and otherwise true only when the type identifier
	/// does not start with "revit.local". Identifiers that start with it give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLocalForgeParameter(ForgeTypeId forgeTypeId)
	{
		string text = null;
		bool result;
		// Built-in parameters are accepted before TypeId is read, so the empty-identifier check
		// never applies to them.
		if (ParameterUtils.IsBuiltInParameter(forgeTypeId))
		{
			result = true;
		}
		else
		{
			text = forgeTypeId.TypeId;
			// A null or empty identifier raises ArgumentException naming forgeTypeId rather than
			// returning a result.
			if (string.IsNullOrEmpty(text))
			{
				throw new ArgumentException("Invalid schema name", "forgeTypeId");
			}
			bool flag = text.StartsWith("revit.local");
			result = !flag;
		}
		return result;
	}

	/// <summary>
	/// Follows an ElementId-valued parameter to its element. It returns null when the storage type
	/// is not ElementId, the id is null or invalid, or the parameter has no document.
	/// </summary>
	internal unsafe static Autodesk.Revit.DB.Element GetParameterElement(Detail.RevitParameter parameter)
	{
		Autodesk.Revit.DB.Element result;
		ElementId elementId = null;
		Autodesk.Revit.DB.Document document = null;
		// Calling AsElementId on a parameter that stores something else gives no usable id, so
		// those parameters are turned away first.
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
					// Reads the id again rather than reusing elementId. GetElement may still
					// return null if the id refers to no element in this document.
					result = document.GetElement(parameter.AsElementId());
				}
			}
		}
		return result;
	}

	/// <summary>
	/// The record's first 8 bytes hold the address of a schema string. This compares that stored
	/// schema with testSchema through IsSameSchemaName.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MatchesSchema(Detail.ParentSchemas.Support.ParentSchemaRecord* self, StdString* testSchema)
	{
		bool result = IsSameSchemaName(*(long*)self, testSchema);
		return result;
	}

	/// <summary>
	/// Stores the schema string's address, not a copy. The string must therefore outlive the
	/// record, or MatchesSchema will read freed memory.
	/// </summary>
	internal unsafe static Detail.ParentSchemas.Support.ParentSchemaRecord* SetSchemaPointer(Detail.ParentSchemas.Support.ParentSchemaRecord* self, StdString* schema)
	{
		*(long*)self = (long)schema;
		return self;
	}

	/// <summary>
	/// Accepts a parent only if it is a JSON string whose schema name is non-empty. The &amp;&amp;
	/// makes sure GetJsonStringRef is called only on string values.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsParentValid(Detail.ParentSchemas.NonUnifiedParameter.ParentSchemaValidation.__l2.ValidParentPredicate* self, nlohmann.BasicJson* parent)
	{
		return IsJsonString(parent) && IsNonEmptySchemaName(GetJsonStringRef(parent));
	}

	/// <summary>
	/// Releases the adapter's owning pointer through DestroyInputAdapterPtr. The adapter and that
	/// pointer share an address.
	/// </summary>
	internal unsafe static void ReleaseInputAdapter(nlohmann.detail.input_adapter* self)
	{
		DestroyInputAdapterPtr((InputAdapterPtr*)self);
	}

	/// <summary>
	/// Assignment operator for a stateless predicate: it copies nothing and returns self.
	/// </summary>
	[SpecialName]
	internal unsafe static Detail.ParentSchemas.NonUnifiedParameter.ParentSchemaValidation.__l2.ValidParentPredicate* IdentityValidParentPredicate(Detail.ParentSchemas.NonUnifiedParameter.ParentSchemaValidation.__l2.ValidParentPredicate* self, Detail.ParentSchemas.NonUnifiedParameter.ParentSchemaValidation.__l2.ValidParentPredicate* other)
	{
		return self;
	}

	/// <summary>
	/// Destruction passes through four base layers, each a cast to the next at the same address,
	/// and ends in DestroyPropertyVariantAlternative. That last step destroys whichever alternative
	/// is active.
	/// </summary>
	internal unsafe static void DestroyPropertyVariant(PropertyVariant* self)
	{
		DestroyPropertyVariantLayer1((PropertyVariantLayer1*)self);
	}

	internal unsafe static void DestroyPropertyVariantLayer1(PropertyVariantLayer1* self)
	{
		DestroyPropertyVariantLayer2((PropertyVariantLayer2*)self);
	}

	internal unsafe static void DestroyPropertyVariantLayer2(PropertyVariantLayer2* self)
	{
		DestroyPropertyVariantLayer3((PropertyVariantLayer3*)self);
	}

	internal unsafe static void DestroyPropertyVariantLayer3(PropertyVariantLayer3* self)
	{
		DestroyPropertyVariantLayer4((PropertyVariantLayer4*)self);
	}

	internal unsafe static void DestroyPropertyVariantLayer4(PropertyVariantLayer4* self)
	{
		DestroyPropertyVariantAlternative((PropertyVariantDestroyLayer*)self);
	}

	/// <summary>
	/// The empty alternative never counts as a valid property value, so this always returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValidateMonostate(Detail.PropertyVariantValidation.__l2.ValueValidator* self, monostate value)
	{
		bool result = false;
		return result;
	}

	/// <summary>
	/// Delegates to IsValidValue with a null first argument, so the result depends only on the
	/// value pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValidateValue(Detail.PropertyVariantValidation.__l2.ValueValidator* self, IValuePtr* oIValue)
	{
		bool result = IsValidValue(null, oIValue);
		return result;
	}

	/// <summary>
	/// Delegates to IsValidDelayedProperty in the same way. The validator itself is not consulted.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ValidateDelayed(Detail.PropertyVariantValidation.__l2.ValueValidator* self, DelayedPropertyPtr* oDelayedProperty)
	{
		bool result = IsValidDelayedProperty(null, oDelayedProperty);
		return result;
	}

	/// <summary>
	/// Returns the monostate slot at the head of the variant's storage, which is where the empty
	/// alternative lives.
	/// </summary>
	internal unsafe static monostate* GetMonostateFromPropertyVariantStorage(PropertyVariantStorage* _Obj)
	{
		monostate* result = GetMonostateStorageHead(_Obj);
		return result;
	}

	/// <summary>
	/// Assignment passes down two layers to MoveAssignPropertyVariant, so other is moved from
	/// rather than copied.
	/// </summary>
	internal unsafe static PropertyVariant* AssignPropertyVariant(PropertyVariant* self, PropertyVariant* other)
	{
		AssignPropertyVariantLayer1((PropertyVariantLayer1*)self, (PropertyVariantLayer1*)other);
		return self;
	}

	internal unsafe static PropertyVariantLayer1* AssignPropertyVariantLayer1(PropertyVariantLayer1* self, PropertyVariantLayer1* other)
	{
		AssignPropertyVariantLayer2((PropertyVariantLayer2*)self, (PropertyVariantLayer2*)other);
		return self;
	}

	internal unsafe static PropertyVariantLayer2* AssignPropertyVariantLayer2(PropertyVariantLayer2* self, PropertyVariantLayer2* other)
	{
		// The third layer carries the move-assignment logic. Contents are moved out of other, so
		// the caller should not rely on its value afterwards.
		MoveAssignPropertyVariant((PropertyVariantLayer3*)self, (PropertyVariantLayer3*)other);
		return self;
	}
}
