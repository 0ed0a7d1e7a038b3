// ATFPFile and its children: the referenced files (a vector of 32-byte {UTF-8 name, UTF-16 path}), the file child ids (a
// vector of 16-byte ids), the optional times ([0] the time, [8] engaged) and unit type ([0] the unit, [4] engaged), the owner
// of its child adder, and the vector of curve creators. A vector is [0] first, [8] last, [16] end of storage.
// ATFPFile (264 bytes): [0] the vtable, [8] the optional common data (136 bytes), [144] the referenced files, [168] the child
// ids, [192] the creation time, [208] the modification time, [224] the unit type, [232] the child adder, then plain data.
using System;
using ATF;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>in_place_t of the optional unit type.</summary>
    internal static in_place_t UnitInPlaceTag;

    internal const int k_fileCommonDataOffset = 8, k_fileReferencedFilesOffset = 144, k_fileChildIdsOffset = 168,
        k_fileCreationTimeOffset = 192, k_fileModificationTimeOffset = 208, k_fileChildAdderOffset = 232;

    /// <summary>ATFPFile's destructor: destroys its members in the reverse order.</summary>
    internal static void DestroyFileContents(ATFPFile* self)
    {
        // The members go in the reverse order of their offsets: 232, 208, 192, 168, 144, 8. The
        // unit type at 224 holds only an int and a flag, so it needs no step.
        byte* file = (byte*)self;
        ClearFileChildBlock((FileChildAdderPtr*)(file + k_fileChildAdderOffset));
        DestroyOptionalTime((TimeOptionalLayer1*)(file + k_fileModificationTimeOffset));
        DestroyOptionalTime((TimeOptionalLayer1*)(file + k_fileCreationTimeOffset));
        ClearFileChildIds((FileChildIdVector*)(file + k_fileChildIdsOffset));
        ClearReferencedFiles((ReferencedFileVector*)(file + k_fileReferencedFilesOffset));
        DestroyOptionalCommonData((FileOptionalLayer1*)(file + k_fileCommonDataOffset));
    }

    /// <summary>Whether a file owner holds no file.</summary>
    internal static bool IsNullFilePointer(void* unused, FilePtr* _Right) => 0 == *(long*)_Right;

    internal static void FreeBytes(void* _Ptr, ulong _Bytes) => delete(_Ptr, _Bytes);

    /// <summary>The child adder owner's deleter.</summary>
    internal static void ReleaseChildAdderHandle(ChildAdderDeleter* self, ATFPChildAdder* _Ptr)
    {
        if (null != _Ptr)
        {
            DestroyChildAdder(_Ptr);
            // The child adder takes 16 bytes, which is the size given back here.
            delete(_Ptr, 16);
        }
    }

    // The referenced files.

    internal static void InitializeReferencedFileVector(ReferencedFileVectorValue* self)
    {
        *(long*)self = 0;
        *((long*)self + 1) = 0;
        *((long*)self + 2) = 0;
    }

    /// <summary>
    /// Capacity is counted in elements. For example, 128 bytes from first to end of storage gives
    /// 4.
    /// </summary>
    internal static ulong GetReferencedFileCapacity(ReferencedFileVector* self) => (ulong)((*((long*)self + 2) - *(long*)self) / 32);

    internal static ulong GetReferencedFileMaxSize(ReferencedFileVector* self) => GetMaxReferencedFileCount(GetReferencedFileStorage(self));

    internal static void ConstructReferencedFileData(ATFPFile.ReferencedFileData* self, UTF8String* name, UTF16String* path)
    {
        JoinUtf8((UTF8String*)self, name);
        // An empty path is stored as an empty string, and its characters are never read.
        UTF16String.Construct((UTF16String*)((byte*)self + 16), IsUtf16Empty(path) ? string.Empty : new string(GetUtf16Chars(path)));
    }

    internal static void ConstructReferencedFileData(ATFPFile.ReferencedFileData* self, ATFPFile.ReferencedFileData* source) =>
        ConstructReferencedFileData(self, ToReferencedFileName(source), (UTF16String*)((byte*)source + 16));

    internal static void DestroyReferencedFileContents(ATFPFile.ReferencedFileData* self)
    {
        // The path is destroyed before the name, the reverse of their construction order.
        ReleaseUtf16((UTF16String*)((byte*)self + 16));
        ReleaseUtf8(ToReferencedFileName(self));
    }

    /// <summary>Appends a referenced file made of a name and a path, moving the others to a larger storage when full.</summary>
    internal static ATFPFile.ReferencedFileData* EmplaceReferencedFileBack(ReferencedFileVector* self, UTF8String* name, UTF16String* path)
    {
        long* vector = (long*)self;
        ReferencedFileAllocator* allocator = GetReferencedFileVector(self);
        if (vector[1] == vector[2])
        {
            // For example, first to last spanning 96 bytes gives a size of 3, so the growth is
            // asked for 4 elements.
            ulong size = (ulong)((vector[1] - vector[0]) / 32);
            ulong capacity = ComputeReferencedFileGrowth(self, size + 1);
            byte* storage = (byte*)AllocateReferencedFileStorage(allocator, capacity);
            // The new element is built in the new storage before the old storage is freed. A name
            // or path that points into an element of this vector is therefore still readable while
            // it is copied.
            EmplaceReferencedFile(allocator, (ATFPFile.ReferencedFileData*)(storage + size * 32), name, path);
            if (0 != vector[0])
            {
                // Moving the elements is a bitwise copy. The old elements are not destroyed, so
                // their strings' ownership passes with the bytes and only the old storage is
                // freed.
                Buffer.MemoryCopy((void*)vector[0], storage, size * 32, size * 32);
                // The old capacity is read here, before vector[2] is overwritten. Reading it after
                // the update would free the wrong size.
                DeallocateReferencedFiles(allocator, (ATFPFile.ReferencedFileData*)vector[0], GetReferencedFileCapacity(self));
            }
            vector[0] = (long)storage;
            vector[1] = (long)(storage + (size + 1) * 32);
            vector[2] = (long)(storage + capacity * 32);
        }
        else
        {
            EmplaceReferencedFile(allocator, (ATFPFile.ReferencedFileData*)vector[1], name, path);
            vector[1] += 32;
        }
        // Both branches leave last one past the new element, so this always returns the appended
        // element.
        return (ATFPFile.ReferencedFileData*)(vector[1] - 32);
    }

    /// <summary>Destroys the referenced files and frees their storage.</summary>
    internal static void ClearReferencedFileStorage(ReferencedFileVector* self)
    {
        long* vector = (long*)self;
        if (0 == vector[0])
            return;
        ReferencedFileAllocator* allocator = GetReferencedFileVector(self);
        for (long item = vector[0]; item != vector[1]; item += 32)
            DestroyReferencedFileData(allocator, (ATFPFile.ReferencedFileData*)item);
        DeallocateReferencedFiles(allocator, (ATFPFile.ReferencedFileData*)vector[0], GetReferencedFileCapacity(self));
        // After zeroing, a second clear returns early at the null check.
        InitializeReferencedFileVector((ReferencedFileVectorValue*)self);
    }

    // The file child ids.

    internal static void InitializeFileChildVector(FileChildVectorValue* self)
    {
        *(long*)self = 0;
        *((long*)self + 1) = 0;
        *((long*)self + 2) = 0;
    }

    internal static ulong GetFileChildCapacity(FileChildIdVector* self) => (ulong)((*((long*)self + 2) - *(long*)self) / 16);

    internal static ulong GetFileChildMaxSize(FileChildIdVector* self) => GetMaxFileChildCount(GetFileChildAllocator(self));

    /// <summary>Appends a copy of a child id, moving the others to a larger storage when full.</summary>
    internal static FileChildId* EmplaceFileChildId(FileChildIdVector* self, FileChildId* childId)
    {
        long* vector = (long*)self;
        // The id is copied before any growth, because childId may point into the storage that is
        // about to be freed.
        FileChildId value = *childId;
        if (vector[1] == vector[2])
        {
            ulong size = (ulong)((vector[1] - vector[0]) / 16);
            ulong capacity = ComputeFileChildGrowth(self, size + 1);
            FileChildAllocator* allocator = GetFileChildAllocator(self);
            byte* storage = (byte*)AllocateFileChildStorage(allocator, capacity);
            if (0 != vector[0])
            {
                Buffer.MemoryCopy((void*)vector[0], storage, size * 16, size * 16);
                // As with the referenced files, the capacity is read before the end pointer
                // changes.
                DeallocateFileChildIds(allocator, (FileChildId*)vector[0], GetFileChildCapacity(self));
            }
            vector[0] = (long)storage;
            // Last is set to size, not size + 1, because the shared append below writes the id and
            // advances last.
            vector[1] = (long)(storage + size * 16);
            vector[2] = (long)(storage + capacity * 16);
        }
        *(FileChildId*)vector[1] = value;
        vector[1] += 16;
        return (FileChildId*)(vector[1] - 16);
    }

    /// <summary>Frees the child ids' storage.</summary>
    internal static void ClearFileChildStorage(FileChildIdVector* self)
    {
        long* vector = (long*)self;
        // Child ids are plain 16 bytes, so only the storage is freed. The reset runs either way,
        // which leaves an empty vector all zero.
        if (0 != vector[0])
            DeallocateFileChildIds(GetFileChildStorage(self), (FileChildId*)vector[0], GetFileChildCapacity(self));
        InitializeFileChildVector((FileChildVectorValue*)self);
    }

    // The optional times and unit type.

    /// <summary>Constructs the optional time empty.</summary>
    internal static void ConstructEmptyOptionalTime(TimeOptionalBase* self)
    {
        *(long*)self = 0;
        *((byte*)self + 8) = 0;
    }

    /// <summary>Empties the optional time.</summary>
    internal static void ResetOptionalTime(TimeOptionalBase* self)
    {
        // The time is released only when the engaged flag at [8] is set. The flag is then cleared,
        // so a second reset does nothing.
        if (0 != *((byte*)self + 8))
        {
            ReleaseTime((Time*)self);
            *((byte*)self + 8) = 0;
        }
    }

    internal static void DestroyOptionalTimeBase(TimeOptionalBase* self) => ResetOptionalTime(self);

    /// <summary>Constructs the optional time's value as a copy of time.</summary>
    internal static Time* EmplaceTime(TimeOptionalLayer6* self, Time* time)
    {
        // The flag is set only after the copy succeeds, so a failed copy leaves the optional
        // empty.
        ConstructTimeCopy((Time*)self, time);
        *((byte*)self + 8) = 1;
        return (Time*)self;
    }

    /// <summary>Constructs the optional unit type empty.</summary>
    internal static void ConstructEmptyOptionalUnitType(UnitOptionalBase* self)
    {
        *(int*)self = 0;
        *((byte*)self + 4) = 0;
    }

    internal static void EmplaceUnitTypeValue(UnitOptionalBase* self, in_place_t tag, UnitTypeEnum* unitType)
    {
        *(UnitTypeEnum*)self = *unitType;
        *((byte*)self + 4) = 1;
    }

    // The curve creators (a vector of owners of ATFPICurveCreator).

    internal static ulong GetCurveCreatorVectorCapacity(CurveCreatorVector* self) => (ulong)((*((long*)self + 2) - *(long*)self) / 8);

    internal static ulong GetCurveCreatorVectorMaxSize(CurveCreatorVector* self) => GetMaxElementCount(ToCurveAllocatorPointer(self));

    /// <summary>Move-constructs a curve creator owner: takes the source's creator.</summary>
    internal static void MoveConstructCurveCreatorOwner(CurveCreatorPtr* self, CurveCreatorPtr* source)
    {
        *(long*)self = *(long*)source;
        *(long*)source = 0;
    }
}
