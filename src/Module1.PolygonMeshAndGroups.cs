/*
 * Supplies the low-level memory and lifetime routines behind an interop layer that exposes Revit
 * points, polygons, polygon meshes, assemblies and groups. These cover sized allocation and
 * release of arrays of assembly child ids, category-map tree nodes and optional polygons,
 * destruction of single point, polygon and mesh objects, and GC handles that link managed Revit
 * Mesh objects and XYZ lists to unmanaged cells. Most methods cast one pointer to another layer
 * type at the same address and pass it down a chain until a base routine does the work. Release
 * follows one pattern: a destructor step runs first, then a flags argument with bit 0 set returns
 * the block to the heap with its fixed byte size. Query methods for points and meshes read
 * coordinates through Revit XYZ values and return fixed answers for units, mesh type, orientation
 * and polygon vertex count.
 */
using ATF;
using ATFRevitProducer;
using Autodesk.Revit.DB;
using msclr;
using NativeInterop;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Erases the whole category-to-group tree from its head pointer, using its allocator; the head
	/// and the allocator are both taken from the same address as self.
	/// </summary>
	internal unsafe static void ClearBuffer(CategoryGroupMapTree* self)
	{
		ListHeadPointer* head = GetCategoryTreeHead(self);
		EraseTree(head, GetCategoryTreeAllocator(self));
	}

	/// <summary>
	/// Has an empty body, so a group node passed here, directly or through ReleaseGroup, is left
	/// untouched and nothing is freed.
	/// </summary>
	internal unsafe static void ReleaseGroupNode(ATFRevitProducer.Group.Detail.GroupDetailOne.Node* self)
	{
	}

	/// <summary>
	/// Passes the record down two layers, first as a reader record and then as a value record, to
	/// DestroyAssemblyInterface; all three views share the address of self.
	/// </summary>
	internal unsafe static void ForwardDetailUp(Detail.BufferRecord* self)
	{
		DestroyAssemblyInterfaceLayer2((Detail.ReaderRecord*)self);
	}

	internal unsafe static void DestroyAssemblyInterfaceLayer2(Detail.ReaderRecord* self)
	{
		DestroyAssemblyInterface((Detail.ValueRecord*)self);
	}

	/// <summary>
	/// Reads the assembly pointer stored in the first pointer-sized slot behind the handle.
	/// </summary>
	internal unsafe static ATFPAssemblyWithIGroups* GetAssemblyFromChild(ElementHandle* self)
	{
		return ReadAssemblyPointer((AssemblyWithIGroupsRef*)self);
	}

	/// <summary>
	/// The storage view shares the holder's address, so the cast changes only the type; the same
	/// holds for the two converters that follow.
	/// </summary>
	internal unsafe static GroupsAssemblyPtrStorage* AsGroupsAssemblyPtrStorage(GroupsAssemblyPtrHolder* self)
	{
		GroupsAssemblyPtrStorage* result = (GroupsAssemblyPtrStorage*)self;
		return result;
	}

	internal unsafe static AssemblyPtrStorage* AsAssemblyPtrStorage(AssemblyPtrHolder* self)
	{
		AssemblyPtrStorage* result = (AssemblyPtrStorage*)self;
		return result;
	}

	internal unsafe static ChildAdderPtrStorage* AsChildAdderPtrStorage(ChildAdderPtrHolder* self)
	{
		ChildAdderPtrStorage* result = (ChildAdderPtrStorage*)self;
		return result;
	}

	/// <summary>
	/// Only _Ptr is used, self is not read: a non-null adder is destroyed and its storage freed
	/// (flag 1), and null is ignored.
	/// </summary>
	internal unsafe static void AttachChildAdder(ChildAdderPtrStorage* self, Detail.ATFPAssemblyChildAdder* _Ptr)
	{
		Detail.ATFPAssemblyChildAdder* adder = _Ptr;
		if (adder != null)
		{
			DestroyChildAdder(adder, 1u);
		}
	}

	/// <summary>
	/// Clearing is done entirely by TidyVector.
	/// </summary>
	internal unsafe static void ClearVectorStorage(AssemblyChildIdVector* self)
	{
		TidyVector(self);
	}

	/// <summary>
	/// The tree's head pointer sits at offset zero, so self is returned retyped.
	/// </summary>
	internal unsafe static ListHeadPointer* GetCategoryTreeHead(CategoryGroupMapTree* self)
	{
		ListHeadPointer* result = IdentityListHead((ListHeadPointer*)self);
		return result;
	}

	/// <summary>
	/// The allocator view is also at offset zero of the tree, reached through the size-source view.
	/// </summary>
	internal unsafe static TreeSizeHolder* GetCategoryTreeAllocator(CategoryGroupMapTree* self)
	{
		TreeSizeHolder* result = AsCategoryTreeAllocator((TreeSizeSource*)self);
		return result;
	}

	internal unsafe static TreeSizeHolder* AsCategoryTreeAllocator(TreeSizeSource* self)
	{
		TreeSizeHolder* result = (TreeSizeHolder*)self;
		return result;
	}

	internal unsafe static ATFPAssemblyWithIGroups* ReadAssemblyPointer(AssemblyWithIGroupsRef* self)
	{
		return *(ATFPAssemblyWithIGroups**)self;
	}

	/// <summary>
	/// The allocator view sits at offset zero of the vector, so the cast chain returns self
	/// retyped.
	/// </summary>
	internal unsafe static ChildIdAllocator* GetChildIdAllocator(AssemblyChildIdVector* self)
	{
		ChildIdAllocator* result = AsChildIdAllocator((ChildIdAllocatorPair*)self);
		return result;
	}

	/// <summary>
	/// Each AssemblyChildId takes 16 bytes, so a _Count of 4 frees 64 bytes; the count must match
	/// the one used when the block was allocated.
	/// </summary>
	internal unsafe static void FreeAssemblyChildIds(ChildIdAllocator* self, AssemblyChildId* _Ptr, ulong _Count)
	{
		DeallocateBytes(_Ptr, _Count * 16ul);
	}

	internal unsafe static ChildIdAllocator* AsChildIdAllocator(ChildIdAllocatorPair* self)
	{
		ChildIdAllocator* result = (ChildIdAllocator*)self;
		return result;
	}

	/// <summary>
	/// Returns its argument unchanged, as do the other Identity helpers in this class.
	/// </summary>
	internal unsafe static IInstance** PassInstancePointers(IInstance** _Arg)
	{
		IInstance** result = _Arg;
		return result;
	}

	/// <summary>
	/// Stores _Val in the slot behind self and returns self for chaining; the null written first is
	/// overwritten at once.
	/// </summary>
	internal unsafe static AssemblyWithIGroupsRef* AssignAssemblyPointer(AssemblyWithIGroupsRef* self, ATFPAssemblyWithIGroups* _Val)
	{
		*(ATFPAssemblyWithIGroups**)self = null;
		ATFPAssemblyWithIGroups* assembly = _Val;
		*(ATFPAssemblyWithIGroups**)self = IdentityAssemblyWithIGroups(assembly);
		return self;
	}

	internal unsafe static ListHeadPointer* IdentityListHead(ListHeadPointer* _Val)
	{
		ListHeadPointer* result = _Val;
		return result;
	}

	/// <summary>
	/// Sets up an empty tree: the comparator slot is passed through without setup, and the
	/// allocator pair then initialises the list head at the same address.
	/// </summary>
	internal unsafe static TreeHeadSource* ConstructWithValue(TreeHeadSource* self, _One_then_variadic_args_t tag, CategoryIdSlot* _Val1, _Zero_then_variadic_args_t* args)
	{
		IdentityCategoryComparator(_Val1);
		InitCategoryTreeAllocatorPair((TreeSizeSource*)self, *ForwardZeroArgs(args));
		return self;
	}

	internal unsafe static ChildAdderPtrStorage* GetAssemblyChildAdderDeleter(AssemblyChildAdderPtr* self)
	{
		ChildAdderPtrStorage* result = AsChildAdderPtrStorage((ChildAdderPtrHolder*)self);
		return result;
	}

	/// <summary>
	/// Asks ComputeAllocationSize for the byte size of _Count nodes and allocates it through the
	/// checked allocator; self is not read.
	/// </summary>
	internal unsafe static CategoryGroupMapNode* AllocateCategoryGroupNodes(TreeSizeHolder* self, ulong _Count)
	{
		CategoryGroupMapNode* result = (CategoryGroupMapNode*)AllocateBytesChecked(ComputeAllocationSize(_Count));
		return result;
	}

	internal unsafe static TreeSizeSource* InitCategoryTreeAllocatorPair(TreeSizeSource* self, _Zero_then_variadic_args_t tag)
	{
		IdentityCategoryTreeAllocator((TreeSizeHolder*)self);
		InitListHead((ListHeadPointer*)self);
		return self;
	}

	internal unsafe static AssemblyChildIdVector** IdentityChildIdVectorPointers(AssemblyChildIdVector** _Arg)
	{
		AssemblyChildIdVector** result = _Arg;
		return result;
	}

	internal unsafe static ChildAdderPtrStorage* IdentityChildAdderPtrStorage(ChildAdderPtrStorage* _Arg)
	{
		ChildAdderPtrStorage* result = _Arg;
		return result;
	}

	/// <summary>
	/// The deleter part is not changed; only the adder pointer from source is copied into the first
	/// slot of the pair.
	/// </summary>
	internal unsafe static ChildAdderCompressedPair* ConstructChildAdderCompressedPair(ChildAdderCompressedPair* self, _One_then_variadic_args_t tag, ChildAdderPtrStorage* _Val1, Detail.ATFPAssemblyChildAdder** source)
	{
		IdentityChildAdderDeleterHolder((ChildAdderDeleterHolder*)self, IdentityChildAdderPtrStorage(_Val1));
		*(Detail.ATFPAssemblyChildAdder**)self = *IdentityAdderPointer(source);
		return self;
	}

	/// <summary>
	/// Copies the raw pointer from source into the holder without releasing any value it held
	/// before.
	/// </summary>
	internal unsafe static AssemblyPtrHolder* AssignAssemblyPtrHolder(AssemblyPtrHolder* self, _Zero_then_variadic_args_t tag, ATFPAssembly** source)
	{
		*(ATFPAssembly**)self = *IdentityAssemblyPointer(source);
		return self;
	}

	/// <summary>
	/// Same copy as AssignAssemblyPtrHolder, for the assembly type with groups.
	/// </summary>
	internal unsafe static GroupsAssemblyPtrHolder* AssignGroupsAssemblyPtrHolder(GroupsAssemblyPtrHolder* self, _Zero_then_variadic_args_t tag, ATFPAssemblyWithIGroups** source)
	{
		*(ATFPAssemblyWithIGroups**)self = *IdentityAssemblyWithIGroupsPointer(source);
		return self;
	}

	internal unsafe static ATFPAssemblyWithIGroups* IdentityAssemblyWithIGroups(ATFPAssemblyWithIGroups* _Val)
	{
		ATFPAssemblyWithIGroups* result = _Val;
		return result;
	}

	internal unsafe static ATFRevitProducer.Group.Detail.GroupDetailOne.Node* IdentityGroupCallable(ATFRevitProducer.Group.Detail.GroupDetailOne.Node* _Arg)
	{
		ATFRevitProducer.Group.Detail.GroupDetailOne.Node* result = _Arg;
		return result;
	}

	/// <summary>
	/// IsGroupValid accepts every node, so a 16-byte entry is always placed in the list's storage,
	/// built around _Val and linked in.
	/// </summary>
	internal unsafe static void AddGroupIfValid(GroupList* self, ATFRevitProducer.Group.Detail.GroupDetailOne.Node* _Val)
	{
		if (IsGroupValid(_Val))
		{
			GroupListEntry* entry = (GroupListEntry*)PlacementNewSized(16ul, self);
			InsertGroupNode(self, (GroupListNode*)ConstructGroupEntry(entry, IdentityGroupCallable(_Val)));
		}
	}

	internal unsafe static AssemblyChildId* IdentityAssemblyChildId(AssemblyChildId* _Ptr)
	{
		AssemblyChildId* result = _Ptr;
		return result;
	}

	internal unsafe static CategoryIdSlot* IdentityCategoryComparator(CategoryIdSlot* _Arg)
	{
		CategoryIdSlot* result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement-creates the 8-byte pointer slot at _Obj and copies the node pointer from source
	/// into it.
	/// </summary>
	internal unsafe static void CopyCategoryGroupNodePointer(CategoryGroupMapNode** _Obj, CategoryGroupMapNode** source)
	{
		*(CategoryGroupMapNode**)PlacementNewSized(8ul, IdentityCategoryGroupNodePointer(_Obj)) = *IdentityCategoryGroupNodePointerArg(source);
	}

	/// <summary>
	/// Exchange: writes *_New_val into *_Val and returns what *_Val held before, so the caller gets
	/// the old adder back to release.
	/// </summary>
	internal unsafe static Detail.ATFPAssemblyChildAdder* SwapAdderPointer(Detail.ATFPAssemblyChildAdder** _Val, void** _New_val)
	{
		Detail.ATFPAssemblyChildAdder* result;
		Detail.ATFPAssemblyChildAdder* previous = *_Val;
		*_Val = (Detail.ATFPAssemblyChildAdder*)*_New_val;
		result = previous;
		return result;
	}

	/// <summary>
	/// The allocator view needs no setup; InitVectorValue at the same address then sets the
	/// vector's own fields.
	/// </summary>
	internal unsafe static ChildIdAllocatorPair* InitChildIdAllocatorPair(ChildIdAllocatorPair* self, _Zero_then_variadic_args_t tag)
	{
		IdentityChildIdAllocator((ChildIdAllocator*)self);
		InitVectorValue((ChildIdVectorValue*)self);
		return self;
	}

	/// <summary>
	/// Returns the 16 bytes to the heap only when _Dealloc is true; no destructor step runs here.
	/// </summary>
	internal unsafe static void ReleaseGroupListEntry(GroupListEntry* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			DeallocateSized(self, 16ul);
		}
	}

	internal unsafe static void NoOpAssemblyChildPair(AssemblyChildIdVector* self, AssemblyChildId* first, AssemblyChildId* last)
	{
	}

	/// <summary>
	/// Growth policy: try 1.5 times the current capacity, take _Newsize if that is larger, and
	/// clamp to the maximum size. The first test is written as old &gt; max - old/2 so that old +
	/// old/2 is never computed when it could exceed max. Example: capacity 10 and _Newsize 12 give
	/// 15; _Newsize 20 gives 20; capacity 10 with a max of 12 gives 12.
	/// </summary>
	internal unsafe static ulong ComputeGrowthCapacity(AssemblyChildIdVector* self, ulong _Newsize)
	{
		ulong result;
		ulong oldCapacity = GetVectorCapacity(self);
		ulong geometric;
		ulong maxSize = GetVectorMaxSize(self);
		if (oldCapacity > (maxSize - (oldCapacity / 2ul)))
		{
			result = maxSize;
		}
		else
		{
			geometric = (oldCapacity + (oldCapacity / 2ul));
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

	internal unsafe static ChildIdAllocator* IdentityChildIdAllocator(ChildIdAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Each tree node is 48 bytes, so freeing 3 nodes releases 144 bytes.
	/// </summary>
	internal unsafe static void FreeCategoryGroupNodeArray(TreeSizeHolder* _Al, CategoryGroupMapNode* _Ptr, ulong _Count)
	{
		DeallocateBytes(_Ptr, _Count * 48ul);
	}

	internal unsafe static TreeSizeHolder* IdentityCategoryTreeAllocator(TreeSizeHolder* self)
	{
		return self;
	}

	internal unsafe static ChildIdAllocator* GetChildIdAllocatorAlt(AssemblyChildIdVector* self)
	{
		ChildIdAllocator* result = AsChildIdAllocatorAlt((ChildIdAllocatorPair*)self);
		return result;
	}

	/// <summary>
	/// The largest count whose size at 16 bytes per id still fits in 64 bits: multiplied by 16 it
	/// gives 2^64 - 16. The allocator argument is not read.
	/// </summary>
	internal unsafe static ulong MaxChildIdAllocatorSize(ChildIdAllocator* allocator)
	{
		ulong result = 1152921504606846975ul;
		return result;
	}

	internal unsafe static ChildIdAllocator* AsChildIdAllocatorAlt(ChildIdAllocatorPair* self)
	{
		ChildIdAllocator* result = (ChildIdAllocator*)self;
		return result;
	}

	internal unsafe static ChildAdderDeleterHolder* IdentityChildAdderDeleterHolder(ChildAdderDeleterHolder* self, ChildAdderPtrStorage* deleter)
	{
		return self;
	}

	/// <summary>
	/// Reads the count through the pointer and forwards it to AllocateAssemblyChildIdsRaw.
	/// </summary>
	internal unsafe static AssemblyChildId* AllocateAssemblyChildIds(ChildIdAllocator* _Al, ulong* _Count)
	{
		AssemblyChildId* result = AllocateAssemblyChildIdsRaw(_Al, *_Count);
		return result;
	}

	internal unsafe static AssemblyChildId* DereferenceAssemblyChildId(AssemblyChildId** _It)
	{
		AssemblyChildId* result = *_It;
		return result;
	}

	internal unsafe static ChildAdderPtrHolder* AssignChildAdderPtrHolder(ChildAdderPtrHolder* self, _Zero_then_variadic_args_t tag, Detail.ATFPAssemblyChildAdder** source)
	{
		*(Detail.ATFPAssemblyChildAdder**)self = *IdentityAdderPointerArg(source);
		return self;
	}

	internal unsafe static Detail.ATFPAssemblyChildAdder** IdentityAdderPointer(Detail.ATFPAssemblyChildAdder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static ATFPAssembly** IdentityAssemblyPointer(ATFPAssembly** _Arg)
	{
		return _Arg;
	}

	internal unsafe static ATFPAssemblyWithIGroups** IdentityAssemblyWithIGroupsPointer(ATFPAssemblyWithIGroups** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same exchange as SwapAdderPointer, applied to tree node pointers.
	/// </summary>
	internal unsafe static CategoryGroupMapNode* SwapCategoryGroupMapNodePointer(CategoryGroupMapNode** _Val, CategoryGroupMapNode** _New_val)
	{
		CategoryGroupMapNode* result;
		CategoryGroupMapNode* previous = *_Val;
		*_Val = *_New_val;
		result = previous;
		return result;
	}

	/// <summary>
	/// Has an empty body: releasing a node-pointer slot needs no work.
	/// </summary>
	internal unsafe static void NoOpCategoryGroupNodeRelease(CategoryGroupMapNode** _Obj)
	{
	}

	/// <summary>
	/// Returns true for every node, including null, without reading it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsGroupValid(ATFRevitProducer.Group.Detail.GroupDetailOne.Node* _Arg)
	{
		bool result = true;
		return result;
	}

	internal unsafe static CategoryGroupMapNode** IdentityCategoryGroupNodePointerArg(CategoryGroupMapNode** _Arg)
	{
		CategoryGroupMapNode** result = _Arg;
		return result;
	}

	internal unsafe static ATFRevitProducer.Group.Detail.GroupDetailOne.Node* IdentityGroupCallableValue(ATFRevitProducer.Group.Detail.GroupDetailOne.Node* _Val)
	{
		ATFRevitProducer.Group.Detail.GroupDetailOne.Node* result = _Val;
		return result;
	}

	/// <summary>
	/// Forwards to ReleaseGroupNode, whose empty body frees nothing.
	/// </summary>
	internal unsafe static void ReleaseGroup(ATFRevitProducer.Group.Detail.GroupDetailOne.Node* _Obj)
	{
		ReleaseGroupNode(_Obj);
	}

	internal unsafe static ATFRevitProducer.Group.Detail.GroupDetailOne.Node* IdentityGroupCallableArg(ATFRevitProducer.Group.Detail.GroupDetailOne.Node* _Arg)
	{
		ATFRevitProducer.Group.Detail.GroupDetailOne.Node* result = _Arg;
		return result;
	}

	/// <summary>
	/// Copy assignment leaves self unchanged and returns it; other is not read.
	/// </summary>
	[SpecialName]
	internal unsafe static ATFRevitProducer.Group.Detail.GroupDetailOne.Node* CopyGroupPointer(ATFRevitProducer.Group.Detail.GroupDetailOne.Node* self, ATFRevitProducer.Group.Detail.GroupDetailOne.Node* other)
	{
		return self;
	}

	/// <summary>
	/// ComputeFileChildByteSize turns the count into bytes, and AllocateBytesChecked obtains that
	/// many bytes.
	/// </summary>
	internal unsafe static AssemblyChildId* AllocateAssemblyChildIdsRaw(ChildIdAllocator* self, ulong _Count)
	{
		AssemblyChildId* result = (AssemblyChildId*)AllocateBytesChecked(ComputeFileChildByteSize(_Count));
		return result;
	}

	internal unsafe static AssemblyChildId* IdentityAssemblyChildIdArg(AssemblyChildId* _Arg)
	{
		AssemblyChildId* result = _Arg;
		return result;
	}

	internal unsafe static Detail.ATFPAssemblyChildAdder** IdentityAdderPointerArg(Detail.ATFPAssemblyChildAdder** _Arg)
	{
		Detail.ATFPAssemblyChildAdder** result = _Arg;
		return result;
	}

	internal unsafe static CategoryGroupMapEntry* IdentityCategoryGroupMapEntry(CategoryGroupMapEntry* _Val)
	{
		CategoryGroupMapEntry* result = _Val;
		return result;
	}

	/// <summary>
	/// Destroys the entry in place with flag 0: its GC handle is freed, but the 16-byte block is
	/// not deleted here.
	/// </summary>
	internal unsafe static void ReleaseCategoryGroupMapEntry(TreeSizeHolder* allocator, CategoryGroupMapEntry* _Ptr)
	{
		FreeCategoryGroupMapEntryBlock(_Ptr, 0u);
	}

	internal unsafe static ATFRevitProducer.Group.Detail.GroupDetailOne.Node* IdentityGroupCallableArg2(ATFRevitProducer.Group.Detail.GroupDetailOne.Node* _Arg)
	{
		ATFRevitProducer.Group.Detail.GroupDetailOne.Node* result = _Arg;
		return result;
	}

	/// <summary>
	/// Frees the entry's GC handle first; bit 0 of flags then decides whether the 16-byte block is
	/// also deleted.
	/// </summary>
	internal unsafe static void* FreeCategoryGroupMapEntryBlock(CategoryGroupMapEntry* self, uint flags)
	{
		ReleaseCategoryGroupMapEntryHandle(self);
		if ((flags & 1u) != 0u)
		{
			@delete(self, 16ul);
		}
		return self;
	}

	internal unsafe static void ReleaseCategoryGroupMapEntryHandle(CategoryGroupMapEntry* self)
	{
		FreeGcHandle((CategoryCell*)self);
	}

	/// <summary>
	/// The cell holds a GCHandle as a 64-bit value. It is turned back into the handle and freed,
	/// and the cell is set to 0 so it no longer names a handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(CategoryCell* self)
	{
		IntPtr handlePointer = new IntPtr(*(long*)self);
		GCHandle handle = (GCHandle)(handlePointer);
		handle.Free();
		*(long*)self = 0L;
	}

	internal unsafe static AssemblyChildId* IdentityAssemblyChildIdArg2(AssemblyChildId* _Arg)
	{
		AssemblyChildId* result = _Arg;
		return result;
	}

	/// <summary>
	/// Runs DestroyPoint, then deletes the 184-byte point block only when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* FreePointBlock(ATFPPoint* self, uint flags)
	{
		DestroyPoint(self);
		if ((flags & 1u) != 0u)
		{
			@delete(self, 184ul);
		}
		return self;
	}

	/// <summary>
	/// Passes the base view down through the query record to ReleaseCacheRecord; each view shares
	/// one address.
	/// </summary>
	internal unsafe static void ReleasePointInterfaceBase(Detail.PointInterfaceBase* self)
	{
		ReleaseQueryRecord((Detail.QueryRecord*)self);
	}

	internal unsafe static void ReleaseQueryRecord(Detail.QueryRecord* self)
	{
		ReleaseCacheRecord((Detail.CacheRecord*)self);
	}

	/// <summary>
	/// Returns -1 for every point without reading it, as do the B and C variants below.
	/// </summary>
	internal unsafe static double GetUnsetCoordinateA(ATFPPoint* self)
	{
		double result = -1;
		return result;
	}

	internal unsafe static double GetUnsetCoordinateB(ATFPPoint* self)
	{
		double result = -1;
		return result;
	}

	internal unsafe static double GetUnsetCoordinateC(ATFPPoint* self)
	{
		double result = -1;
		return result;
	}

	/// <summary>
	/// Each coordinate getter fetches the XYZ from GetPointXyz again and takes one component.
	/// </summary>
	internal unsafe static double GetPointX(ATFPPoint* self)
	{
		double result = GetPointXyz(self).X;
		return result;
	}

	internal unsafe static double GetPointY(ATFPPoint* self)
	{
		double result = GetPointXyz(self).Y;
		return result;
	}

	internal unsafe static double GetPointZ(ATFPPoint* self)
	{
		double result = GetPointXyz(self).Z;
		return result;
	}

	/// <summary>
	/// Owning-pointer release: when the stored point is non-null, the deleter view at the same
	/// address destroys it and frees 184 bytes; a null pointer does nothing.
	/// </summary>
	internal unsafe static void ReleasePointPtr(PointPtr* self)
	{
		if (*(ATFPPoint**)self != null)
		{
			PointDeleter* deleter = AsPointDeleter((PointPtrHolder*)self);
			ATFPPoint* point = *(ATFPPoint**)self;
			InvokePointDeleter(deleter, point);
		}
	}

	/// <summary>
	/// Always writes Feet into *lengthUnit and reports the unit as specified; self is not read.
	/// </summary>
	internal unsafe static IsValueSpecifiedEnum GetLengthUnitSpecified(Detail.QueryRecord* self, UnitTypeEnum* lengthUnit)
	{
		*lengthUnit = UnitTypeEnum.Feet;
		IsValueSpecifiedEnum result = IsValueSpecifiedEnum.IsValueSpecified;
		return result;
	}

	internal unsafe static PointDeleter* AsPointDeleter(PointPtrHolder* self)
	{
		PointDeleter* result = (PointDeleter*)self;
		return result;
	}

	internal unsafe static void InvokePointDeleter(PointDeleter* self, ATFPPoint* _Ptr)
	{
		ATFPPoint* point = _Ptr;
		if (point != null)
		{
			FreePointBlock(point, 1u);
		}
	}

	/// <summary>
	/// Leaves the owning pointer empty (null); storage is not read.
	/// </summary>
	internal unsafe static PointPtr* ConstructEmptyPointPtr(PointPtr* self, void* storage)
	{
		_Zero_then_variadic_args_t tag = default;
		ZeroInitPointPtrHolder((PointPtrHolder*)self, tag);
		return self;
	}

	internal unsafe static PointPtrHolder* ZeroInitPointPtrHolder(PointPtrHolder* self, _Zero_then_variadic_args_t tag)
	{
		*(ATFPPoint**)self = null;
		return self;
	}

	/// <summary>
	/// Copies the point pointer from source into the holder without releasing any earlier value.
	/// </summary>
	internal unsafe static PointPtrHolder* ConstructPointPtrHolder(PointPtrHolder* self, _Zero_then_variadic_args_t tag, ATFPPoint** source)
	{
		*(ATFPPoint**)self = *IdentityPointPointer(source);
		return self;
	}

	internal unsafe static ATFPPoint** IdentityPointPointer(ATFPPoint** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Destruction walks each layer view of the optional (optional, move, copy, destruct, storage)
	/// down to DestroyOptionalStorage, and every cast keeps the same address.
	/// </summary>
	internal unsafe static void ReleasePolygonOptionalElement(PolygonOptionalElement* self)
	{
		ReleasePolygonOptional((PolygonOptional*)self);
	}

	/// <summary>
	/// Destroys the polygon through its IPolygon view.
	/// </summary>
	internal unsafe static void ReleasePolygonObject(ATFPPolygon* self)
	{
		ReleasePolygon((IPolygon*)self);
	}

	internal unsafe static void ReleasePolygonOptional(PolygonOptional* self)
	{
		ReleasePolygonOptionalMove((PolygonOptionalMove*)self);
	}

	internal unsafe static void ReleasePolygonOptionalMove(PolygonOptionalMove* self)
	{
		ReleasePolygonOptionalCopy((PolygonOptionalCopy*)self);
	}

	internal unsafe static void ReleasePolygonOptionalCopy(PolygonOptionalCopy* self)
	{
		ReleasePolygonOptionalDestruct((PolygonOptionalDestruct*)self);
	}

	internal unsafe static void ReleasePolygonOptionalDestruct(PolygonOptionalDestruct* self)
	{
		ReleasePolygonOptionalStorage((PolygonOptionalStorage*)self);
	}

	internal unsafe static void ReleasePolygonOptionalStorage(PolygonOptionalStorage* self)
	{
		DestroyOptionalStorage((PolygonOptionalBase*)self);
	}

	/// <summary>
	/// Destroys the polygon, then deletes its 32-byte block only when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* FreePolygonBlock(ATFPPolygon* self, uint flags)
	{
		ReleasePolygonObject(self);
		if ((flags & 1u) != 0u)
		{
			@delete(self, 32ul);
		}
		return self;
	}

	/// <summary>
	/// Reports 3 for every polygon without reading it.
	/// </summary>
	internal unsafe static uint GetPolygonVertexCount(ATFPPolygon* self)
	{
		uint result = 3u;
		return result;
	}

	/// <summary>
	/// Returns null for every polygon.
	/// </summary>
	internal unsafe static uint* GetPolygonIndicesNull(ATFPPolygon* self)
	{
		uint* result = null;
		return result;
	}

	/// <summary>
	/// Null-checked delete: a non-null polygon is destroyed and its 32 bytes are freed with flag 1.
	/// </summary>
	internal unsafe static void ReleasePolygonPointer(ATFPPolygon* self)
	{
		ATFPPolygon* polygon = self;
		if (polygon != null)
		{
			FreePolygonBlock(polygon, 1u);
		}
	}

	/// <summary>
	/// Runs DestroyMesh, then deletes the 232-byte mesh block only when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* FreeMeshBlock(ATFPPolygonMesh* self, uint flags)
	{
		DestroyMesh(self);
		if ((flags & 1u) != 0u)
		{
			@delete(self, 232ul);
		}
		return self;
	}

	/// <summary>
	/// Passes the record through the resolver view to ReleaseMappingRecord.
	/// </summary>
	internal unsafe static void ReleaseCursorRecord(Detail.CursorRecord* self)
	{
		ReleaseResolverRecord((Detail.ResolverRecord*)self);
	}

	internal unsafe static void ReleaseResolverRecord(Detail.ResolverRecord* self)
	{
		ReleaseMappingRecord((Detail.MappingRecord*)self);
	}

	/// <summary>
	/// Returns -1 for every mesh without reading it, as do the B and C variants below.
	/// </summary>
	internal unsafe static double GetMeshUnsetA(ATFPPolygonMesh* self)
	{
		double result = -1;
		return result;
	}

	internal unsafe static double GetMeshUnsetB(ATFPPolygonMesh* self)
	{
		double result = -1;
		return result;
	}

	internal unsafe static double GetMeshUnsetC(ATFPPolygonMesh* self)
	{
		double result = -1;
		return result;
	}

	/// <summary>
	/// The count is the Count of the XYZ list returned by GetMeshVertices, cast to uint.
	/// </summary>
	internal unsafe static uint GetMeshVertexCount(ATFPPolygonMesh* self)
	{
		uint result = (uint)GetMeshVertices(self).Count;
		return result;
	}

	/// <summary>
	/// vertexIndex is cast to int and used to index the mesh's XYZ list, and on success the point's
	/// components are written into vertex. When the indexer throws ArgumentOutOfRangeException, for
	/// example for index 5 on a three-vertex mesh, a debug warning is posted and all three
	/// coordinates are set to 1000000000. Vertex is returned in both cases, and any other exception
	/// propagates.
	/// </summary>
	internal unsafe static PolygonVertex* GetMeshVertexAt(ATFPPolygonMesh* self, PolygonVertex* vertex, uint vertexIndex)
	{
		XYZ point;
		PolygonVertex* result;
		double x;
		double y;
		double z;
		int index = (int)(vertexIndex);
		try
		{
			point = GetMeshVertices(self)[index];
			z = point.Z;
			y = point.Y;
			x = point.X;
			SetPolygonVertexPosition(vertex, x, y, z);
			result = vertex;
		}
		catch (ArgumentOutOfRangeException)
		{
			Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPPolygonMesh::VertexAt: Invalid index", "Jordan Sample", "2019-06-11", 238, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\Source\\ATFPPolygonMesh.cpp");
			SetPolygonVertexPosition(vertex, 1000000000, 1000000000, 1000000000);
			result = vertex;
		}
		return result;
	}

	/// <summary>
	/// Copy assignment is handed to AssignPolygonOptional on the optional view; self is returned.
	/// </summary>
	internal unsafe static PolygonOptionalElement* CopyAssignOptionalPolygon(PolygonOptionalElement* self, PolygonOptionalElement* other)
	{
		AssignPolygonOptional((PolygonOptional*)self, (PolygonOptional*)other);
		PolygonOptionalElement* result = self;
		return result;
	}

	/// <summary>
	/// Every mesh reports FaceData without being read.
	/// </summary>
	internal unsafe static IPolygonMesh.PolygonMeshTypeEnum GetMeshType(ATFPPolygonMesh* self)
	{
		IPolygonMesh.PolygonMeshTypeEnum result = IPolygonMesh.PolygonMeshTypeEnum.FaceData;
		return result;
	}

	/// <summary>
	/// Every mesh reports Convex without being read.
	/// </summary>
	internal unsafe static IPolygonMesh.PolygonMeshOrientationEnum GetMeshOrientation(ATFPPolygonMesh* self)
	{
		IPolygonMesh.PolygonMeshOrientationEnum result = IPolygonMesh.PolygonMeshOrientationEnum.Convex;
		return result;
	}

	/// <summary>
	/// Same owning-pointer pattern as ReleasePointPtr: a non-null mesh is destroyed and its 232
	/// bytes are freed; null does nothing.
	/// </summary>
	internal unsafe static void ReleasePolygonMeshPtr(PolygonMeshPtr* self)
	{
		if (*(ATFPPolygonMesh**)self != null)
		{
			MeshDeleter* deleter = AsMeshDeleter((MeshPtrHolder*)self);
			ATFPPolygonMesh* mesh = *(ATFPPolygonMesh**)self;
			ReleaseMeshPointer(deleter, mesh);
		}
	}

	/// <summary>
	/// The polygon sits at offset zero of the optional element, so the element pointer is reused as
	/// the polygon pointer; the caller must know that the optional holds a value.
	/// </summary>
	internal unsafe static ATFPPolygon* AsPolygonPointer(PolygonOptionalElement* self)
	{
		ATFPPolygon* result = IdentityPolygonPointer((ATFPPolygon*)self);
		return result;
	}

	/// <summary>
	/// Empties the optional by walking the layer views down to ResetOptionalStorage; the tag is not
	/// read.
	/// </summary>
	internal unsafe static PolygonOptionalElement* ResetPolygonOptionalElementToNullopt(PolygonOptionalElement* self, nullopt_t tag)
	{
		ResetPolygonOptional((PolygonOptional*)self);
		return self;
	}

	internal unsafe static PolygonOptional* ResetPolygonOptional(PolygonOptional* self)
	{
		ResetPolygonOptionalMove((PolygonOptionalMove*)self);
		return self;
	}

	internal unsafe static PolygonOptionalMove* ResetPolygonOptionalMove(PolygonOptionalMove* self)
	{
		ResetPolygonOptionalCopy((PolygonOptionalCopy*)self);
		return self;
	}

	internal unsafe static PolygonOptionalCopy* ResetPolygonOptionalCopy(PolygonOptionalCopy* self)
	{
		ResetPolygonOptionalDestruct((PolygonOptionalDestruct*)self);
		return self;
	}

	internal unsafe static PolygonOptionalDestruct* ResetPolygonOptionalDestruct(PolygonOptionalDestruct* self)
	{
		ResetPolygonOptionalStorage((PolygonOptionalStorage*)self);
		return self;
	}

	internal unsafe static PolygonOptionalStorage* ResetPolygonOptionalStorage(PolygonOptionalStorage* self)
	{
		ResetOptionalStorage((PolygonOptionalBase*)self);
		return self;
	}

	/// <summary>
	/// Assignment is done at the storage layer, with both sides cast to that view.
	/// </summary>
	internal unsafe static PolygonOptional* AssignPolygonOptional(PolygonOptional* self, PolygonOptional* _That)
	{
		AssignOptionalStorage((PolygonOptionalStorage*)self, (PolygonOptionalStorage*)_That);
		PolygonOptional* result = self;
		return result;
	}

	/// <summary>
	/// The triple's three uints start at its own address.
	/// </summary>
	internal unsafe static uint* AsUintPointer(VertexIndexTriple* self)
	{
		uint* result = (uint*)self;
		return result;
	}

	/// <summary>
	/// Copies three uints from _Value into the triple, so _Value must point to at least three.
	/// </summary>
	internal unsafe static void SetVertexIndexTripleValue(VertexIndexTriple* self, uint* _Value)
	{
		CopyUintArray((uint*)self, 3ul, _Value);
	}

	/// <summary>
	/// Allocates a normal GCHandle for the list, which keeps it reachable for the garbage collector
	/// until the handle is freed, and stores the handle's value in the cell.
	/// </summary>
	internal unsafe static XyzListCell* AllocateMeshListHandle(XyzListCell* self, IList<XYZ> t)
	{
		IntPtr handlePointer = (IntPtr)GCHandle.Alloc(t);
		*(void**)self = handlePointer.ToPointer();
		return self;
	}

	/// <summary>
	/// Turns the 64-bit cell back into a GCHandle and casts its target to Mesh. Call it only while
	/// the handle from AllocateMeshHandle is live, because FreeMeshHandle zeroes the cell.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Mesh GetMeshFromHandle(MeshCell* self)
	{
		Mesh mesh;
		IntPtr handlePointer = new IntPtr(*(long*)self);
		GCHandle handle = (GCHandle)(handlePointer);
		mesh = (Mesh)handle.Target;
		return mesh;
	}

	/// <summary>
	/// Same steps as GetMeshFromHandle.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Mesh GetMeshFromHandleAlt(MeshCell* self)
	{
		Mesh mesh;
		IntPtr handlePointer = new IntPtr(*(long*)self);
		GCHandle handle = (GCHandle)(handlePointer);
		mesh = (Mesh)handle.Target;
		return mesh;
	}

	/// <summary>
	/// Frees the mesh's GCHandle and zeroes the cell, after which the cell can't be read back as a
	/// mesh.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeMeshHandle(MeshCell* self)
	{
		IntPtr handlePointer = new IntPtr(*(long*)self);
		GCHandle handle = (GCHandle)(handlePointer);
		handle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a normal GCHandle so the managed Mesh stays reachable while unmanaged code holds
	/// the cell, and stores the handle's value in the cell.
	/// </summary>
	internal unsafe static MeshCell* AllocateMeshHandle(MeshCell* self, Mesh t)
	{
		IntPtr handlePointer = (IntPtr)GCHandle.Alloc(t);
		*(void**)self = handlePointer.ToPointer();
		return self;
	}

	/// <summary>
	/// Clearing is done entirely by TidyPolygonVector.
	/// </summary>
	internal unsafe static void ReleasePolygonVector(PolygonVector* self)
	{
		TidyPolygonVector(self);
	}

	/// <summary>
	/// Always writes Feet into *lengthUnit and reports the unit as specified, as the point version
	/// does.
	/// </summary>
	internal unsafe static IsValueSpecifiedEnum GetPolygonMeshLengthUnitSpecified(Detail.ResolverRecord* self, UnitTypeEnum* lengthUnit)
	{
		*lengthUnit = UnitTypeEnum.Feet;
		IsValueSpecifiedEnum result = IsValueSpecifiedEnum.IsValueSpecified;
		return result;
	}

	internal unsafe static MeshDeleter* AsMeshDeleter(MeshPtrHolder* self)
	{
		MeshDeleter* result = (MeshDeleter*)self;
		return result;
	}

	/// <summary>
	/// Null-checked delete: a non-null mesh is destroyed and its 232 bytes are freed with flag 1.
	/// </summary>
	internal unsafe static void ReleaseMeshPointer(MeshDeleter* self, ATFPPolygonMesh* _Ptr)
	{
		ATFPPolygonMesh* mesh = _Ptr;
		if (mesh != null)
		{
			FreeMeshBlock(mesh, 1u);
		}
	}

	internal unsafe static PolygonAllocator* GetPolygonVectorAllocator(PolygonVector* self)
	{
		PolygonAllocator* result = AsPolygonAllocator((PolygonAllocatorPair*)self);
		return result;
	}

	/// <summary>
	/// Each optional polygon element is 40 bytes, so freeing 5 elements releases 200 bytes.
	/// </summary>
	internal unsafe static void FreePolygonOptionalArray(PolygonAllocator* self, PolygonOptionalElement* _Ptr, ulong _Count)
	{
		DeallocateBytes(_Ptr, _Count * 40ul);
	}

	internal unsafe static PolygonAllocator* AsPolygonAllocator(PolygonAllocatorPair* self)
	{
		PolygonAllocator* result = (PolygonAllocator*)self;
		return result;
	}

	/// <summary>
	/// Builds an optional that holds the polygon by emplacing it in place down the layer chain.
	/// </summary>
	internal unsafe static PolygonOptionalElement* ConstructOptionalPolygon(PolygonOptionalElement* self, ATFPPolygon* _Right)
	{
		ATFPPolygon* polygon = IdentityPolygonArg(_Right);
		EmplacePolygonOptional((PolygonOptional*)self, InPlaceTag, polygon);
		return self;
	}

	/// <summary>
	/// Leaves the owning mesh pointer empty (null); storage is not read.
	/// </summary>
	internal unsafe static PolygonMeshPtr* ConstructEmptyPolygonMeshPtr(PolygonMeshPtr* self, void* storage)
	{
		_Zero_then_variadic_args_t tag = default;
		ZeroInitMeshPtrHolder((MeshPtrHolder*)self, tag);
		return self;
	}

	internal unsafe static ATFPPolygon* IdentityPolygonPointer(ATFPPolygon* _Val)
	{
		ATFPPolygon* result = _Val;
		return result;
	}

	internal unsafe static uint* DereferenceUint(uint** _It, ulong _Off)
	{
		uint* result = *_It;
		return result;
	}

	/// <summary>
	/// The allocator view needs no setup; InitPolygonVectorValue at the same address then sets the
	/// vector's fields.
	/// </summary>
	internal unsafe static PolygonAllocatorPair* ZeroInitPolygonAllocatorPair(PolygonAllocatorPair* self, _Zero_then_variadic_args_t tag)
	{
		IdentityPolygonAllocator((PolygonAllocator*)self);
		InitPolygonVectorValue((PolygonVectorValue*)self);
		return self;
	}

	/// <summary>
	/// The polygon value is read at offset zero of the storage.
	/// </summary>
	internal unsafe static ATFPPolygon* AsPolygonFromStorage(PolygonOptionalStorage* self)
	{
		ATFPPolygon* result = IdentityPolygonPointerAlt((ATFPPolygon*)self);
		return result;
	}

	internal unsafe static void NoOpPolygonRange(PolygonVector* self, PolygonOptionalElement* first, PolygonOptionalElement* last)
	{
	}

	internal unsafe static PolygonAllocator* IdentityPolygonAllocator(PolygonAllocator* self)
	{
		return self;
	}

	internal unsafe static PolygonOptionalStorage* IdentityPolygonOptionalStorage(PolygonOptionalStorage* _Arg)
	{
		PolygonOptionalStorage* result = _Arg;
		return result;
	}

	internal unsafe static ATFPPolygon* IdentityPolygonArg(ATFPPolygon* _Arg)
	{
		ATFPPolygon* result = _Arg;
		return result;
	}

	/// <summary>
	/// Emplacement walks the move, copy and destruct views down to ConstructFromPolygon.
	/// </summary>
	internal unsafe static PolygonOptional* EmplacePolygonOptional(PolygonOptional* self, in_place_t tag, ATFPPolygon* polygon)
	{
		EmplacePolygonOptionalMove((PolygonOptionalMove*)self, tag, polygon);
		return self;
	}

	internal unsafe static MeshPtrHolder* ZeroInitMeshPtrHolder(MeshPtrHolder* self, _Zero_then_variadic_args_t tag)
	{
		*(ATFPPolygonMesh**)self = null;
		return self;
	}

	/// <summary>
	/// Copies the mesh pointer from source into the holder without releasing any earlier value.
	/// </summary>
	internal unsafe static MeshPtrHolder* ConstructMeshPtrHolder(MeshPtrHolder* self, _Zero_then_variadic_args_t tag, ATFPPolygonMesh** source)
	{
		*(ATFPPolygonMesh**)self = *IdentityMeshPointer(source);
		return self;
	}

	internal unsafe static uint* IdentityUintPointer(uint** _Val)
	{
		uint* result = *_Val;
		return result;
	}

	/// <summary>
	/// Copies one uint iterator into another through the identity helper.
	/// </summary>
	internal unsafe static void AssignUintIterator(uint** _It, uint** _UIt)
	{
		*_It = *IdentityUintPtr(_UIt);
	}

	internal unsafe static void AssignUintIteratorAlt(uint** _It, uint** _UIt)
	{
		*_It = *IdentityUintPtrAlt(_UIt);
	}

	internal unsafe static PolygonOptionalElement* IdentityPolygonOptionalElement(PolygonOptionalElement* _Ptr)
	{
		PolygonOptionalElement* result = _Ptr;
		return result;
	}

	/// <summary>
	/// Destroys the element in place with flag 0; its 40 bytes are left to be freed with the array
	/// storage, for example by FreePolygonOptionalArray.
	/// </summary>
	internal unsafe static void ReleasePolygonVectorElement(PolygonAllocator* allocator, PolygonOptionalElement* _Ptr)
	{
		FreePolygonOptionalBlock(_Ptr, 0u);
	}

	internal unsafe static ATFPPolygon* IdentityPolygonPointerAlt(ATFPPolygon* _Arg)
	{
		ATFPPolygon* result = _Arg;
		return result;
	}

	/// <summary>
	/// Destroys the optional's contents, then deletes the 40-byte element only when bit 0 of flags
	/// is set.
	/// </summary>
	internal unsafe static void* FreePolygonOptionalBlock(PolygonOptionalElement* self, uint flags)
	{
		ReleasePolygonOptionalElement(self);
		if ((flags & 1u) != 0u)
		{
			@delete(self, 40ul);
		}
		return self;
	}

	/// <summary>
	/// Same 1.5-times growth and clamp as ComputeGrowthCapacity. Example: capacity 4 gives 6; with
	/// _Newsize 7 it gives 7.
	/// </summary>
	internal unsafe static ulong ComputePolygonVectorGrowth(PolygonVector* self, ulong _Newsize)
	{
		ulong result;
		ulong oldCapacity = GetPolygonVectorCapacity(self);
		ulong geometric;
		ulong maxSize = GetPolygonVectorMaxSize(self);
		if (oldCapacity > (maxSize - (oldCapacity / 2ul)))
		{
			result = maxSize;
		}
		else
		{
			geometric = (oldCapacity + (oldCapacity / 2ul));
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

	internal unsafe static PolygonAllocator* GetPolygonVectorAllocatorAlt(PolygonVector* self)
	{
		PolygonAllocator* result = AsPolygonAllocatorAlt((PolygonAllocatorPair*)self);
		return result;
	}

	/// <summary>
	/// The largest count whose 40-byte size fits in 64 bits: times 40 it gives
	/// 18446744073709551600, which is 16 below 2^64. It is the same limit that
	/// ComputeOptionalPolygonBytes enforces.
	/// </summary>
	internal unsafe static ulong MaxPolygonAllocatorSize(PolygonAllocator* allocator)
	{
		ulong result = 461168601842738790ul;
		return result;
	}

	internal unsafe static PolygonAllocator* AsPolygonAllocatorAlt(PolygonAllocatorPair* self)
	{
		PolygonAllocator* result = (PolygonAllocator*)self;
		return result;
	}

	internal unsafe static PolygonOptionalMove* EmplacePolygonOptionalMove(PolygonOptionalMove* self, in_place_t tag, ATFPPolygon* polygon)
	{
		EmplacePolygonOptionalCopy((PolygonOptionalCopy*)self, tag, polygon);
		return self;
	}

	internal unsafe static ATFPPolygonMesh** IdentityMeshPointer(ATFPPolygonMesh** _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint** IdentityUintPtr(uint** _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint** IdentityUintPtrAlt(uint** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the count through the pointer and forwards it to AllocateOptionalPolygonsRaw.
	/// </summary>
	internal unsafe static PolygonOptionalElement* AllocateOptionalPolygonsFromCount(PolygonAllocator* _Al, ulong* _Count)
	{
		PolygonOptionalElement* result = AllocateOptionalPolygonsRaw(_Al, *_Count);
		return result;
	}

	internal unsafe static PolygonOptionalElement* DereferenceOptionalPolygonIterator(PolygonOptionalElement** _It)
	{
		PolygonOptionalElement* result = *_It;
		return result;
	}

	/// <summary>
	/// ComputeOptionalPolygonBytes checks the count and sizes the block before the checked
	/// allocator obtains it.
	/// </summary>
	internal unsafe static PolygonOptionalElement* AllocateOptionalPolygonsRaw(PolygonAllocator* self, ulong _Count)
	{
		PolygonOptionalElement* result = (PolygonOptionalElement*)AllocateBytesChecked(ComputeOptionalPolygonBytes(_Count));
		return result;
	}

	internal unsafe static PolygonOptionalCopy* EmplacePolygonOptionalCopy(PolygonOptionalCopy* self, in_place_t tag, ATFPPolygon* polygon)
	{
		EmplacePolygonOptionalDestruct((PolygonOptionalDestruct*)self, tag, polygon);
		return self;
	}

	/// <summary>
	/// Placement-creates 32 bytes at _Obj and copy-constructs the polygon from source, so _Obj must
	/// be raw or already-destroyed storage.
	/// </summary>
	internal unsafe static void AssignPolygonValue(ATFPPolygon* _Obj, ATFPPolygon* source)
	{
		CopyConstructPolygon((ATFPPolygon*)PlacementNewSized(32ul, IdentityPolygonPointer(_Obj)), IdentityPolygonArg(source));
	}

	internal unsafe static PolygonOptionalElement* IdentityAat2(PolygonOptionalElement* _Arg)
	{
		PolygonOptionalElement* result = _Arg;
		return result;
	}

	/// <summary>
	/// Creates an empty optional at _Ptr: the 40 bytes are placement-created and then reset to hold
	/// no value.
	/// </summary>
	internal unsafe static void ResetOptionalPolygonAt(PolygonAllocator* allocator, PolygonOptionalElement* _Ptr)
	{
		ResetPolygonOptionalElement((PolygonOptionalElement*)PlacementNewSized(40ul, _Ptr));
	}

	/// <summary>
	/// Counts above the limit call ThrowBadArrayLength before the multiply, so the product never
	/// exceeds 64 bits. Example: _Count 3 gives 120 bytes.
	/// </summary>
	internal static ulong ComputeOptionalPolygonBytes(ulong _Count)
	{
		ulong result;
		if (_Count > 461168601842738790ul)
		{
			ThrowBadArrayLength();
		}
		result = _Count * 40ul;
		return result;
	}

	internal unsafe static PolygonOptionalElement* ResetPolygonOptionalElement(PolygonOptionalElement* self)
	{
		ResetPolygonOptional((PolygonOptional*)self);
		return self;
	}

	/// <summary>
	/// Final emplace step: the polygon is handed to ConstructFromPolygon on the optional view.
	/// </summary>
	internal unsafe static PolygonOptionalDestruct* EmplacePolygonOptionalDestruct(PolygonOptionalDestruct* self, in_place_t tag, ATFPPolygon* polygon)
	{
		ConstructFromPolygon((PolygonOptional*)self, tag, polygon);
		return self;
	}
}
