// std::string (MSVC layout, as in Module1.NlohmannJson.cs): [0] the 16-byte buffer or the pointer to the characters, [16]
// the size, [24] the capacity (15 while the characters are in the buffer); the characters are zero-terminated.
using System;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>_String_val::_Large_string_engaged: whether the characters are on the heap.</summary>
    internal static bool IsLargeStringEngaged(StdStringVal* self) => *(ulong*)((byte*)self + 24) > 15ul;

    /// <summary>basic_string::size.</summary>
    internal static ulong GetStdStringSize(StdString* self) => *(ulong*)((byte*)self + 16);

    /// <summary>strlen.</summary>
    internal static ulong GetCStringLength(sbyte* _Ptr)
    {
        ulong length = 0ul;
        // _Ptr must be zero-terminated. An empty string gives 0.
        while (0 != _Ptr[length])
            ++length;
        return length;
    }

    /// <summary>basic_string::operator=(const basic_string&amp;).</summary>
    internal static StdString* AssignStdString(StdString* self, StdString* _Right)
    {
        // Self-assignment is skipped, because clearing the size first would leave nothing to
        // append.
        if (self != _Right)
        {
            *(ulong*)((byte*)self + 16) = 0ul;
            AppendStdStringBuffer(self, GetStringPointer(_Right), GetStdStringSize(_Right));
        }
        return self;
    }

    /// <summary>basic_string::append(count, ch).</summary>
    internal static StdString* AppendStdStringChars(StdString* self, ulong _Count, sbyte _Ch)
    {
        ulong size = GetStdStringSize(self);
        // A null source keeps only the current characters. The fill then writes past them.
        sbyte* data = GrowStdString(self, size + _Count, null, 0ul);
        FillChars(data + size, _Count, _Ch);
        SetStdStringSize(self, data, size + _Count);
        return self;
    }

    /// <summary>basic_string::append(ptr, count); ptr may point into the string itself.</summary>
    internal static StdString* AppendStdStringBuffer(StdString* self, sbyte* _Ptr, ulong _Count)
    {
        ulong size = GetStdStringSize(self);
        sbyte* data;
        // When the result fits the current capacity, the characters are moved in place, since _Ptr
        // may overlap the string.
        if (size + _Count <= *(ulong*)((byte*)self + 24))
        {
            data = GetStringPointer(self);
            MoveChars(data + size, _Ptr, _Count);
        }
        else
        {
            // The source is handed to the growth step so it is copied before the old storage,
            // where it may lie, is freed.
            data = GrowStdString(self, size + _Count, _Ptr, _Count);
        }
        SetStdStringSize(self, data, size + _Count);
        return self;
    }

    private static void SetStdStringSize(StdString* self, sbyte* data, ulong size)
    {
        // Writing at data[size] is in bounds even when size equals the capacity, because capacity
        // + 1 bytes are allocated.
        data[size] = 0;
        *(ulong*)((byte*)self + 16) = size;
    }

    /// <summary>
    /// Makes room for newSize characters (and the terminator), keeping the current ones; when the storage moves, the count
    /// characters at source (which may lie in the old storage) are appended to the new one before the old one is freed.
    /// Returns the characters.
    /// </summary>
    private static sbyte* GrowStdString(StdString* self, ulong newSize, sbyte* source, ulong count)
    {
        ulong capacity = *(ulong*)((byte*)self + 24);
        if (newSize <= capacity)
            return GetStringPointer(self);
        // Grow to newSize with the low four bits set, or by half if that is larger. For example,
        // capacity 15 and newSize 20 gives max(31, 22) = 31, and capacity 31 and newSize 40 gives
        // max(47, 46) = 47.
        ulong newCapacity = newSize | 15ul;
        if (capacity + capacity / 2ul > newCapacity)
            newCapacity = capacity + capacity / 2ul;
        ulong size = GetStdStringSize(self);
        sbyte* oldData = GetStringPointer(self);
        sbyte* newData = (sbyte*)AllocateBytesChecked(newCapacity + 1ul);
        CopyChars(newData, oldData, size);
        if (null != source)
            CopyChars(newData + size, source, count);
        // A capacity of 15 means the characters were in the inline buffer, which is not freed.
        if (capacity > 15ul)
            DeallocateRawBytes(oldData, capacity + 1ul);
        *(long*)self = (long)newData;
        *(ulong*)((byte*)self + 24) = newCapacity;
        return newData;
    }
}
