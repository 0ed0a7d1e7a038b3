/*
 * Low-level helpers that manage native memory for an export producer. They keep one-pointer owner
 * slots, growable arrays of curve-creator owners (8 bytes each), file child ids (16 bytes each)
 * and referenced-file records (32 bytes each), optional values, and destructor helpers for files,
 * groups, times and adders. An owner slot keeps a raw address in its first 8 bytes. It is filled
 * by a Construct method or zeroed by a Reset method, and the matching Clear method hands a nonzero
 * address to a release helper that destroys and frees it. Array storage is sized with
 * overflow-checked byte counts, built in place one element at a time, destroyed in place with flag
 * 0, and freed as one block using the original count. Optional values and nested records are set
 * up and torn down by chains of casts that forward the same address down to a base routine.
 * GCHandle cells let native memory hold Revit ElementType objects until they are explicitly freed.
 */
using ATF;
using ATFRevitProducer;
using Autodesk.Revit.DB;
using msclr;
using NativeInterop;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

internal partial class Module1
{
    /// <summary>
    /// Fills a curve-creator owner slot from the polyline pointer stored at polyLine. The deleter
    /// argument goes through a converter that only returns self, so nothing from _Val1 is stored.
    /// The address written into the slot is the polyline address plus 40, which points at the part
    /// of the object found at that offset. For example, a polyline at 0x1000 is stored as 0x1028.
    /// Returns self so calls can be chained.
    /// </summary>
    internal static unsafe NativeInterop.CurveCreatorPair* ConstructPolyLineSize(NativeInterop.CurveCreatorPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.PolyLineDeleter* _Val1, ATFRevitProducer.ATFPPolyLine** polyLine)
    {
        PassCurveCreatorDeleterFromPolyLineDeleter((NativeInterop.CurveCreatorDeleter*)(self), PassThroughPolyLineDeleter(_Val1));
        long basePointer;
        long polyLineAddress = *(long*)PassPolyLinePointer(polyLine);
        // A null polyline stays 0 rather than becoming 40. Without this branch, later nonzero
        // checks on the slot would treat an empty owner as a live object.
        if (polyLineAddress != 0)
        {
            basePointer = (long)(polyLineAddress + 40);
        }
        else
        {
            basePointer = 0;
        }

        *(long*)(self) = basePointer;
        return self;
    }

    /// <summary>
    /// Returns the argument unchanged. Both in-place owner constructors pass the source owner
    /// through it before the move.
    /// </summary>
    internal static unsafe NativeInterop.CurveCreatorPtr* PassCurveCreatorOwnerPointer(NativeInterop.CurveCreatorPtr* _Arg)
    {
        NativeInterop.CurveCreatorPtr* result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.PlAllocator* PassCurveAllocatorPointer(NativeInterop.PlAllocator* _Arg)
    {
        NativeInterop.PlAllocator* result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.CurveCreatorPtr** PassCurveCreatorOwnerPointerPointer(NativeInterop.CurveCreatorPtr** _Arg)
    {
        NativeInterop.CurveCreatorPtr** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.CurveCreatorPtr* PassCurveCreatorOwnerPointerCopy(NativeInterop.CurveCreatorPtr* _Ptr)
    {
        NativeInterop.CurveCreatorPtr* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Destroys one 8-byte owner element in place but does not free it. The flag 0 leaves bit 0
    /// clear, so DeallocateBlock runs only ReleaseCurvePointer. The allocator argument is not read,
    /// because the element's memory belongs to the surrounding array and is returned with it.
    /// </summary>
    internal static unsafe void DestroyCurveCreatorOwnerAt(NativeInterop.PlAllocator* allocator, NativeInterop.CurveCreatorPtr* _Ptr)
    {
        DeallocateBlock(_Ptr, 0);
        return;
    }

    /// <summary>
    /// Swaps a new polyline pointer into the slot at _Val and returns the previous one. _New_val is
    /// read as the location of a stored pointer, not as the pointer itself. Example: the slot holds
    /// A and *_New_val holds B; afterwards the slot holds B and A is returned, so the caller now
    /// holds the only reference to A.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPPolyLine* ExchangePolyLinePointer(ATFRevitProducer.ATFPPolyLine** _Val, void** _New_val)
    {
        ATFRevitProducer.ATFPPolyLine* result;
        ATFRevitProducer.ATFPPolyLine* previous = (ATFRevitProducer.ATFPPolyLine*)*(long*)_Val;
        *(long*)(_Val) = *(long*)_New_val;
        result = previous;
        return result;
    }

    /// <summary>
    /// Destructor helper for an 8-byte owner. ReleaseCurvePointer always runs first, then bit 0 of
    /// flags decides whether the 8 bytes at self are freed as well. Pass flag 1 for a single
    /// heap-allocated owner and flag 0 for an element inside an array. Self is returned either way,
    /// so with bit 0 set the returned address is no longer owned memory.
    /// </summary>
    internal static unsafe void* DeallocateBlock(NativeInterop.CurveCreatorPtr* self, uint flags)
    {
        ReleaseCurvePointer(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)8));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Takes a range of owner elements and does nothing with it, so calls through it leave both the
    /// vector and the range untouched.
    /// </summary>
    internal static unsafe void NoOpCurveCreatorOwnerRange(NativeInterop.CurveCreatorVector* self, NativeInterop.CurveCreatorPtr* first, NativeInterop.CurveCreatorPtr* last)
    {
        return;
    }

    /// <summary>
    /// Picks the new capacity when the curve-creator owner array must hold _Newsize elements.
    /// Normal growth adds half the current capacity, but the result is never below the requested
    /// size. Examples: capacity 10 with request 11 gives 15; capacity 10 with request 20 gives 20;
    /// capacity 0 with request 1 gives 1, because 0 + 0 is too small.
    /// </summary>
    internal static unsafe ulong ComputeGrowCapacity(NativeInterop.CurveCreatorVector* self, ulong _Newsize)
    {
        ulong result;
        ulong oldCapacity = GetCurveCreatorVectorCapacity(self);
        ulong geometric;
        ulong maxSize = GetCurveCreatorVectorMaxSize(self);
        // Overflow cap: if the old capacity plus half of it would pass maxSize, the result is
        // maxSize. The test subtracts first (maxSize - old/2), so the comparison itself cannot
        // wrap around.
        if (oldCapacity > (ulong)(maxSize - oldCapacity / 2))
        {
            result = maxSize;
        }
        else
        {
            geometric = (ulong)(oldCapacity + oldCapacity / 2);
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

    /// <summary>
    /// Returns the vector's own address retyped as its allocator, cast through the pair type. The
    /// allocator view therefore starts at the beginning of the vector's memory.
    /// </summary>
    internal static unsafe NativeInterop.PlAllocator* ToCurveAllocatorPointer(NativeInterop.CurveCreatorVector* self)
    {
        NativeInterop.PlAllocator* result = CastToCurveAllocator((NativeInterop.PlAllocatorPair*)(self));
        return result;
    }

    /// <summary>
    /// Largest element count for the 8-byte owner array, whatever the allocator.
    /// 2305843009213693951 is ulong.MaxValue divided by 8 and rounded down, so this count times 8
    /// still fits in a ulong.
    /// </summary>
    internal static unsafe ulong GetMaxElementCount(NativeInterop.PlAllocator* allocator)
    {
        ulong result = unchecked(2305843009213693951);
        return (ulong)(result);
    }

    internal static unsafe NativeInterop.PlAllocator* CastToCurveAllocator(NativeInterop.PlAllocatorPair* self)
    {
        NativeInterop.PlAllocator* result = (NativeInterop.PlAllocator*)(self);
        return result;
    }

    /// <summary>
    /// Both deleter conversions return self and ignore the other argument. Nothing is copied; the
    /// call only retypes self.
    /// </summary>
    internal static unsafe NativeInterop.CurveCreatorDeleter* PassCurveCreatorDeleterPointer(NativeInterop.CurveCreatorDeleter* self, NativeInterop.NodeBuffer* other)
    {
        return self;
    }

    internal static unsafe NativeInterop.CurveCreatorDeleter* PassCurveCreatorDeleterFromPolyLineDeleter(NativeInterop.CurveCreatorDeleter* self, NativeInterop.PolyLineDeleter* other)
    {
        return self;
    }

    /// <summary>
    /// Returns the argument unchanged; it forwards a curve pointer location without reading it.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPCurveSCO** PassCurveScoPointer(ATFRevitProducer.ATFPCurveSCO** _Arg)
    {
        ATFRevitProducer.ATFPCurveSCO** result = _Arg;
        return result;
    }

    internal static unsafe ATFRevitProducer.ATFPPolyLine** PassPolyLinePointer(ATFRevitProducer.ATFPPolyLine** _Arg)
    {
        ATFRevitProducer.ATFPPolyLine** result = _Arg;
        return result;
    }

    /// <summary>
    /// Move-constructs an owner at _Obj from source. PlacementNewSized receives the 8-byte element
    /// size and the target address, and MoveConstructCurveCreatorOwner builds the new owner at the
    /// pointer it returns. The target must already be allocated.
    /// </summary>
    internal static unsafe void ConstructCurveCreatorOwnerInPlace(NativeInterop.CurveCreatorPtr* _Obj, NativeInterop.CurveCreatorPtr* source)
    {
        MoveConstructCurveCreatorOwner((NativeInterop.CurveCreatorPtr*)(PlacementNewSized(unchecked((ulong)8), (void*)(PassCurveCreatorOwnerValue((NativeInterop.CurveCreatorPtr*)(_Obj))))), PassCurveCreatorOwnerPointer(source));
        return;
    }

    /// <summary>
    /// Reads the requested count through a long pointer, reinterprets it as unsigned, and allocates
    /// room for that many 8-byte owners.
    /// </summary>
    internal static unsafe NativeInterop.CurveCreatorPtr* AllocateCurveCreatorOwnerArray(NativeInterop.PlAllocator* _Al, ulong* _Count)
    {
        NativeInterop.CurveCreatorPtr* result = AllocateCurveCreatorOwnerStorage(_Al, unchecked((ulong)*(long*)(_Count)));
        return result;
    }

    /// <summary>
    /// Performs the same in-place move as ConstructCurveCreatorOwnerInPlace. The allocator argument
    /// is accepted but not used, and the target is passed straight to PlacementNewSized.
    /// </summary>
    internal static unsafe void ConstructCurveCreatorOwnerAt(NativeInterop.PlAllocator* allocator, NativeInterop.CurveCreatorPtr* _Ptr, NativeInterop.CurveCreatorPtr* source)
    {
        MoveConstructCurveCreatorOwner((NativeInterop.CurveCreatorPtr*)(PlacementNewSized(unchecked((ulong)8), (void*)(_Ptr))), PassCurveCreatorOwnerPointer(source));
        return;
    }

    /// <summary>
    /// Reads the 8-byte address stored at _It, so this iterator is one raw element pointer.
    /// </summary>
    internal static unsafe NativeInterop.CurveCreatorPtr* DereferenceCurveCreatorOwnerIterator(NativeInterop.CurveCreatorPtr** _It)
    {
        NativeInterop.CurveCreatorPtr* result = (NativeInterop.CurveCreatorPtr*)*(long*)(_It);
        return result;
    }

    /// <summary>
    /// Gets the byte count from ComputeEightByteArrayByteSize and the memory from
    /// AllocateBytesChecked. The allocator argument is never consulted.
    /// </summary>
    internal static unsafe NativeInterop.CurveCreatorPtr* AllocateCurveCreatorOwnerStorage(NativeInterop.PlAllocator* self, ulong _Count)
    {
        NativeInterop.CurveCreatorPtr* result = (NativeInterop.CurveCreatorPtr*)(AllocateBytesChecked(ComputeEightByteArrayByteSize(_Count)));
        return result;
    }

    internal static unsafe NativeInterop.CurveCreatorPtr* PassCurveCreatorOwnerValue(NativeInterop.CurveCreatorPtr* _Val)
    {
        NativeInterop.CurveCreatorPtr* result = _Val;
        return result;
    }

    /// <summary>
    /// Returns the owner block's address retyped as its deleter, cast through the pointer-pair
    /// type.
    /// </summary>
    internal static unsafe NativeInterop.CurveCreatorDeleter* ToCurveCreatorDeleterPointer(NativeInterop.CurveCreatorPtr* self)
    {
        NativeInterop.CurveCreatorDeleter* result = (NativeInterop.CurveCreatorDeleter*)CastToCurveDeleter((NativeInterop.CurvePointerPair*)(self));
        return result;
    }

    internal static unsafe NativeInterop.CurveCreatorDeleter* PassCurveCreatorDeleterValue(NativeInterop.CurveCreatorDeleter* _Arg)
    {
        NativeInterop.CurveCreatorDeleter* result = _Arg;
        return result;
    }

    /// <summary>
    /// Builds a curve-creator owner slot by copying the raw creator address stored at creator into
    /// the first 8 bytes of self. Unlike ConstructPolyLineSize, no offset is added. The deleter
    /// value is passed through but not stored.
    /// </summary>
    internal static unsafe NativeInterop.CurveCreatorPair* ConstructFromCurveCreator(NativeInterop.CurveCreatorPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.CurveCreatorDeleter* _Val1, ATFRevitProducer.ATFPICurveCreator** creator)
    {
        PassCurveCreatorDeleterValue(_Val1);
        *(long*)(self) = *(long*)(PassCurveCreatorPointer(creator));
        return self;
    }

    /// <summary>
    /// Works like ExchangePolyLinePointer, but for curve-creator pointers. The slot receives the
    /// value stored at _New_val, and its previous value is returned to the caller.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPICurveCreator* ExchangeCurveCreatorPointer(ATFRevitProducer.ATFPICurveCreator** _Val, void** _New_val)
    {
        ATFRevitProducer.ATFPICurveCreator* result;
        ATFRevitProducer.ATFPICurveCreator* previous = (ATFRevitProducer.ATFPICurveCreator*)*(long*)(_Val);
        *(long*)(_Val) = *(long*)(_New_val);
        result = previous;
        return result;
    }

    internal static unsafe ATFRevitProducer.ATFPICurveCreator** PassCurveCreatorPointer(ATFRevitProducer.ATFPICurveCreator** _Arg)
    {
        ATFRevitProducer.ATFPICurveCreator** result = _Arg;
        return result;
    }

    /// <summary>
    /// Both container-base hooks accept their arguments and return at once, with no effect on
    /// either object.
    /// </summary>
    internal static unsafe void NoOpContainerBase(NativeInterop._Container_base0* self, NativeInterop._Container_base0* other)
    {
        return;
    }

    internal static unsafe void NoOpContainerAllocator(NativeInterop._Container_base0* self, NativeInterop._Fake_allocator* allocator)
    {
        return;
    }

    /// <summary>
    /// Destructor helper for a 16-byte file child adder. DestroyFileChildAdder always runs, and bit
    /// 0 of flags also frees the 16 bytes. ReleaseFileChildHandle calls this with flag 1.
    /// </summary>
    internal static unsafe void* DeallocateFileChildAdder(Detail.ATFPFileChildAdder* self, uint flags)
    {
        DestroyFileChildAdder(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)16));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Tears down a file child adder by running the child-adder destruction on the same address.
    /// The cast assumes the child-adder part starts at offset 0.
    /// </summary>
    internal static unsafe void DestroyFileChildAdder(Detail.ATFPFileChildAdder* self)
    {
        DestroyChildAdder((ATFRevitProducer.ATFPChildAdder*)(self));
        return;
    }

    /// <summary>
    /// Appends childId to the vector through EmplaceFileChildId and returns what that call returns,
    /// the address of the new element.
    /// </summary>
    internal static unsafe ATF.FileChildId* AppendFileChildId(NativeInterop.FileChildIdVector* self, ATF.FileChildId* childId)
    {
        ATF.FileChildId* result;
        ATF.FileChildId* appended = EmplaceFileChildId(self, PassFileChildIdPointer(childId));
        result = appended;
        return result;
    }

    /// <summary>
    /// The referenced file's UTF-8 name is taken to start at offset 0 of the 32-byte record, so the
    /// record's address is returned retyped.
    /// </summary>
    internal static unsafe ATF.UTF8String* ToReferencedFileName(ATFRevitProducer.ATFPFile.ReferencedFileData* self)
    {
        ATF.UTF8String* result = (ATF.UTF8String*)(self);
        return result;
    }

    /// <summary>
    /// Destroys an optional common-data block by passing the same address through six layer views,
    /// each one cast and forwarded unchanged. The real work happens in
    /// DestroyOptionalCommonDataBase at the end of the chain.
    /// </summary>
    internal static unsafe void DestroyOptionalCommonData(NativeInterop.FileOptionalLayer1* self)
    {
        DestroyOptionalCommonDataLayer2((NativeInterop.FileOptionalLayer2*)(self));
        return;
    }

    /// <summary>
    /// Next step of the common-data destruction chain; forwards the same address one layer down.
    /// </summary>
    internal static unsafe void DestroyOptionalCommonDataLayer2(NativeInterop.FileOptionalLayer2* self)
    {
        DestroyOptionalCommonDataLayer3((NativeInterop.FileOptionalLayer3*)(self));
        return;
    }

    internal static unsafe void DestroyOptionalCommonDataLayer3(NativeInterop.FileOptionalLayer3* self)
    {
        DestroyOptionalCommonDataLayer4((NativeInterop.FileOptionalLayer4*)(self));
        return;
    }

    internal static unsafe void DestroyOptionalCommonDataLayer4(NativeInterop.FileOptionalLayer4* self)
    {
        DestroyOptionalCommonDataLayer5((NativeInterop.FileOptionalLayer5*)(self));
        return;
    }

    internal static unsafe void DestroyOptionalCommonDataLayer5(NativeInterop.FileOptionalLayer5* self)
    {
        DestroyOptionalCommonDataLayer6((NativeInterop.FileOptionalLayer6*)(self));
        return;
    }

    /// <summary>
    /// Last layer of the common-data chain; hands the address to the base destroy routine.
    /// </summary>
    internal static unsafe void DestroyOptionalCommonDataLayer6(NativeInterop.FileOptionalLayer6* self)
    {
        DestroyOptionalCommonDataBase((NativeInterop.FileOptionalBase*)(self));
        return;
    }

    /// <summary>
    /// Destructor helper for a 264-byte file. DestroyFileContents always runs, and bit 0 of flags
    /// also frees the 264 bytes. ReleaseFileHandle passes 1 so that both steps happen.
    /// </summary>
    internal static unsafe void* DeallocateFile(ATFRevitProducer.ATFPFile* self, uint flags)
    {
        DestroyFileContents(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)264));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Destroys an optional time by casting the same address through six layers down to
    /// DestroyOptionalTimeBase. No layer reads or changes the memory on the way.
    /// </summary>
    internal static unsafe void DestroyOptionalTime(NativeInterop.TimeOptionalLayer1* self)
    {
        DestroyOptionalTimeLayer2((NativeInterop.TimeOptionalLayer2*)(self));
        return;
    }

    internal static unsafe void DestroyOptionalTimeLayer2(NativeInterop.TimeOptionalLayer2* self)
    {
        DestroyOptionalTimeLayer3((NativeInterop.TimeOptionalLayer3*)(self));
        return;
    }

    internal static unsafe void DestroyOptionalTimeLayer3(NativeInterop.TimeOptionalLayer3* self)
    {
        DestroyOptionalTimeLayer4((NativeInterop.TimeOptionalLayer4*)(self));
        return;
    }

    internal static unsafe void DestroyOptionalTimeLayer4(NativeInterop.TimeOptionalLayer4* self)
    {
        DestroyOptionalTimeLayer5((NativeInterop.TimeOptionalLayer5*)(self));
        return;
    }

    internal static unsafe void DestroyOptionalTimeLayer5(NativeInterop.TimeOptionalLayer5* self)
    {
        DestroyOptionalTimeLayer6((NativeInterop.TimeOptionalLayer6*)(self));
        return;
    }

    /// <summary>
    /// Last layer of the time chain; reaches the base that holds the time value.
    /// </summary>
    internal static unsafe void DestroyOptionalTimeLayer6(NativeInterop.TimeOptionalLayer6* self)
    {
        DestroyOptionalTimeBase((NativeInterop.TimeOptionalBase*)(self));
        return;
    }

    /// <summary>
    /// Returns a null pointer for every file; self is not read.
    /// </summary>
    internal static unsafe ATF.FileProperties* GetFileProperties(ATFRevitProducer.ATFPFile* self)
    {
        ATF.FileProperties* result = (ATF.FileProperties*)(0);
        return result;
    }

    /// <summary>
    /// Adds a referenced file at the end of the vector, built from a UTF-8 and a UTF-16 name. Both
    /// names are forwarded by pointer to EmplaceReferencedFileBack. Returns the 32-byte record that
    /// call produces.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPFile.ReferencedFileData* AddReferencedFile(NativeInterop.ReferencedFileVector* self, ATF.UTF8String* utf8Text, ATF.UTF16String* utf16Text)
    {
        ATFRevitProducer.ATFPFile.ReferencedFileData* result;
        ATFRevitProducer.ATFPFile.ReferencedFileData* added;
        ATF.UTF8String* forwardedUtf8;
        ATF.UTF16String* forwardedUtf16 = PassUtf16PointerAlias(utf16Text);
        forwardedUtf8 = PassUtf8Pointer(utf8Text);
        added = EmplaceReferencedFileBack(self, forwardedUtf8, (ATF.UTF16String*)(forwardedUtf16));
        result = added;
        return result;
    }

    /// <summary>
    /// Releases the file owned by the slot when the slot holds a nonzero address; an empty slot is
    /// left alone. The stored address is not set to 0 here, so a reused slot needs ResetFileBlock
    /// or ConstructFileFromPointer before the next clear.
    /// </summary>
    internal static unsafe void ClearFileBlock(NativeInterop.FilePtr* self)
    {
        if (*(long*)(self) != 0)
        {
            NativeInterop.FileDeleter* deleter = ToFileDeleterPointer((NativeInterop.FilePointerPair*)(self));
            long fileAddress = *(long*)(self);
            ReleaseFileHandle((NativeInterop.FileDeleter*)(deleter), (ATFRevitProducer.ATFPFile*)(fileAddress));
        }

        return;
    }

    /// <summary>
    /// Releases the file child adder owned by the slot when its address is nonzero, through the
    /// slot's deleter view. A zero slot is skipped, and the address is not cleared afterward.
    /// </summary>
    internal static unsafe void ClearFileChildBlock(NativeInterop.FileChildAdderPtr* self)
    {
        if (*(long*)(self) != 0)
        {
            NativeInterop.FileChildDeleter* deleter = ToFileChildDeleterPointer((NativeInterop.FileChildPointerPair*)(self));
            long adderAddress = *(long*)(self);
            ReleaseFileChildHandle((NativeInterop.FileChildDeleter*)(deleter), (Detail.ATFPFileChildAdder*)(adderAddress));
        }

        return;
    }

    /// <summary>
    /// Both reset overloads call ResetOptionalBlock, which builds an empty unit-type optional at
    /// self. The nullopt tag only selects this overload and is never read.
    /// </summary>
    internal static unsafe NativeInterop.UnitOptional* ResetOptionalToNull(NativeInterop.UnitOptional* self, NativeInterop.nullopt_t tag)
    {
        ResetOptionalBlock((NativeInterop.UnitOptionalLayer*)(self));
        return self;
    }

    /// <summary>
    /// Builds the empty state through the base view at the same address, then returns self.
    /// </summary>
    internal static unsafe NativeInterop.UnitOptionalLayer* ResetOptionalBlock(NativeInterop.UnitOptionalLayer* self)
    {
        ConstructEmptyOptionalUnitType((NativeInterop.UnitOptionalBase*)(self));
        return self;
    }

    internal static unsafe NativeInterop.UnitOptional* ResetOptional(NativeInterop.UnitOptional* self)
    {
        ResetOptionalBlock((NativeInterop.UnitOptionalLayer*)(self));
        return self;
    }

    /// <summary>
    /// Initializes an empty optional time by passing the same address through six layer casts down
    /// to ConstructEmptyOptionalTime. Each layer returns self, so the result equals the argument.
    /// </summary>
    internal static unsafe NativeInterop.TimeOptionalLayer1* InitEmptyOptionalTime(NativeInterop.TimeOptionalLayer1* self)
    {
        InitOptionalTimeLayer2((NativeInterop.TimeOptionalLayer2*)(self));
        return self;
    }

    internal static unsafe NativeInterop.TimeOptionalLayer2* InitOptionalTimeLayer2(NativeInterop.TimeOptionalLayer2* self)
    {
        InitOptionalTimeLayer3((NativeInterop.TimeOptionalLayer3*)(self));
        return self;
    }

    internal static unsafe NativeInterop.TimeOptionalLayer3* InitOptionalTimeLayer3(NativeInterop.TimeOptionalLayer3* self)
    {
        InitOptionalTimeLayer4((NativeInterop.TimeOptionalLayer4*)(self));
        return self;
    }

    internal static unsafe NativeInterop.TimeOptionalLayer4* InitOptionalTimeLayer4(NativeInterop.TimeOptionalLayer4* self)
    {
        InitOptionalTimeLayer5((NativeInterop.TimeOptionalLayer5*)(self));
        return self;
    }

    internal static unsafe NativeInterop.TimeOptionalLayer5* InitOptionalTimeLayer5(NativeInterop.TimeOptionalLayer5* self)
    {
        InitOptionalTimeLayer6((NativeInterop.TimeOptionalLayer6*)(self));
        return self;
    }

    internal static unsafe NativeInterop.TimeOptionalLayer6* InitOptionalTimeLayer6(NativeInterop.TimeOptionalLayer6* self)
    {
        ConstructEmptyOptionalTime((NativeInterop.TimeOptionalBase*)(self));
        return self;
    }

    /// <summary>
    /// Returns record _Pos with no bounds check. The first 8 bytes of the vector hold its data
    /// pointer, and each record is 32 bytes. Example: data at address 1000 with _Pos 3 gives 1000 +
    /// 96 = 1096. Callers must pass a _Pos below the number of live records.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPFile.ReferencedFileData* GetReferencedFileAt(NativeInterop.ReferencedFileVector* self, ulong _Pos)
    {
        ATFRevitProducer.ATFPFile.ReferencedFileData* result;
        NativeInterop.ReferencedFileVectorValue* vectorValue = (NativeInterop.ReferencedFileVectorValue*)(self);
        result = (ATFRevitProducer.ATFPFile.ReferencedFileData*)(*(long*)(vectorValue) + (long)(_Pos * unchecked((ulong)32)));
        return result;
    }

    /// <summary>
    /// Delegates the whole clear to ClearReferencedFileStorage.
    /// </summary>
    internal static unsafe void ClearReferencedFiles(NativeInterop.ReferencedFileVector* self)
    {
        ClearReferencedFileStorage(self);
        return;
    }

    /// <summary>
    /// Releases the child adder owned by the slot when its address is nonzero. The address stays in
    /// the slot after release.
    /// </summary>
    internal static unsafe void ClearChildAdderBlock(NativeInterop.ChildAdderPtr* self)
    {
        if (*(long*)(self) != 0)
        {
            NativeInterop.ChildAdderDeleter* deleter = ToChildAdderDeleterPointer((NativeInterop.ChildAdderPointerPair*)(self));
            long adderAddress = *(long*)(self);
            ReleaseChildAdderHandle((NativeInterop.ChildAdderDeleter*)(deleter), (ATFRevitProducer.ATFPChildAdder*)(adderAddress));
        }

        return;
    }

    /// <summary>
    /// Destructor helper for 128-byte object common data. DestroyObjectCommonData always runs, and
    /// bit 0 of flags also frees the 128 bytes.
    /// </summary>
    internal static unsafe void* DeallocateObjectCommonData(ATFRevitProducer.ATFPObjectCommonData* self, uint flags)
    {
        DestroyObjectCommonData(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)128));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Destructor helper for an 8-byte ATF.Time. ReleaseTime always runs, and bit 0 of flags also
    /// frees the 8 bytes.
    /// </summary>
    internal static unsafe void* DeallocateTime(ATF.Time* self, uint flags)
    {
        ReleaseTime(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)8));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Destroys a state record by viewing it as an item record and then as a schema record at the
    /// same address. DestroySchemaRecord does the teardown.
    /// </summary>
    internal static unsafe void DestroySchemaRecordLayer1(Detail.StateRecord* self)
    {
        DestroySchemaRecordLayer2((Detail.ItemRecord*)(self));
        return;
    }

    internal static unsafe void DestroySchemaRecordLayer2(Detail.ItemRecord* self)
    {
        DestroySchemaRecord((Detail.SchemaRecord*)(self));
        return;
    }

    /// <summary>
    /// Returns the file slot's address retyped as its deleter.
    /// </summary>
    internal static unsafe NativeInterop.FileDeleter* ToFileDeleterPointer(NativeInterop.FilePointerPair* self)
    {
        NativeInterop.FileDeleter* result = (NativeInterop.FileDeleter*)(self);
        return result;
    }

    /// <summary>
    /// When _Ptr is non-null, calls DeallocateFile with flag 1, so the file's contents are
    /// destroyed and its 264 bytes freed. A null pointer is ignored. The deleter argument is not
    /// read.
    /// </summary>
    internal static unsafe void ReleaseFileHandle(NativeInterop.FileDeleter* self, ATFRevitProducer.ATFPFile* _Ptr)
    {
        ATFRevitProducer.ATFPFile* file = _Ptr;
        void* released;
        if (file != null)
        {
            released = DeallocateFile(file, (uint)1);
        }
        else
        {
            released = null;
        }

        return;
    }

    internal static unsafe NativeInterop.FileChildDeleter* ToFileChildDeleterPointer(NativeInterop.FileChildPointerPair* self)
    {
        NativeInterop.FileChildDeleter* result = (NativeInterop.FileChildDeleter*)(self);
        return result;
    }

    /// <summary>
    /// When _Ptr is non-null, calls DeallocateFileChildAdder with flag 1, which destroys the adder
    /// and frees its 16 bytes. A null pointer is ignored, and the deleter is not read.
    /// </summary>
    internal static unsafe void ReleaseFileChildHandle(NativeInterop.FileChildDeleter* self, Detail.ATFPFileChildAdder* _Ptr)
    {
        Detail.ATFPFileChildAdder* adder = _Ptr;
        void* released;
        if (adder != null)
        {
            released = DeallocateFileChildAdder(adder, (uint)1);
        }
        else
        {
            released = null;
        }

        return;
    }

    /// <summary>
    /// Returns the vector's address retyped as its allocator, cast through the allocator-pair type.
    /// </summary>
    internal static unsafe NativeInterop.ReferencedFileAllocator* GetReferencedFileVector(NativeInterop.ReferencedFileVector* self)
    {
        NativeInterop.ReferencedFileAllocator* result = ToReferencedFileAllocatorPointer((NativeInterop.ReferencedFileAllocatorPair*)(self));
        return result;
    }

    /// <summary>
    /// Delegates the whole clear to ClearFileChildStorage.
    /// </summary>
    internal static unsafe void ClearFileChildIds(NativeInterop.FileChildIdVector* self)
    {
        ClearFileChildStorage(self);
        return;
    }

    internal static unsafe NativeInterop.ChildAdderDeleter* ToChildAdderDeleterPointer(NativeInterop.ChildAdderPointerPair* self)
    {
        NativeInterop.ChildAdderDeleter* result = (NativeInterop.ChildAdderDeleter*)(self);
        return result;
    }

    /// <summary>
    /// Reads the raw child adder address stored in the slot without changing ownership.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPChildAdder* GetChildAdderPointer(NativeInterop.ChildAdderPtr* self)
    {
        ATFRevitProducer.ATFPChildAdder* result = (ATFRevitProducer.ATFPChildAdder*)*(long*)(self);
        return result;
    }

    internal static unsafe NativeInterop.ReferencedFileAllocator* ToReferencedFileAllocatorPointer(NativeInterop.ReferencedFileAllocatorPair* self)
    {
        NativeInterop.ReferencedFileAllocator* result = (NativeInterop.ReferencedFileAllocator*)(self);
        return result;
    }

    internal static unsafe NativeInterop.ReferencedFileAllocator* GetReferencedFileStorage(NativeInterop.ReferencedFileVector* self)
    {
        NativeInterop.ReferencedFileAllocator* result = CastToReferencedFileAllocator((NativeInterop.ReferencedFileAllocatorPair*)(self));
        return result;
    }

    /// <summary>
    /// 576460752303423487 is ulong.MaxValue divided by 32 and rounded down. It is the largest count
    /// whose 32-byte byte size still fits in a ulong.
    /// </summary>
    internal static unsafe ulong GetMaxReferencedFileCount(NativeInterop.ReferencedFileAllocator* allocator)
    {
        ulong result = unchecked(576460752303423487);
        return (ulong)(result);
    }

    /// <summary>
    /// Frees _Count records of 32 bytes each as one block. FreeBytes receives the byte size, so
    /// _Count must equal the count the block was allocated with. Example: 5 records free 160 bytes.
    /// The allocator argument is not read.
    /// </summary>
    internal static unsafe void DeallocateReferencedFiles(NativeInterop.ReferencedFileAllocator* self, ATFRevitProducer.ATFPFile.ReferencedFileData* _Ptr, ulong _Count)
    {
        FreeBytes((void*)(_Ptr), (ulong)(_Count * unchecked((ulong)32)));
        return;
    }

    internal static unsafe NativeInterop.ReferencedFileAllocator* CastToReferencedFileAllocator(NativeInterop.ReferencedFileAllocatorPair* self)
    {
        NativeInterop.ReferencedFileAllocator* result = (NativeInterop.ReferencedFileAllocator*)(self);
        return result;
    }

    internal static unsafe NativeInterop.FileChildAllocator* GetFileChildStorage(NativeInterop.FileChildIdVector* self)
    {
        NativeInterop.FileChildAllocator* result = ToFileChildAllocatorPointer((NativeInterop.FileChildAllocatorPair*)(self));
        return result;
    }

    /// <summary>
    /// Frees _Count child ids of 16 bytes each as one block, using the count the block was
    /// allocated with. Example: 4 ids free 64 bytes.
    /// </summary>
    internal static unsafe void DeallocateFileChildIds(NativeInterop.FileChildAllocator* self, ATF.FileChildId* _Ptr, ulong _Count)
    {
        FreeBytes((void*)(_Ptr), (ulong)(_Count * unchecked((ulong)16)));
        return;
    }

    internal static unsafe NativeInterop.FileChildAllocator* ToFileChildAllocatorPointer(NativeInterop.FileChildAllocatorPair* self)
    {
        NativeInterop.FileChildAllocator* result = (NativeInterop.FileChildAllocator*)(self);
        return result;
    }

    /// <summary>
    /// Returns the argument unchanged; AppendFileChildId forwards the id through it.
    /// </summary>
    internal static unsafe ATF.FileChildId* PassFileChildIdPointer(ATF.FileChildId* _Arg)
    {
        ATF.FileChildId* result = _Arg;
        return result;
    }

    /// <summary>
    /// Stores a unit type into the optional. It reads the enum through the pointer and emplaces it
    /// with UnitInPlaceTag down the layer chain, then returns self.
    /// </summary>
    internal static unsafe NativeInterop.UnitOptional* AssignUnitType(NativeInterop.UnitOptional* self, ATF.UnitTypeEnum* _Right)
    {
        ATF.UnitTypeEnum* unitType = PassUnitTypePointer(_Right);
        EmplaceUnitType((NativeInterop.UnitOptionalLayer*)(self), (NativeInterop.in_place_t)(UnitInPlaceTag), (ATF.UnitTypeEnum*)(unitType));
        return self;
    }

    /// <summary>
    /// Writes 0 into the 8-byte child-adder slot, so a later ClearChildAdderBlock sees 0 and
    /// releases nothing. The second argument is not read.
    /// </summary>
    internal static unsafe NativeInterop.ChildAdderPtr* ResetChildAdder(NativeInterop.ChildAdderPtr* self, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag;
        ZeroChildAdderBlock((NativeInterop.ChildAdderPointerPair*)(self), tag);
        return self;
    }

    /// <summary>
    /// Writes 0 into the 8-byte file slot, so a later ClearFileBlock sees 0 and frees nothing. The
    /// second argument is not read.
    /// </summary>
    internal static unsafe NativeInterop.FilePtr* ResetFileBlock(NativeInterop.FilePtr* self, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag;
        ZeroFileBlock((NativeInterop.FilePointerPair*)(self), tag);
        return self;
    }

    internal static unsafe ATF.UTF16String* PassUtf16Pointer(ATF.UTF16String* _Arg)
    {
        ATF.UTF16String* result = _Arg;
        return result;
    }

    /// <summary>
    /// Sets the variant to a UTF-8 name by emplacing it through the name-optional layers, using
    /// NameInPlaceTag.
    /// </summary>
    internal static unsafe NativeInterop.ChangeKeyVariant* AssignUtf8String(NativeInterop.ChangeKeyVariant* self, ATF.UTF8String* _Obj)
    {
        EmplaceUtf8Name((NativeInterop.NameOptionalLayer1*)(self), (NativeInterop.InPlaceNameTag)(NameInPlaceTag), (ATF.UTF8String*)(_Obj));
        return self;
    }

    internal static unsafe NativeInterop.FileOptionalLayer1* PassOptionalCommonDataPointer(NativeInterop.FileOptionalLayer1* _Arg)
    {
        NativeInterop.FileOptionalLayer1* result = _Arg;
        return result;
    }

    /// <summary>
    /// First empties the optional time with ResetOptionalTime, then emplaces a value built from
    /// time and returns its address. Because the reset runs first, EmplaceTime always starts from
    /// an emptied optional at the same address.
    /// </summary>
    internal static unsafe ATF.Time* ConstructTimeFromBlock(NativeInterop.TimeOptionalLayer1* self, ATF.Time* time)
    {
        ResetOptionalTime((NativeInterop.TimeOptionalBase*)(self));
        ATF.Time* result = EmplaceTime((NativeInterop.TimeOptionalLayer6*)(self), PassTimePointer(time));
        return result;
    }

    internal static unsafe ATF.UTF8String* PassUtf8Pointer(ATF.UTF8String* _Arg)
    {
        ATF.UTF8String* result = _Arg;
        return result;
    }

    internal static unsafe ATF.UTF16String* PassUtf16PointerAlias(ATF.UTF16String* _Arg)
    {
        ATF.UTF16String* result = _Arg;
        return result;
    }

    /// <summary>
    /// Resets referenced-file storage. The allocator step only returns self, and
    /// InitializeReferencedFileVector then initializes the vector value at the same address.
    /// </summary>
    internal static unsafe NativeInterop.ReferencedFileAllocatorPair* ResetReferencedFileStorage(NativeInterop.ReferencedFileAllocatorPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassReferencedFileAllocatorPointer((NativeInterop.ReferencedFileAllocator*)(self));
        InitializeReferencedFileVector((NativeInterop.ReferencedFileVectorValue*)(self));
        return self;
    }

    internal static unsafe NativeInterop.FileChildDeleter* GetFileChildHandle(NativeInterop.FileChildAdderPtr* self)
    {
        NativeInterop.FileChildDeleter* result = ToFileChildDeleterPointer((NativeInterop.FileChildPointerPair*)(self));
        return result;
    }

    internal static unsafe NativeInterop.ReferencedFileAllocator* PassReferencedFileAllocatorPointer(NativeInterop.ReferencedFileAllocator* self)
    {
        return self;
    }

    internal static unsafe ATF.UnitTypeEnum* PassUnitTypePointer(ATF.UnitTypeEnum* _Arg)
    {
        ATF.UnitTypeEnum* result = _Arg;
        return result;
    }

    /// <summary>
    /// Forwards the tag and enum pointer to EmplaceUnitTypeValue on the base view of the same
    /// address.
    /// </summary>
    internal static unsafe NativeInterop.UnitOptionalLayer* EmplaceUnitType(NativeInterop.UnitOptionalLayer* self, NativeInterop.in_place_t tag, ATF.UnitTypeEnum* unitType)
    {
        EmplaceUnitTypeValue((NativeInterop.UnitOptionalBase*)(self), tag, unitType);
        return self;
    }

    /// <summary>
    /// Writes 0 into the first 8 bytes, leaving an empty owner slot that ClearChildAdderBlock will
    /// skip.
    /// </summary>
    internal static unsafe NativeInterop.ChildAdderPointerPair* ZeroChildAdderBlock(NativeInterop.ChildAdderPointerPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)(self) = 0;
        return self;
    }

    internal static unsafe NativeInterop.FileChildIdVector** PassFileChildIdVectorPointerPointer(NativeInterop.FileChildIdVector** _Arg)
    {
        NativeInterop.FileChildIdVector** result = _Arg;
        return result;
    }

    internal static unsafe NativeInterop.FileChildDeleter* PassFileChildDeleterPointer(NativeInterop.FileChildDeleter* _Arg)
    {
        NativeInterop.FileChildDeleter* result = _Arg;
        return result;
    }

    /// <summary>
    /// Fills a child-adder slot from a file child adder. The deleter conversion ignores _Val1 and
    /// returns self, and the raw adder address stored at adder is copied in with no offset.
    /// </summary>
    internal static unsafe NativeInterop.ChildAdderPointerPair* ConstructChildAdderFromHandle(NativeInterop.ChildAdderPointerPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.FileChildDeleter* _Val1, Detail.ATFPFileChildAdder** adder)
    {
        PassChildAdderDeleterPointer((NativeInterop.ChildAdderDeleter*)(self), PassFileChildDeleterPointer(_Val1));
        *(long*)(self) = *(long*)(PassChildAdderPointerPointer(adder));
        return self;
    }

    /// <summary>
    /// Writes 0 into the first 8 bytes, leaving an empty file slot that ClearFileBlock will skip.
    /// </summary>
    internal static unsafe NativeInterop.FilePointerPair* ZeroFileBlock(NativeInterop.FilePointerPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)(self) = 0;
        return self;
    }

    /// <summary>
    /// Starts the five-step emplace chain for a UTF-8 name. The same address is recast at each
    /// layer, and the last layer hands the value to EmplaceNameOptionalBase.
    /// </summary>
    internal static unsafe NativeInterop.NameOptionalLayer1* EmplaceUtf8Name(NativeInterop.NameOptionalLayer1* self, NativeInterop.InPlaceNameTag tag, ATF.UTF8String* value)
    {
        EmplaceNameOptionalLayer2((NativeInterop.NameOptionalLayer2*)(self), tag, value);
        return self;
    }

    /// <summary>
    /// Copies the raw file address stored at file into the slot. From then on ClearFileBlock will
    /// destroy and free that file with flag 1, so the caller must not free it separately.
    /// </summary>
    internal static unsafe NativeInterop.FilePointerPair* ConstructFileFromPointer(NativeInterop.FilePointerPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPFile** file)
    {
        *(long*)(self) = *(long*)(PassFilePointerPointer(file));
        return self;
    }

    internal static unsafe ATF.Time* PassTimePointer(ATF.Time* _Arg)
    {
        ATF.Time* result = _Arg;
        return result;
    }

    internal static unsafe ATFRevitProducer.ATFPFile.ReferencedFileData* PassReferencedFileDataPointer(ATFRevitProducer.ATFPFile.ReferencedFileData* _Ptr)
    {
        ATFRevitProducer.ATFPFile.ReferencedFileData* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Destroys a 32-byte record in place with flag 0. Its contents are released while its storage
    /// stays part of the array. The allocator argument is not read.
    /// </summary>
    internal static unsafe void DestroyReferencedFileData(NativeInterop.ReferencedFileAllocator* allocator, ATFRevitProducer.ATFPFile.ReferencedFileData* _Ptr)
    {
        DeallocateReferencedFileData(_Ptr, 0);
        return;
    }

    /// <summary>
    /// Reads the requested count through a long pointer, reinterprets it as unsigned, and allocates
    /// that many 32-byte records.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPFile.ReferencedFileData* AllocateReferencedFiles(NativeInterop.ReferencedFileAllocator* _Al, ulong* _Count)
    {
        ATFRevitProducer.ATFPFile.ReferencedFileData* result = AllocateReferencedFileStorage(_Al, unchecked((ulong)*(long*)(_Count)));
        return result;
    }

    /// <summary>
    /// Reads the 8-byte record address stored at _It.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPFile.ReferencedFileData* DereferenceFileDataIterator(ATFRevitProducer.ATFPFile.ReferencedFileData** _It)
    {
        ATFRevitProducer.ATFPFile.ReferencedFileData* result = (ATFRevitProducer.ATFPFile.ReferencedFileData*)*(long*)(_It);
        return result;
    }

    internal static unsafe ATF.FileChildId* PassFileChildIdValue(ATF.FileChildId* _Ptr)
    {
        ATF.FileChildId* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Swaps the value stored at _New_val into the child-adder slot and returns the address the
    /// slot held before.
    /// </summary>
    internal static unsafe Detail.ATFPFileChildAdder* ExchangeChildAdderPointer(Detail.ATFPFileChildAdder** _Val, void** _New_val)
    {
        Detail.ATFPFileChildAdder* result;
        Detail.ATFPFileChildAdder* previous = (Detail.ATFPFileChildAdder*)*(long*)(_Val);
        *(long*)(_Val) = *(long*)(_New_val);
        result = previous;
        return result;
    }

    /// <summary>
    /// Resets file child id storage. The allocator step only returns self, and
    /// InitializeFileChildVector then initializes the vector value at the same address.
    /// </summary>
    internal static unsafe NativeInterop.FileChildAllocatorPair* ResetFileChildStorage(NativeInterop.FileChildAllocatorPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassFileChildAllocatorPointer((NativeInterop.FileChildAllocator*)(self));
        InitializeFileChildVector((NativeInterop.FileChildVectorValue*)(self));
        return self;
    }

    /// <summary>
    /// Destructor helper for a 32-byte referenced-file record. DestroyReferencedFileContents always
    /// runs, and bit 0 of flags also frees the 32 bytes. DestroyReferencedFileData passes 0 for
    /// records inside an array.
    /// </summary>
    internal static unsafe void* DeallocateReferencedFileData(ATFRevitProducer.ATFPFile.ReferencedFileData* self, uint flags)
    {
        DestroyReferencedFileContents(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)32));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Takes a range of referenced-file records and does nothing with it.
    /// </summary>
    internal static unsafe void NoOpReferencedFileRange(NativeInterop.ReferencedFileVector* self, ATFRevitProducer.ATFPFile.ReferencedFileData* first, ATFRevitProducer.ATFPFile.ReferencedFileData* last)
    {
        return;
    }

    /// <summary>
    /// Follows the same growth rule as ComputeGrowCapacity, applied to the referenced-file vector
    /// with its own capacity and maximum. Examples: capacity 4 with request 5 gives 6; capacity 1
    /// with request 2 gives 2, because 1 + 0 is too small.
    /// </summary>
    internal static unsafe ulong ComputeReferencedFileGrowth(NativeInterop.ReferencedFileVector* self, ulong _Newsize)
    {
        ulong result;
        ulong oldCapacity = GetReferencedFileCapacity(self);
        ulong geometric;
        ulong maxSize = GetReferencedFileMaxSize(self);
        if (oldCapacity > (ulong)(maxSize - oldCapacity / 2))
        {
            result = maxSize;
        }
        else
        {
            geometric = (ulong)(oldCapacity + oldCapacity / 2);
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

    /// <summary>
    /// Sizes the block with the overflow-checked ComputeReferencedFileByteSize, then allocates it
    /// with AllocateBytesChecked. The allocator argument is not read.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPFile.ReferencedFileData* AllocateReferencedFileStorage(NativeInterop.ReferencedFileAllocator* self, ulong _Count)
    {
        ATFRevitProducer.ATFPFile.ReferencedFileData* result = (ATFRevitProducer.ATFPFile.ReferencedFileData*)(AllocateBytesChecked(ComputeReferencedFileByteSize(_Count)));
        return result;
    }

    /// <summary>
    /// Takes a range of file child ids and does nothing with it.
    /// </summary>
    internal static unsafe void NoOpFileChildRange(NativeInterop.FileChildIdVector* self, ATF.FileChildId* first, ATF.FileChildId* last)
    {
        return;
    }

    /// <summary>
    /// Follows the same growth rule for the file child id vector. Example: capacity 6 with request
    /// 7 gives 9. When capacity plus half would pass the maximum, the result is the maximum.
    /// </summary>
    internal static unsafe ulong ComputeFileChildGrowth(NativeInterop.FileChildIdVector* self, ulong _Newsize)
    {
        ulong result;
        ulong oldCapacity = GetFileChildCapacity(self);
        ulong geometric;
        ulong maxSize = GetFileChildMaxSize(self);
        if (oldCapacity > (ulong)(maxSize - oldCapacity / 2))
        {
            result = maxSize;
        }
        else
        {
            geometric = (ulong)(oldCapacity + oldCapacity / 2);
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

    internal static unsafe NativeInterop.FileChildAllocator* PassFileChildAllocatorPointer(NativeInterop.FileChildAllocator* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.FileChildAllocator* GetFileChildAllocator(NativeInterop.FileChildIdVector* self)
    {
        NativeInterop.FileChildAllocator* result = CastToFileChildAllocator((NativeInterop.FileChildAllocatorPair*)(self));
        return result;
    }

    /// <summary>
    /// 1152921504606846975 is ulong.MaxValue divided by 16 and rounded down. It is the largest
    /// count whose 16-byte byte size fits in a ulong.
    /// </summary>
    internal static unsafe ulong GetMaxFileChildCount(NativeInterop.FileChildAllocator* allocator)
    {
        ulong result = unchecked(1152921504606846975);
        return (ulong)(result);
    }

    internal static unsafe NativeInterop.FileChildAllocator* CastToFileChildAllocator(NativeInterop.FileChildAllocatorPair* self)
    {
        NativeInterop.FileChildAllocator* result = (NativeInterop.FileChildAllocator*)(self);
        return result;
    }

    /// <summary>
    /// Retypes self as a child-adder deleter; nothing is read from the file child deleter.
    /// </summary>
    internal static unsafe NativeInterop.ChildAdderDeleter* PassChildAdderDeleterPointer(NativeInterop.ChildAdderDeleter* self, NativeInterop.FileChildDeleter* other)
    {
        return self;
    }

    internal static unsafe NativeInterop.NameOptionalLayer2* EmplaceNameOptionalLayer2(NativeInterop.NameOptionalLayer2* self, NativeInterop.InPlaceNameTag tag, ATF.UTF8String* value)
    {
        EmplaceNameOptionalLayer3((NativeInterop.NameOptionalLayer3*)(self), tag, value);
        return self;
    }

    internal static unsafe ATF.FileChildId* AllocateFileChildIds(NativeInterop.FileChildAllocator* _Al, ulong* _Count)
    {
        ATF.FileChildId* result = AllocateFileChildStorage(_Al, unchecked((ulong)*(long*)(_Count)));
        return result;
    }

    internal static unsafe ATF.FileChildId* DereferenceFileChildIterator(ATF.FileChildId** _It)
    {
        ATF.FileChildId* result = (ATF.FileChildId*)*(long*)(_It);
        return result;
    }

    /// <summary>
    /// Copies the raw adder address stored at adder into the slot. No deleter is involved and no
    /// offset is added.
    /// </summary>
    internal static unsafe NativeInterop.FileChildPointerPair* ConstructFileChildFromAdder(NativeInterop.FileChildPointerPair* self, NativeInterop._Zero_then_variadic_args_t tag, Detail.ATFPFileChildAdder** adder)
    {
        *(long*)(self) = *(long*)(PassChildAdderIterator(adder));
        return self;
    }

    internal static unsafe Detail.ATFPFileChildAdder** PassChildAdderPointerPointer(Detail.ATFPFileChildAdder** _Arg)
    {
        Detail.ATFPFileChildAdder** result = _Arg;
        return result;
    }

    internal static unsafe ATFRevitProducer.ATFPFile** PassFilePointerPointer(ATFRevitProducer.ATFPFile** _Arg)
    {
        ATFRevitProducer.ATFPFile** result = _Arg;
        return result;
    }

    /// <summary>
    /// Constructs an ATF.Time at _Obj from source. PlacementNewSized receives the 8-byte size and
    /// the target address, and AddTime builds the value at the pointer it returns.
    /// </summary>
    internal static unsafe void ConstructTimeCopy(ATF.Time* _Obj, ATF.Time* source)
    {
        AddTime((ATF.Time*)(PlacementNewSized(unchecked((ulong)8), (void*)(PassTimeValue(_Obj)))), PassTimePointer(source));
        return;
    }

    /// <summary>
    /// Constructs a referenced-file record in place at _Ptr from a UTF-8 and a UTF-16 name. The 32
    /// bytes at _Ptr must already be allocated. The allocator argument is not read.
    /// </summary>
    internal static unsafe void EmplaceReferencedFile(NativeInterop.ReferencedFileAllocator* allocator, ATFRevitProducer.ATFPFile.ReferencedFileData* _Ptr, ATF.UTF8String* utf8Text, ATF.UTF16String* utf16Text)
    {
        void* storage = PlacementNewSized(unchecked((ulong)32), (void*)(_Ptr));
        ATF.UTF8String* forwardedUtf8;
        ATF.UTF16String* forwardedUtf16 = PassUtf16PointerAlias(utf16Text);
        forwardedUtf8 = PassUtf8Pointer(utf8Text);
        ConstructReferencedFileData((ATFRevitProducer.ATFPFile.ReferencedFileData*)(storage), forwardedUtf8, (ATF.UTF16String*)(forwardedUtf16));
        return;
    }

    internal static unsafe ATFRevitProducer.ATFPFile.ReferencedFileData* PassReferencedFileDataValue(ATFRevitProducer.ATFPFile.ReferencedFileData* _Arg)
    {
        ATFRevitProducer.ATFPFile.ReferencedFileData* result = _Arg;
        return result;
    }

    /// <summary>
    /// Converts a referenced-file count into bytes at 32 per record. Counts above
    /// 576460752303423487 go to ThrowBadArrayLength, because count times 32 would then pass
    /// ulong.MaxValue. Example: 3 records give 96 bytes.
    /// </summary>
    internal static ulong ComputeReferencedFileByteSize(ulong _Count)
    {
        ulong byteSize;
        if (_Count > (ulong)576460752303423487)
        {
            ThrowBadArrayLength();
        }

        byteSize = (ulong)(_Count * unchecked((ulong)32));
        return byteSize;
    }

    /// <summary>
    /// Sizes the block with the overflow-checked ComputeFileChildByteSize, then allocates it. The
    /// allocator argument is not read.
    /// </summary>
    internal static unsafe ATF.FileChildId* AllocateFileChildStorage(NativeInterop.FileChildAllocator* self, ulong _Count)
    {
        ATF.FileChildId* result = (ATF.FileChildId*)(AllocateBytesChecked(ComputeFileChildByteSize(_Count)));
        return result;
    }

    internal static unsafe NativeInterop.NameOptionalLayer3* EmplaceNameOptionalLayer3(NativeInterop.NameOptionalLayer3* self, NativeInterop.InPlaceNameTag tag, ATF.UTF8String* value)
    {
        EmplaceNameOptionalLayer4((NativeInterop.NameOptionalLayer4*)(self), tag, value);
        return self;
    }

    internal static unsafe ATF.FileChildId* PassFileChildIdAlias(ATF.FileChildId* _Val)
    {
        ATF.FileChildId* result = _Val;
        return result;
    }

    internal static unsafe ATF.FileChildId* PassFileChildIdCopy(ATF.FileChildId* _Arg)
    {
        ATF.FileChildId* result = _Arg;
        return result;
    }

    internal static unsafe Detail.ATFPFileChildAdder** PassChildAdderIterator(Detail.ATFPFileChildAdder** _Arg)
    {
        Detail.ATFPFileChildAdder** result = _Arg;
        return result;
    }

    internal static unsafe ATF.Time* PassTimeValue(ATF.Time* _Val)
    {
        ATF.Time* result = _Val;
        return result;
    }

    internal static unsafe ATFRevitProducer.ATFPFile.ReferencedFileData* PassReferencedFileDataAlias(ATFRevitProducer.ATFPFile.ReferencedFileData* _Arg)
    {
        ATFRevitProducer.ATFPFile.ReferencedFileData* result = _Arg;
        return result;
    }

    /// <summary>
    /// Copy-constructs a 32-byte referenced-file record at _Ptr from source, using the same
    /// placement step as EmplaceReferencedFile.
    /// </summary>
    internal static unsafe void EmplaceReferencedFileCopy(NativeInterop.ReferencedFileAllocator* allocator, ATFRevitProducer.ATFPFile.ReferencedFileData* _Ptr, ATFRevitProducer.ATFPFile.ReferencedFileData* source)
    {
        ConstructReferencedFileData((ATFRevitProducer.ATFPFile.ReferencedFileData*)(PlacementNewSized(unchecked((ulong)32), (void*)(_Ptr))), PassReferencedFileDataAlias(source));
        return;
    }

    /// <summary>
    /// Converts a file child id count into bytes at 16 per id. Counts above 1152921504606846975 go
    /// to ThrowBadArrayLength, because the product would then pass ulong.MaxValue. Example: 10 ids
    /// give 160 bytes.
    /// </summary>
    internal static ulong ComputeFileChildByteSize(ulong _Count)
    {
        ulong byteSize;
        if (_Count > (ulong)1152921504606846975)
        {
            ThrowBadArrayLength();
        }

        byteSize = (ulong)(_Count * unchecked((ulong)16));
        return byteSize;
    }

    internal static unsafe NativeInterop.NameOptionalLayer4* EmplaceNameOptionalLayer4(NativeInterop.NameOptionalLayer4* self, NativeInterop.InPlaceNameTag tag, ATF.UTF8String* value)
    {
        EmplaceNameOptionalLayer5((NativeInterop.NameOptionalLayer5*)(self), tag, value);
        return self;
    }

    /// <summary>
    /// Last name layer; the optional is viewed as a deallocatable buffer for the base emplace.
    /// </summary>
    internal static unsafe NativeInterop.NameOptionalLayer5* EmplaceNameOptionalLayer5(NativeInterop.NameOptionalLayer5* self, NativeInterop.InPlaceNameTag tag, ATF.UTF8String* value)
    {
        EmplaceNameOptionalBase((NativeInterop.DeallocatableBuffer*)(self), tag, value);
        return self;
    }

    /// <summary>
    /// Hands the group address stored in the first 8 bytes to ReleaseCategoryGroup. That address is
    /// set by ConstructCategoryGroupCleanup, which must run first.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupCleanup(ATFRevitProducer.ATFPCategoryGroup.CategoryGroupCleanup* self)
    {
        ReleaseCategoryGroup(*(long*)(self));
        return;
    }

    /// <summary>
    /// Records the group address in the cleanup object's first 8 bytes and sets nothing else.
    /// DestroyCategoryGroupCleanup later releases that same address.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPCategoryGroup.CategoryGroupCleanup* ConstructCategoryGroupCleanup(ATFRevitProducer.ATFPCategoryGroup.CategoryGroupCleanup* self, ATFRevitProducer.ATFPCategoryGroup* _This)
    {
        *(long*)(self) = (long)(_This);
        return self;
    }

    /// <summary>
    /// Releases the group address stored by ConstructCategoryGroupRelease, the same way the cleanup
    /// object does.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupRelease(ATFRevitProducer.ATFPCategoryGroup.CategoryGroupRelease* self)
    {
        ReleaseCategoryGroup(*(long*)(self));
        return;
    }

    /// <summary>
    /// Stores the group address for DestroyCategoryGroupRelease to release later.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPCategoryGroup.CategoryGroupRelease* ConstructCategoryGroupRelease(ATFRevitProducer.ATFPCategoryGroup.CategoryGroupRelease* self, ATFRevitProducer.ATFPCategoryGroup* _This)
    {
        *(long*)(self) = (long)(_This);
        return self;
    }

    /// <summary>
    /// Destructor helper for a 368-byte category group. DestroyCategoryGroupContents always runs,
    /// and bit 0 of flags also frees the 368 bytes.
    /// </summary>
    internal static unsafe void* DeallocateCategoryGroup(ATFRevitProducer.ATFPCategoryGroup* self, uint flags)
    {
        DestroyCategoryGroupContents(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)368));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Destroys the list by clearing its nodes through the node-list view at the same address.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupList(NativeInterop.ListHolder* self)
    {
        ClearListNodes((NativeInterop.NodeList*)(self));
        return;
    }

    /// <summary>
    /// Destroys the tree map by stepping through five layer views to ClearTreeNodes. Each layer
    /// only recasts the address.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupTreeMap(NativeInterop.MapHolderB* self)
    {
        DestroyCategoryGroupTreeMapLayer1((NativeInterop.MapLayer1*)(self));
        return;
    }

    /// <summary>
    /// Destroys the family map by clearing its tree nodes through the family-group tree view.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupFamilyMap(NativeInterop.MapHolder* self)
    {
        ClearMapNodes((NativeInterop.FamilyGroupMapTree*)(self));
        return;
    }

    /// <summary>
    /// Destroys the type map by clearing its set nodes through the type-group tree view.
    /// </summary>
    internal static unsafe void DestroyFamilyGroupTypeMap(NativeInterop.SetHolder* self)
    {
        ClearSetNodes((NativeInterop.TypeGroupMapTree*)(self));
        return;
    }

    /// <summary>
    /// Destroys a name record in two steps, option record to group record, and finishes in
    /// DestroyNameRecord.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupNameRecord(Detail.OptionRecord* self)
    {
        DestroyCategoryGroupNameRecordBase((Detail.GroupRecord*)(self));
        return;
    }

    /// <summary>
    /// Destroys the name set by clearing its tree through the name-set tree view.
    /// </summary>
    internal static unsafe void DestroyCategoryGroupNameSet(NativeInterop.NameSetHolder* self)
    {
        ClearSetTree((NativeInterop.NameSetTree*)(self));
        return;
    }

    internal static unsafe void DestroyCategoryGroupTreeMapLayer1(NativeInterop.MapLayer1* self)
    {
        DestroyCategoryGroupTreeMapLayer2((NativeInterop.MapLayer2*)(self));
        return;
    }

    internal static unsafe void DestroyCategoryGroupNameRecordBase(Detail.GroupRecord* self)
    {
        DestroyNameRecord((Detail.NameRecord*)(self));
        return;
    }

    internal static unsafe void DestroyCategoryGroupTreeMapLayer2(NativeInterop.MapLayer2* self)
    {
        DestroyCategoryGroupTreeMapLayer3((NativeInterop.MapLayer3*)(self));
        return;
    }

    internal static unsafe void DestroyCategoryGroupTreeMapLayer3(NativeInterop.MapLayer3* self)
    {
        DestroyCategoryGroupTreeMapLayer4((NativeInterop.MapLayer4*)(self));
        return;
    }

    internal static unsafe void DestroyCategoryGroupTreeMapLayer4(NativeInterop.MapLayer4* self)
    {
        DestroyCategoryGroupTreeMapLayer5((NativeInterop.MapLayer5*)(self));
        return;
    }

    internal static unsafe void DestroyCategoryGroupTreeMapLayer5(NativeInterop.MapLayer5* self)
    {
        ClearTreeNodes((NativeInterop.TreeNodeList*)(self));
        return;
    }

    /// <summary>
    /// Hands the family group address stored in the first 8 bytes to ReleaseFamilyGroup.
    /// ConstructFamilyGroupCleanup must have stored it first.
    /// </summary>
    internal static unsafe void DestroyFamilyGroupCleanup(ATFRevitProducer.ATFPFamilyGroup.FamilyGroupCleanup* self)
    {
        ReleaseFamilyGroup(*(long*)(self));
        return;
    }

    /// <summary>
    /// Records the family group address in the first 8 bytes, for DestroyFamilyGroupCleanup to
    /// release later.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPFamilyGroup.FamilyGroupCleanup* ConstructFamilyGroupCleanup(ATFRevitProducer.ATFPFamilyGroup.FamilyGroupCleanup* self, ATFRevitProducer.ATFPFamilyGroup* _This)
    {
        *(long*)(self) = (long)(_This);
        return self;
    }

    /// <summary>
    /// Destructor helper for a 264-byte family group. DestroyFamilyGroupContents always runs, and
    /// bit 0 of flags also frees the 264 bytes.
    /// </summary>
    internal static unsafe void* DeallocateFamilyGroup(ATFRevitProducer.ATFPFamilyGroup* self, uint flags)
    {
        DestroyFamilyGroupContents(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)264));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Destroys an optional element type by casting through five type-optional layers down to
    /// DestroyTypeOptionalBase, keeping the same address throughout.
    /// </summary>
    internal static unsafe void DestroyOptionalElementType(NativeInterop.ParametersIdOrTypeOptional* self)
    {
        DestroyTypeOptionalLayer1((NativeInterop.TypeOptionalLayer1*)(self));
        return;
    }

    internal static unsafe void DestroyTypeOptionalLayer1(NativeInterop.TypeOptionalLayer1* self)
    {
        DestroyTypeOptionalLayer2((NativeInterop.TypeOptionalLayer2*)(self));
        return;
    }

    internal static unsafe void DestroyTypeOptionalLayer2(NativeInterop.TypeOptionalLayer2* self)
    {
        DestroyTypeOptionalLayer3((NativeInterop.TypeOptionalLayer3*)(self));
        return;
    }

    internal static unsafe void DestroyTypeOptionalLayer3(NativeInterop.TypeOptionalLayer3* self)
    {
        DestroyTypeOptionalLayer4((NativeInterop.TypeOptionalLayer4*)(self));
        return;
    }

    internal static unsafe void DestroyTypeOptionalLayer4(NativeInterop.TypeOptionalLayer4* self)
    {
        DestroyTypeOptionalLayer5((NativeInterop.TypeOptionalLayer5*)(self));
        return;
    }

    internal static unsafe void DestroyTypeOptionalLayer5(NativeInterop.TypeOptionalLayer5* self)
    {
        DestroyTypeOptionalBase((NativeInterop.TypeOptionalBase*)(self));
        return;
    }

    /// <summary>
    /// Destructor helper for a 184-byte type group. DestroyTypeGroupContents always runs, and bit 0
    /// of flags also frees the 184 bytes.
    /// </summary>
    internal static unsafe void* DeallocateTypeGroup(ATFRevitProducer.ATFPTypeGroup* self, uint flags)
    {
        DestroyTypeGroupContents(self);
        if ((flags & (uint)1) != 0)
        {
            delete((void*)(self), unchecked((ulong)184));
        }

        void* result = (void*)(self);
        return result;
    }

    /// <summary>
    /// Destroys the type group by treating its start as a GroupBlockThree and destroying that
    /// block.
    /// </summary>
    internal static unsafe void DestroyTypeGroupContents(ATFRevitProducer.ATFPTypeGroup* self)
    {
        DestroyGroupBlockThree((ATFRevitProducer.Group.GroupBlockThree*)(self));
        return;
    }

    /// <summary>
    /// Reads the raw type group address stored in the slot without changing ownership.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPTypeGroup* DereferenceTypeGroupPointer(NativeInterop.TypeGroupPtr* self)
    {
        ATFRevitProducer.ATFPTypeGroup* result = (ATFRevitProducer.ATFPTypeGroup*)*(long*)(self);
        return result;
    }

    /// <summary>
    /// When the slot holds a nonzero type group address, passes it together with the slot's deleter
    /// view to AssignTypeGroupPointer. An empty slot is left as it is.
    /// </summary>
    internal static unsafe void ClearTypeGroupBlock(NativeInterop.TypeGroupPtr* self)
    {
        if (*(long*)(self) != 0)
        {
            NativeInterop.TypeGroupDeleter* deleter = CastToSetNode((NativeInterop.TypeGroupPointerPair*)(self));
            long groupAddress = *(long*)(self);
            AssignTypeGroupPointer((NativeInterop.TypeGroupDeleter*)(deleter), (ATFRevitProducer.ATFPTypeGroup*)(groupAddress));
        }

        return;
    }

    /// <summary>
    /// When the slot holds a nonzero family group address, passes it together with the slot's
    /// deleter view to AssignFamilyGroupPointer. An empty slot is left as it is.
    /// </summary>
    internal static unsafe void ClearToBlock(NativeInterop.FamilyGroupPtr* self)
    {
        if (*(long*)(self) != 0)
        {
            NativeInterop.FamilyGroupDeleter* deleter = CastToFamilyNode((NativeInterop.FamilyGroupPointerPair*)(self));
            long groupAddress = *(long*)(self);
            AssignFamilyGroupPointer((NativeInterop.FamilyGroupDeleter*)(deleter), (ATFRevitProducer.ATFPFamilyGroup*)(groupAddress));
        }

        return;
    }

    /// <summary>
    /// Frees the GCHandle whose IntPtr value is stored in the cell, then writes 0 to the cell.
    /// After this, the ElementType is no longer kept reachable through the cell. Call it exactly
    /// once for each AllocateGcHandle. Converting a zero IntPtr back to a GCHandle throws
    /// InvalidOperationException, so a second call on the emptied cell fails.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(msclr.ElementTypeCell* self)
    {
        nint handlePointer = new System.IntPtr(*(long*)(self));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)(self) = 0;
        return;
    }

    /// <summary>
    /// Allocates a normal GCHandle for elementType and stores its IntPtr value in the cell's first
    /// 8 bytes. Native memory can then refer to the managed object, which cannot be collected until
    /// FreeGcHandle frees the handle. Returns the cell.
    /// </summary>
    internal static unsafe msclr.ElementTypeCell* AllocateGcHandle(msclr.ElementTypeCell* self, Autodesk.Revit.DB.ElementType elementType)
    {
        System.IntPtr handlePointer = (System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(elementType));
        *(long*)(self) = (long)handlePointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the GCHandle stored in a family name cell and zeroes the cell. It follows the same
    /// steps and one-call rule as FreeGcHandle: a zero cell cannot be converted back to a handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeFamilyGroupKeyHandle(msclr.FamilyNameCell* self)
    {
        nint handlePointer = new System.IntPtr(*(long*)(self));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)(self) = 0;
        return;
    }
}
