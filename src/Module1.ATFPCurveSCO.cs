// ATFPCurveSCO and ATFPPolyLine: their destructors and the SCO's vector<unique_ptr<ATFPICurveCreator>> (std::vector is
// {first, last, end}).
// Layout of ATFPCurveSCO (240 bytes): [0] vtable, [8] ATFPObjectCommonData (128), [136] the object manager, [144] the vector of
// curve creators (24), [168] unique_ptr<ATFPPolyLine> (PolyLinePtr), the rest unused.
// Layout of ATFPPolyLine (56 bytes): [0] vtable, [8] gcroot<PolyLine> (PolyLineCell), [40] its ATFPICurveCreator base.
using System;
using ATFRevitProducer;

internal unsafe partial class Module1
{
    internal const int k_curveScoCreatorsOffset = 144, k_curveScoPolyLineOffset = 168, k_polyLineHandleOffset = 8;

    /// <summary>~ATFPCurveSCO: the poly-line, the curve creators and their storage, then the object base.</summary>
    internal static void DestroyCurveSco(ATFPCurveSCO* self)
    {
        // Teardown runs in this order: the poly-line, then the creators, then the storage they
        // lived in, then the object base.
        ReleaseOptionalCurve((NativeInterop.PolyLinePtr*)((byte*)self + k_curveScoPolyLineOffset));
        NativeInterop.CurveCreatorVector* creators = (NativeInterop.CurveCreatorVector*)((byte*)self + k_curveScoCreatorsOffset);
        ClearCurveStorage(creators);
        long* vector = (long*)creators;
        // Storage is freed by capacity, computed as (end - first) / 8, not by count. For example,
        // first 0x1000 and end 0x1020 give 4 slots.
        if (0L != vector[0])
            DeallocateCurves(GetCurveStorage(creators), (NativeInterop.CurveCreatorPtr*)vector[0], (ulong)(vector[2] - vector[0]) / 8ul);
        // Zeroing all three pointers leaves no reference into freed storage.
        InitCurveRange((NativeInterop.CurveVectorValue*)creators);
        DestroyCurveScoBaseLayer1((Detail.TargetRecord*)self);
    }

    /// <summary>The destructor of the SCO's object base: its common data.</summary>
    internal static void DestroyCurveScoObjectBase(Detail.BindingRecord* self) => DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + 8));

    /// <summary>~ATFPPolyLine: frees the handle of the Revit poly-line.</summary>
    internal static void DestroyPolyLine(ATFPPolyLine* self)
    {
        msclr.PolyLineCell* cell = (msclr.PolyLineCell*)((byte*)self + k_polyLineHandleOffset);
        if (0L != *(long*)cell)
            FreeCurveHandle(cell);
    }

    internal static void InitCurveRange(NativeInterop.CurveVectorValue* self, long first, long last, long end)
    {
        long* vector = (long*)self;
        vector[0] = first;
        vector[1] = last;
        vector[2] = end;
    }

    internal static void InitCurveRange(NativeInterop.CurveVectorValue* self) => InitCurveRange(self, 0L, 0L, 0L);

    /// <summary>vector::clear: destroys each unique_ptr (deleting its creator) and empties the vector, keeping its storage.</summary>
    internal static void ClearCurveStorage(NativeInterop.CurveCreatorVector* self)
    {
        long* vector = (long*)self;
        for (long element = vector[0]; element < vector[1]; element += 8)
            ReleaseCurvePointer((NativeInterop.CurveCreatorPtr*)element);
        // The size becomes 0 while the capacity and the allocation are kept.
        vector[1] = vector[0];
    }

    /// <summary>vector::emplace_back(std::move(value)): the vector takes the pointer and value is left empty.</summary>
    internal static void EmplaceCurvePointer(NativeInterop.CurveCreatorVector* self, NativeInterop.CurveCreatorPtr* value)
    {
        long* vector = (long*)self;
        ulong count = (ulong)(vector[1] - vector[0]) / 8ul;
        ulong capacity = (ulong)(vector[2] - vector[0]) / 8ul;
        if (count == capacity)
        {
            // Growth is 4 slots first, then ×1.5 with integer division: 4, 6, 9, 13.
            ulong newCapacity = 0ul == capacity ? 4ul : capacity + capacity / 2ul;
            long* storage = (long*)AllocateBytesChecked(newCapacity * 8ul);
            // Only the raw pointers are copied. The old block is freed with its full capacity.
            for (ulong index = 0; index < count; ++index)
                storage[index] = ((long*)vector[0])[index];
            if (0L != vector[0])
                DeallocateCurves(GetCurveStorage(self), (NativeInterop.CurveCreatorPtr*)vector[0], capacity);
            InitCurveRange((NativeInterop.CurveVectorValue*)self, (long)storage, (long)(storage + count), (long)(storage + newCapacity));
        }
        *(long*)vector[1] = *(long*)value;
        *(long*)value = 0L;
        vector[1] += 8;
    }
}
