// std::vector<double> ({first, last, end}, through DoubleVector / DoubleVectorValue) and the STL's vectorized
// min_element/max_element for doubles, as the utilities use them.
using System;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>emplace_back: appends the value, growing the array geometrically when it is full.</summary>
    internal static void EmplaceVectorValue(DoubleVector* self, double* _Val)
    {
        // The vector is three pointers {first, last, end}. Because they are double*, last - first
        // is the size and end - first the capacity, both counted in elements.
        double** pointers = (double**)self;
        // The value is copied first, so a _Val that points into this vector's own array stays
        // usable after that array is freed below.
        double value = *_Val;
        DoubleAllocator* allocator = GetVectorAllocator(self);
        // While last has not reached end there is room: the value is constructed at last and last
        // moves on by one.
        if (pointers[1] != pointers[2])
        {
            ConstructElementAt(allocator, pointers[1], &value);
            ++pointers[1];
            return;
        }
        // Pointer subtraction on double* counts elements, not bytes: first at 0x1000 and last at
        // 0x1018 give a size of 3.
        ulong size = (ulong)(pointers[1] - pointers[0]);
        // A full vector already at max size cannot take one more element, so it throws instead of
        // growing.
        if (size == GetVectorMaxSize(self))
        {
            ThrowBadArrayLength();
        }
        // CalculateGrowth is asked for room for at least size + 1 elements and picks the actual
        // capacity.
        ulong newCapacity = CalculateGrowth(self, size + 1ul);
        double* newFirst = AllocateDoubles(allocator, newCapacity);
        // The old elements are copied, and the new one is built at index size, before the old
        // array is freed.
        for (ulong index = 0ul; index < size; ++index)
        {
            newFirst[index] = pointers[0][index];
        }
        ConstructElementAt(allocator, newFirst + size, &value);
        if (null != pointers[0])
        {
            DeallocateDoubles(allocator, pointers[0], GetVectorCapacity(self));
        }
        pointers[0] = newFirst;
        // With size 3 and newCapacity 6, last becomes newFirst + 4 and end becomes newFirst + 6.
        pointers[1] = newFirst + size + 1;
        pointers[2] = newFirst + newCapacity;
    }

    /// <summary>_Tidy: frees the array and empties the vector.</summary>
    internal static void TidyVector(DoubleVector* self)
    {
        double** pointers = (double**)self;
        // A vector with no array is left untouched. Otherwise all three pointers are nulled, so a
        // second call frees nothing.
        if (null != pointers[0])
        {
            DeallocateDoubles(GetVectorAllocator(self), pointers[0], GetVectorCapacity(self));
            pointers[0] = null;
            pointers[1] = null;
            pointers[2] = null;
        }
    }

    internal static ulong GetVectorCapacity(DoubleVector* self)
    {
        double** pointers = (double**)self;
        return (ulong)(pointers[2] - pointers[0]);
    }

    /// <summary>
    /// The first bound is long.MaxValue bytes divided by the 8-byte size of a double.
    /// </summary>
    internal static ulong GetVectorMaxSize(DoubleVector* self) => Math.Min((ulong)long.MaxValue / 8ul, GetMaxSize(GetAllocatorBase(self)));

    internal static void ConstructVectorPointers(DoubleVectorValue* self, double* first, double* last, double* end)
    {
        double** pointers = (double**)self;
        pointers[0] = first;
        pointers[1] = last;
        pointers[2] = end;
    }

    internal static void ConstructVectorPointers(DoubleVectorValue* self) => ConstructVectorPointers(self, null, null, null);

    /// <summary>An iterator on the first element.</summary>
    internal static void InitFirstIterator(DoubleVector* self, DoubleVectorIterator* iterator) =>
        InitIterator(iterator, *(double**)self, (_Container_base0*)self);

    /// <summary>The first smallest element of [first, last); last when the range is empty.</summary>
    internal static double* __std_min_element_d(void* _First, void* _Last, bool _Unused)
    {
        double* first = (double*)_First, last = (double*)_Last;
        if (first == last)
        {
            return last;
        }
        double* found = first;
        for (double* element = first + 1; element != last; ++element)
        {
            // The strict comparison keeps the earliest of equal minima, so {2, 1, 1} finds the
            // second element. A NaN compares false, so it is found only when it comes first.
            if (*element < *found)
            {
                found = element;
            }
        }
        return found;
    }

    /// <summary>The first largest element of [first, last); last when the range is empty.</summary>
    internal static double* __std_max_element_d(void* _First, void* _Last, bool _Unused)
    {
        double* first = (double*)_First, last = (double*)_Last;
        if (first == last)
        {
            return last;
        }
        double* found = first;
        for (double* element = first + 1; element != last; ++element)
        {
            // The strict comparison keeps the earliest of equal maxima, so {1, 3, 3} finds the
            // second element.
            if (*found < *element)
            {
                found = element;
            }
        }
        return found;
    }
}
