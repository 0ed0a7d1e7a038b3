internal partial class Module1
{
    /// <summary>
    /// Builds the filter list for a 3D view. It starts from CreateViewFilters and appends the
    /// element filter from the given section-box selection when one is supplied and it produces a
    /// filter. It returns null when CreateViewFilters returns null, even if a section-box selection
    /// was passed, so callers must treat null as "no usable filters". Otherwise it returns the same
    /// list instance CreateViewFilters produced, with the section-box filter as its last entry.
    /// </summary>
    internal static System.Collections.Generic.List<Autodesk.Revit.DB.ElementFilter> AddSectionBoxFilter(Autodesk.Revit.DB.View3D view, Detail.SectionBoxBasedRoomSelection hSectionBoxFilter)
    {
        System.Collections.Generic.List<Autodesk.Revit.DB.ElementFilter> filters;
        Autodesk.Revit.DB.ElementFilter sectionBoxFilter = null;
        filters = CreateViewFilters(view);
        System.Collections.Generic.List<Autodesk.Revit.DB.ElementFilter> result;
        if (null == filters)
        {
            result = null;
        }
        else
        {
            // A null selection, or one whose createElementFilter returns null, is skipped without
            // error. The view filters are then returned alone, so the result is not limited to the
            // section box.
            if (null != hSectionBoxFilter)
            {
                sectionBoxFilter = hSectionBoxFilter.createElementFilter();
                if (null != sectionBoxFilter)
                {
                    filters.Add(sectionBoxFilter);
                }
            }
            result = filters;
        }

        return result;
    }
    /// <summary>
    /// Host-document variant. The section-box selection is built for the view's own document and
    /// fed to AddSectionBoxFilter, so a null result here means CreateViewFilters gave no list.
    /// </summary>
    internal static System.Collections.Generic.List<Autodesk.Revit.DB.ElementFilter> GetHostFilters(Autodesk.Revit.DB.View3D view)
    {
        return AddSectionBoxFilter(view, Detail.SectionBoxBasedRoomSelection.createForHostDocument(view));
    }
    /// <summary>
    /// Linked-document variant. The same view is combined with the link instance, so the selection
    /// built by createForLinkedDocument can differ from the host one, while the view filters come
    /// from the same CreateViewFilters call.
    /// </summary>
    internal static System.Collections.Generic.List<Autodesk.Revit.DB.ElementFilter> GetLinkedFilters(Autodesk.Revit.DB.View3D view, Autodesk.Revit.DB.RevitLinkInstance linkInstance)
    {
        return AddSectionBoxFilter(view, Detail.SectionBoxBasedRoomSelection.createForLinkedDocument(view, linkInstance));
    }
    /// <summary>
    /// Wraps the filter list in one collector over the given document. A null document, a null list
    /// or an empty list all yield null instead of a collector, so an empty filter set never turns
    /// into an unfiltered collector.
    /// </summary>
    internal static Autodesk.Revit.DB.FilteredElementCollector CreateFilteredCollector(Autodesk.Revit.DB.Document hDocument, System.Collections.Generic.List<Autodesk.Revit.DB.ElementFilter> hFilters)
    {
        Autodesk.Revit.DB.FilteredElementCollector collector = null;
        Autodesk.Revit.DB.FilteredElementCollector result;
        if (null == hDocument || null == hFilters || 0 == hFilters.Count)
        {
            result = null;
        }
        else
        {
            collector = new Autodesk.Revit.DB.FilteredElementCollector(hDocument);
            // All filters are joined by a logical AND, so an element is collected only if it
            // passes every filter in the list. With the view filters plus a section-box filter, an
            // element must meet both.
            collector.WherePasses((Autodesk.Revit.DB.ElementFilter)new Autodesk.Revit.DB.LogicalAndFilter((System.Collections.Generic.IList<Autodesk.Revit.DB.ElementFilter>)hFilters));
            result = collector;
        }

        return result;
    }
    /// <summary>
    /// Picks the document and filter set together. With no link instance, the host filters are
    /// applied to the view's own document. With a link instance, the link filters are applied to
    /// the document returned by GetLinkDocument. The two pairings must not be mixed.
    /// </summary>
    internal static Autodesk.Revit.DB.FilteredElementCollector GetRoomCollector(Autodesk.Revit.DB.View3D view, Autodesk.Revit.DB.RevitLinkInstance hLinkInstance)
    {
        Autodesk.Revit.DB.FilteredElementCollector collector;
        System.Collections.Generic.List<Autodesk.Revit.DB.ElementFilter> linkedFilters;
        if (null == hLinkInstance)
        {
            System.Collections.Generic.List<Autodesk.Revit.DB.ElementFilter> hostFilters = GetHostFilters(view);
            collector = CreateFilteredCollector(((Autodesk.Revit.DB.Element)view).Document, hostFilters);
        }
        else
        {
            linkedFilters = GetLinkedFilters(view, hLinkInstance);
            // If GetLinkDocument yields null, or GetLinkedFilters yields null or an empty list,
            // CreateFilteredCollector returns null, so the caller receives null instead of an
            // exception.
            collector = CreateFilteredCollector(hLinkInstance.GetLinkDocument(), linkedFilters);
        }

        return collector;
    }
    /// <summary>
    /// Returns the closed-shell geometry for the two spatial element kinds handled here. A Room is
    /// tried first, then a Space. Any other SpatialElement subtype, or a null argument, gives null
    /// because both casts fail.
    /// </summary>
    internal static Autodesk.Revit.DB.GeometryElement GetClosedShell(Autodesk.Revit.DB.SpatialElement hSpatialElement)
    {
        Autodesk.Revit.DB.GeometryElement shell;
        Autodesk.Revit.DB.Mechanical.Space space;
        Autodesk.Revit.DB.Architecture.Room room = null;
        space = null;
        room = hSpatialElement as Autodesk.Revit.DB.Architecture.Room;
        if (room != null)
        {
            shell = room.ClosedShell;
        }
        else
        {
            space = hSpatialElement as Autodesk.Revit.DB.Mechanical.Space;
            if (space != null)
            {
                shell = space.ClosedShell;
            }
            else
            {
                shell = null;
            }
        }

        return shell;
    }
    /// <summary>
    /// Reads the raw element address stored in the first pointer-sized slot of the iterator. This
    /// is the same slot that InitIterator and SetIteratorPointer write.
    /// </summary>
    internal static unsafe double* ReadIteratorPointer(NativeInterop.DoubleVectorIterator* self)
    {
        return *(double**)self;
    }
    /// <summary>
    /// Forwards the value pointer unchanged to EmplaceVectorValue. PassThroughPointer returns its
    /// argument as is, so the vector receives the caller's address.
    /// </summary>
    internal static unsafe void AssignVectorValue(NativeInterop.DoubleVector* self, double* _Val)
    {
        EmplaceVectorValue(self, PassThroughPointer(_Val));
    }
    /// <summary>
    /// Releases the vector's storage by delegating to TidyVector.
    /// </summary>
    internal static unsafe void DestroyVectorStorage(NativeInterop.DoubleVector* self)
    {
        TidyVector(self);
    }
    /// <summary>
    /// The allocator is reached by reinterpreting the vector address itself as the pair and then as
    /// the allocator. No offset is added, so the allocator view starts at the vector's first byte.
    /// </summary>
    internal static unsafe NativeInterop.DoubleAllocator* GetVectorAllocator(NativeInterop.DoubleVector* self)
    {
        return CastToAllocator((NativeInterop.DoubleVectorPair*)self);
    }
    internal static unsafe NativeInterop.DoubleAllocator* CastToAllocator(NativeInterop.DoubleVectorPair* self)
    {
        return (NativeInterop.DoubleAllocator*)self;
    }
    /// <summary>
    /// Frees a block of doubles. The element count is turned into bytes at 8 bytes per double, for
    /// example 4 doubles give 32 bytes, and that byte count is passed to DeallocateBytes.
    /// </summary>
    internal static unsafe void DeallocateDoubles(NativeInterop.DoubleAllocator* self, double* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 8ul);
    }
    internal static unsafe double* PassThroughPointer(double* _Arg)
    {
        double* result;
        result = _Arg;
        return result;
    }
    internal static unsafe NativeInterop.DoubleAllocator* PassThroughAllocator(NativeInterop.DoubleAllocator* _Arg)
    {
        NativeInterop.DoubleAllocator* result;
        result = _Arg;
        return result;
    }
    /// <summary>
    /// Exchange helper. It stores the pointer found at _New_val into *_Val and returns the value
    /// *_Val held before, so the caller can free or reuse the old block. The source slot is read
    /// but not cleared.
    /// </summary>
    internal static unsafe double* SwapPointer(double** _Val, void** _New_val)
    {
        double* result;
        double* previous;
        previous = *_Val;
        *_Val = *(double**)_New_val;
        result = previous;
        return result;
    }
    /// <summary>
    /// Initialises the vector pair from three existing pointers. The allocator argument only passes
    /// through PassAllocator. The three slots are read in the order end, last, first, then handed
    /// to ConstructVectorPointers in the order first, last, end.
    /// </summary>
    internal static unsafe NativeInterop.DoubleVectorPair* ConstructRangeFromThree(NativeInterop.DoubleVectorPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.DoubleAllocator* _Val1, double** first, double** last, double** end)
    {
        PassAllocator(_Val1);
        double* firstValue, lastValue, endValue;
        endValue = *PassDoublePointerRef(end);
        lastValue = *PassDoublePointerRef(last);
        firstValue = *PassDoublePointerRef(first);
        ConstructVectorPointers((NativeInterop.DoubleVectorValue*)self, firstValue, lastValue, endValue);
        return self;
    }
    /// <summary>
    /// Builds an empty vector pair in place. CopyAllocator returns its argument without change, and
    /// ConstructVectorPointers is called without range pointers to set up the empty state.
    /// </summary>
    internal static unsafe NativeInterop.DoubleVectorPair* ConstructEmpty(NativeInterop.DoubleVectorPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        CopyAllocator((NativeInterop.DoubleAllocator*)self);
        ConstructVectorPointers((NativeInterop.DoubleVectorValue*)self);
        return self;
    }
    internal static unsafe void ValidateRange(double* _First, double* _Last, NativeInterop.DoubleAllocator* _Al)
    {
    }
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.DoubleAllocator* AssignAllocator(NativeInterop.DoubleAllocator* self, NativeInterop.DoubleAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Fills the caller-supplied iterator with the vector's begin position through
    /// InitFirstIterator, and returns that same iterator. No new iterator is allocated.
    /// </summary>
    internal static unsafe NativeInterop.DoubleVectorIterator* BeginIterator(NativeInterop.DoubleVector* self, NativeInterop.DoubleVectorIterator* iterator)
    {
        InitFirstIterator(self, iterator);
        NativeInterop.DoubleVectorIterator* result = iterator;
        return result;
    }
    /// <summary>
    /// The end position is taken from the second pointer slot of the vector (index 1), while
    /// InitBeginIterator reads slot 0. The vector address doubles as the container reference given
    /// to InitIterator.
    /// </summary>
    internal static unsafe NativeInterop.DoubleVectorIterator* EndIterator(NativeInterop.DoubleVector* self, NativeInterop.DoubleVectorIterator* iterator)
    {
        InitIterator(iterator, ((double**)self)[1], (NativeInterop._Container_base0*)self);
        NativeInterop.DoubleVectorIterator* result = iterator;
        return result;
    }
    internal static unsafe NativeInterop.DoubleAllocator* CopyAllocator(NativeInterop.DoubleAllocator* self)
    {
        return self;
    }
    /// <summary>
    /// Reads the first-element pointer from offset 0 of the vector's value block and passes it to
    /// InitIterator, with the same block as the container.
    /// </summary>
    internal static unsafe NativeInterop.DoubleVectorIterator* InitBeginIterator(NativeInterop.DoubleVector* self, NativeInterop.DoubleVectorIterator* iterator)
    {
        NativeInterop.DoubleVectorValue* value = (NativeInterop.DoubleVectorValue*)self;
        NativeInterop.DoubleVectorIterator* result;
        NativeInterop.DoubleVectorValue* container;
        double* first;
        container = PassBasePointer(value);
        first = *(double**)value;
        InitIterator(iterator, first, (NativeInterop._Container_base0*)container);
        result = iterator;
        return result;
    }
    /// <summary>
    /// Writes the element pointer into the iterator's first slot, then calls ReleaseIterator with
    /// the iterator and container. The pointer is stored before that call, so the slot is set
    /// whatever ReleaseIterator does with the container argument.
    /// </summary>
    internal static unsafe NativeInterop.DoubleVectorIterator* InitIterator(NativeInterop.DoubleVectorIterator* self, double* _Parg, NativeInterop._Container_base0* _Pvector)
    {
        *(double**)self = _Parg;
        ReleaseIterator((NativeInterop._Iterator_base0*)self, (void*)_Pvector);
        return self;
    }
    internal static unsafe double* GetIteratorPointer(NativeInterop.DoubleVectorIterator* _It)
    {
        return DereferenceIterator(_It);
    }
    internal static unsafe NativeInterop.DoubleAllocator* PassAllocator(NativeInterop.DoubleAllocator* _Arg)
    {
        NativeInterop.DoubleAllocator* result;
        result = _Arg;
        return result;
    }
    internal static unsafe double** PassDoublePointerRef(double** _Arg)
    {
        double** result;
        result = _Arg;
        return result;
    }
    internal static unsafe NativeInterop.DoubleVectorValue* PassBasePointer(NativeInterop.DoubleVectorValue* _Val)
    {
        NativeInterop.DoubleVectorValue* result;
        result = _Val;
        return result;
    }
    /// <summary>
    /// Same slot as ReadIteratorPointer. It returns the iterator's stored element address, passed
    /// once through PassThroughPointerValue.
    /// </summary>
    internal static unsafe double* DereferenceIterator(NativeInterop.DoubleVectorIterator* self)
    {
        return PassThroughPointerValue(*(double**)self);
    }
    internal static unsafe void ValidateFillRange(NativeInterop.DoubleVector* self, double* first, double* last)
    {
    }
    /// <summary>
    /// Chooses a new capacity by growing the current capacity by half. For example, with capacity
    /// 10, geometric growth is 15: a request of 12 gives 15 and a request of 20 gives 20. When the
    /// current capacity is already so large that adding half of it would exceed the maximum size,
    /// maxSize is returned directly instead.
    /// </summary>
    internal static unsafe ulong CalculateGrowth(NativeInterop.DoubleVector* self, ulong _Newsize)
    {
        ulong result;
        ulong capacity;
        capacity = GetVectorCapacity(self);
        ulong geometric, maxSize;
        maxSize = GetVectorMaxSize(self);
        // This test is written as capacity > maxSize - capacity/2 and not as capacity + capacity/2
        // > maxSize, so the comparison itself cannot overflow a ulong near the upper limit.
        if (capacity > maxSize - capacity / 2ul)
        {
            result = maxSize;
        }
        else
        {
            geometric = capacity + capacity / 2ul;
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
    internal static unsafe NativeInterop.DoubleAllocator* GetAllocatorBase(NativeInterop.DoubleVector* self)
    {
        return CastToAllocatorBase((NativeInterop.DoubleVectorPair*)self);
    }
    /// <summary>
    /// A fixed limit equal to the largest ulong divided by 8, the byte size per double used in
    /// DeallocateDoubles. Any count up to this value can be multiplied by 8 without overflowing.
    /// </summary>
    internal static unsafe ulong GetMaxSize(NativeInterop.DoubleAllocator* allocator)
    {
        return 2305843009213693951ul;
    }
    internal static unsafe NativeInterop.DoubleAllocator* CastToAllocatorBase(NativeInterop.DoubleVectorPair* self)
    {
        return (NativeInterop.DoubleAllocator*)self;
    }
    internal static unsafe void ValidateIteratorRange(NativeInterop.DoubleVectorIterator* _First, NativeInterop.DoubleVectorIterator* _Last)
    {
    }
    internal static unsafe double* DerefPointer(double** _Val)
    {
        return *_Val;
    }
    internal static unsafe void AssignIterator(NativeInterop.DoubleVectorIterator* _It, double** _UIt)
    {
        SetIteratorPointer(_It, *PassPointerReference(_UIt));
    }
    /// <summary>
    /// Copies one double into the 8-byte slot at _Obj. PlacementNewSized supplies the address, and
    /// the value is read through PassDoublePointer, so the target is overwritten without any
    /// allocation.
    /// </summary>
    internal static unsafe void ConstructElement(double* _Obj, double* value)
    {
        *(double*)PlacementNewSized(8ul, (void*)PassThroughDoublePointer(_Obj)) = *PassDoublePointer(value);
    }
    /// <summary>
    /// Reads the element count through the pointer and allocates that many doubles using
    /// AllocateDoubles.
    /// </summary>
    internal static unsafe double* AllocateCount(NativeInterop.DoubleAllocator* _Al, ulong* _Count)
    {
        return AllocateDoubles(_Al, *_Count);
    }
    internal static unsafe double* PassDoubleValue(double* _Ptr)
    {
        double* result;
        result = _Ptr;
        return result;
    }
    /// <summary>
    /// Same in-place copy as ConstructElement, but the target address goes straight to
    /// PlacementNewSized. The allocator parameter is not used.
    /// </summary>
    internal static unsafe void ConstructElementAt(NativeInterop.DoubleAllocator* allocator, double* _Ptr, double* value)
    {
        *(double*)PlacementNewSized(8ul, (void*)_Ptr) = *PassDoublePointer(value);
    }
    internal static unsafe double* GetPointerValue(double** _It)
    {
        return *_It;
    }
    internal static unsafe double* PassThroughPointerValue(double* _Ptr)
    {
        double* result;
        result = _Ptr;
        return result;
    }
    internal static unsafe void SetIteratorPointer(NativeInterop.DoubleVectorIterator* self, double* _It)
    {
        *(double**)self = PassThroughPointerCopy(_It);
    }
    /// <summary>
    /// The count is converted to a byte size by ComputeEightByteArrayByteSize before
    /// AllocateBytesChecked is called, so the byte size is computed outside this method rather than
    /// by a plain multiplication here.
    /// </summary>
    internal static unsafe double* AllocateDoubles(NativeInterop.DoubleAllocator* self, ulong _Count)
    {
        return (double*)AllocateBytesChecked(ComputeEightByteArrayByteSize(_Count));
    }
    /// <summary>
    /// Returns the address of the smallest double in the range from _First up to but not including
    /// _Last, as found by __std_min_element_d.
    /// </summary>
    internal static unsafe double* FindMinElement(double* _First, double* _Last)
    {
        double* result;
        result = (double*)__std_min_element_d((void*)_First, (void*)_Last, false);
        return result;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareLessThan(NativeInterop.DoubleLess* self, double* _Left, double* _Right)
    {
        bool isLess;
        int lessFlag;
        // A plain less-than on the two doubles. If either value is NaN the comparison is false, so
        // NaN never counts as less than anything.
        if (*_Left < *_Right)
        {
            lessFlag = 1;
        }
        else
        {
            lessFlag = 0;
        }

        isLess = lessFlag != 0;
        return isLess;
    }
    internal static unsafe double** PassPointerReference(double** _Arg)
    {
        double** result;
        result = _Arg;
        return result;
    }
    /// <summary>
    /// Counterpart of FindMinElement. It returns the address of the largest double in the range
    /// from _First up to but not including _Last, as reported by __std_max_element_d.
    /// </summary>
    internal static unsafe double* FindMaxElement(double* _First, double* _Last)
    {
        double* result;
        result = (double*)__std_max_element_d((void*)_First, (void*)_Last, false);
        return result;
    }
    internal static unsafe double* PassThroughDoublePointer(double* _Val)
    {
        double* result;
        result = _Val;
        return result;
    }
    internal static unsafe double* DereferenceDoublePointer(double** _Val)
    {
        return *_Val;
    }
    internal static unsafe double* PassThroughPointerCopy(double* _Ptr)
    {
        double* result;
        result = _Ptr;
        return result;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ReturnFalse()
    {
        bool result;
        result = false;
        return result;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStatisticsJournalingEnabled()
    {
        return Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("ATFProducer_EnableStatisticsJournaling");
    }
    /// <summary>
    /// Maps each journaling object type to a fixed display name that matches the enum member's
    /// spelling. Any value outside the listed cases, such as an integer cast to the enum, falls to
    /// the default branch.
    /// </summary>
    internal static string GetJournalingObjectTypeName(ATFRevitProducer.JournalingObjectType objectType)
    {
        string name;
        ATFRevitProducer.JournalingObjectType type;
        type = objectType;
        switch (type)
        {
            case ATFRevitProducer.JournalingObjectType.Assembly:
                name = "Assembly";
                break;
            case ATFRevitProducer.JournalingObjectType.BRep:
                name = "BRep";
                break;
            case ATFRevitProducer.JournalingObjectType.CategoryGroup:
                name = "CategoryGroup";
                break;
            case ATFRevitProducer.JournalingObjectType.Curve:
                name = "Curve";
                break;
            case ATFRevitProducer.JournalingObjectType.Element:
                name = "Element";
                break;
            case ATFRevitProducer.JournalingObjectType.Face:
                name = "Face";
                break;
            case ATFRevitProducer.JournalingObjectType.FamilyGroup:
                name = "FamilyGroup";
                break;
            case ATFRevitProducer.JournalingObjectType.File:
                name = "File";
                break;
            case ATFRevitProducer.JournalingObjectType.Instance:
                name = "Instance";
                break;
            case ATFRevitProducer.JournalingObjectType.Part:
                name = "Part";
                break;
            case ATFRevitProducer.JournalingObjectType.Point:
                name = "Point";
                break;
            case ATFRevitProducer.JournalingObjectType.PolygonMesh:
                name = "PolygonMesh";
                break;
            case ATFRevitProducer.JournalingObjectType.RenderStyle:
                name = "RenderStyle";
                break;
            case ATFRevitProducer.JournalingObjectType.TypeGroup:
                name = "TypeGroup";
                break;
            default:
                // For an unknown type, a debug warning is posted and the placeholder "Invalid
                // Name" is returned. No exception is thrown, so callers still get a non-null
                // string.
                Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("Invalid object type name for journaling.", "Team Protractors.", "June 2019", 36, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\Source\\ATFPStatistics.cpp");
                name = "Invalid Name";
                break;
        }

        return name;
    }
    /// <summary>
    /// Resets the iterator by treating it as its const form and calling ResetListIterator. It
    /// returns the same iterator pointer.
    /// </summary>
    internal static unsafe NativeInterop.TypeSetIterator* ResetContainer(NativeInterop.TypeSetIterator* self)
    {
        NativeInterop.TypeSetIterator* result;
        ResetListIterator((NativeInterop.TypeSetConstIterator*)self);
        result = self;
        return result;
    }
    internal static unsafe NativeInterop.ObjectTypeCountMapEntry* GetListHead(NativeInterop.TypeSetIterator* self)
    {
        return GetHeadNodePointer((NativeInterop.TypeSetConstIterator*)self);
    }
    internal static unsafe NativeInterop.TypeSetIterator* InitListNode(NativeInterop.TypeSetIterator* self, NativeInterop.ObjectTypeCountMapNode* node, NativeInterop.TypeTreeValue* container)
    {
        SetListNodeIterator((NativeInterop.TypeSetConstIterator*)self, node, container);
        return self;
    }
    internal static unsafe NativeInterop.ObjectTypeCountMapEntry* GetHeadNodePointer(NativeInterop.TypeSetConstIterator* self)
    {
        // The result is the address 28 bytes past the node pointer stored in the iterator's first
        // slot, reinterpreted as a map entry. It is not read through, so it is only valid while
        // that node exists.
        return (NativeInterop.ObjectTypeCountMapEntry*)(*(byte**)self + 28);
    }
    /// <summary>
    /// Stores the node pointer in the iterator's first slot, then passes the iterator and the list
    /// container to ReleaseIterator, the same order InitIterator uses for vector iterators.
    /// </summary>
    internal static unsafe NativeInterop.TypeSetConstIterator* SetListNodeIterator(NativeInterop.TypeSetConstIterator* self, NativeInterop.ObjectTypeCountMapNode* _Pnode, NativeInterop.TypeTreeValue* _Plist)
    {
        *(NativeInterop.ObjectTypeCountMapNode**)self = _Pnode;
        ReleaseIterator((NativeInterop._Iterator_base0*)self, (void*)_Plist);
        return self;
    }
    internal static unsafe NativeInterop.FaceHandleSetIterator* CastToNodeBase(NativeInterop.FaceHandleSetInsertResult* _Pr)
    {
        NativeInterop.FaceHandleSetIterator* result;
        result = (NativeInterop.FaceHandleSetIterator*)_Pr;
        return result;
    }
    internal static unsafe ATFRevitProducer.JournalingObjectType* CastToJournalingType(NativeInterop.ObjectTypeCountMapEntry* _Pr)
    {
        ATFRevitProducer.JournalingObjectType* result;
        result = (ATFRevitProducer.JournalingObjectType*)_Pr;
        return result;
    }
    internal static unsafe NativeInterop.FaceHandleSetIterator* InitMapNode(NativeInterop.FaceHandleSetIterator* self, NativeInterop.FaceHandleSetNode* node, NativeInterop.HandleListValue* container)
    {
        InitMapIterator((NativeInterop.FaceHandleSetConstIterator*)self, node, container);
        return self;
    }
    /// <summary>
    /// Map-iterator form of the same pattern. It writes the node into slot 0 first, then calls
    /// ReleaseIterator with the handle-list container.
    /// </summary>
    internal static unsafe NativeInterop.FaceHandleSetConstIterator* InitMapIterator(NativeInterop.FaceHandleSetConstIterator* self, NativeInterop.FaceHandleSetNode* _Pnode, NativeInterop.HandleListValue* _Plist)
    {
        *(NativeInterop.FaceHandleSetNode**)self = _Pnode;
        ReleaseIterator((NativeInterop._Iterator_base0*)self, (void*)_Plist);
        return self;
    }
    internal static unsafe void ClearMapNode(NativeInterop.FaceHandleSetTempNode* self)
    {
        ClearMapNodeBase((NativeInterop.HandleListConstIterator*)self);
    }
    internal static unsafe NativeInterop.TypeNodeAllocator* GetNodeAllocator(NativeInterop.ObjectTypeCountMapTree* self)
    {
        return CastToNodeAllocator((NativeInterop.TypeNodeAllocatorPair*)self);
    }
    /// <summary>
    /// A fixed limit equal to the largest ulong divided by 40, the per-node byte size used in
    /// DeallocateNodes. Any node count up to this value can be multiplied by 40 without
    /// overflowing.
    /// </summary>
    internal static unsafe ulong GetMaxNodeCount(NativeInterop.TypeNodeAllocator* allocator)
    {
        return 461168601842738790ul;
    }
    /// <summary>
    /// Frees a node block at 40 bytes per node, for example 3 nodes give 120 bytes, through
    /// DeallocateBytes.
    /// </summary>
    internal static unsafe void DeallocateNodes(NativeInterop.TypeNodeAllocator* self, NativeInterop.ObjectTypeCountMapNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 40ul);
    }
    internal static unsafe NativeInterop.TypeNodeAllocator* CastToNodeAllocator(NativeInterop.TypeNodeAllocatorPair* self)
    {
        return (NativeInterop.TypeNodeAllocator*)self;
    }
    internal static unsafe ATFRevitProducer.JournalingObjectType* PassThroughJournalingType(ATFRevitProducer.JournalingObjectType* _Arg)
    {
        ATFRevitProducer.JournalingObjectType* result;
        result = _Arg;
        return result;
    }
    internal static unsafe NativeInterop.ObjectTypeRefTuple* InitTypeIterator(NativeInterop.ObjectTypeRefTuple* self, ATFRevitProducer.JournalingObjectType* value)
    {
        NativeInterop.ObjectTypeRefTuple* result;
        InitTypeIteratorExact(self, PassThroughJournalingType(value));
        result = self;
        return result;
    }
    /// <summary>
    /// Node-pointer form of SwapPointer. It installs the new node pointer and returns the one that
    /// was replaced. The caller is responsible for the old node.
    /// </summary>
    internal static unsafe NativeInterop.ObjectTypeCountMapNode* SwapNodePointer(NativeInterop.ObjectTypeCountMapNode** _Val, void** _New_val)
    {
        NativeInterop.ObjectTypeCountMapNode* result;
        NativeInterop.ObjectTypeCountMapNode* previous;
        previous = *_Val;
        *_Val = *(NativeInterop.ObjectTypeCountMapNode**)_New_val;
        result = previous;
        return result;
    }
    internal static unsafe msclr.FaceCell* PassThroughGcHandle(msclr.FaceCell* _Val)
    {
        msclr.FaceCell* result;
        result = _Val;
        return result;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareJournalingTypes(NativeInterop.TypeLess* self, ATFRevitProducer.JournalingObjectType* _Left, ATFRevitProducer.JournalingObjectType* _Right)
    {
        bool isLess;
        int lessFlag;
        // The two journaling types are ordered by their underlying int values, so the map keys
        // sort in enum numeric order and not by display name.
        if (*(int*)_Left < *(int*)_Right)
        {
            lessFlag = 1;
        }
        else
        {
            lessFlag = 0;
        }

        isLess = lessFlag != 0;
        return isLess;
    }
    internal static unsafe NativeInterop.TypeTreeValue* GetNodeListAllocator(NativeInterop.ObjectTypeCountMapTree* self)
    {
        return PassThroughListHead((NativeInterop.TypeTreeValue*)self);
    }
    internal static unsafe NativeInterop.TypeLess* GetMapAllocator(NativeInterop.ObjectTypeCountMapTree* self)
    {
        return CastToMapAllocator((NativeInterop.TypeLessPair*)self);
    }
    internal static unsafe void ClearTreeHead(NativeInterop.ObjectTypeCountMapTempNode* self)
    {
        ClearTreeHeadBase((NativeInterop.TypeTreeHead*)self);
    }
    internal static unsafe NativeInterop.TypeLess* CastToMapAllocator(NativeInterop.TypeLessPair* self)
    {
        return (NativeInterop.TypeLess*)self;
    }
    internal static unsafe NativeInterop.HandleAllocator* GetListAllocator(NativeInterop.FaceHandleSetTree* self)
    {
        return CastToListAllocator((NativeInterop.HandleAllocatorPair*)self);
    }
    /// <summary>
    /// Same limit as GetMaxNodeCount, which matches the 40-byte nodes freed by DeallocateListNodes.
    /// </summary>
    internal static unsafe ulong GetMaxListSize(NativeInterop.HandleAllocator* allocator)
    {
        return 461168601842738790ul;
    }
    /// <summary>
    /// Frees face-handle set nodes at 40 bytes each, the same sizing as DeallocateNodes.
    /// </summary>
    internal static unsafe void DeallocateListNodes(NativeInterop.HandleAllocator* self, NativeInterop.FaceHandleSetNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)_Ptr, _Count * 40ul);
    }
    internal static unsafe NativeInterop.HandleAllocator* CastToListAllocator(NativeInterop.HandleAllocatorPair* self)
    {
        return (NativeInterop.HandleAllocator*)self;
    }
    internal static unsafe NativeInterop.FaceHandleSetIterator* PassThroughNodeIterator(NativeInterop.FaceHandleSetIterator* _Arg)
    {
        NativeInterop.FaceHandleSetIterator* result;
        result = _Arg;
        return result;
    }
    internal static unsafe ATFRevitProducer.JournalingObjectType* CastToTypeNode(NativeInterop.ObjectTypeCountMapEntry* _Val)
    {
        ATFRevitProducer.JournalingObjectType* result;
        result = (ATFRevitProducer.JournalingObjectType*)_Val;
        return result;
    }
    internal static unsafe NativeInterop.ObjectTypeRefTuple* InitTypeIteratorExact(NativeInterop.ObjectTypeRefTuple* self, ATFRevitProducer.JournalingObjectType* _This_arg)
    {
        NativeInterop._Exact_args_t tag = default;
        InitExactTypeIterator(self, tag, _This_arg);
        return self;
    }
    internal static unsafe NativeInterop.ObjectTypeRefTuple* PassThroughTypeIterator(NativeInterop.ObjectTypeRefTuple* _Arg)
    {
        NativeInterop.ObjectTypeRefTuple* result;
        result = _Arg;
        return result;
    }
    /// <summary>
    /// Copies a node pointer into an 8-byte slot. The slot address comes from
    /// AsObjectTypeCountNodeSlotTarget via PlacementNewSized, and the source is read through
    /// PassNodeRef.
    /// </summary>
    internal static unsafe void CopyNodePointer(NativeInterop.ObjectTypeCountMapNode** _Obj, NativeInterop.ObjectTypeCountMapNode** source)
    {
        *(NativeInterop.ObjectTypeCountMapNode**)PlacementNewSized(8ul, (void*)AsObjectTypeCountNodeSlotTarget(_Obj)) = *PassNodeRef(source);
    }
    internal static unsafe NativeInterop.ObjectTypeCountMapNode** PassNodePointerRef(NativeInterop.ObjectTypeCountMapNode** _Arg)
    {
        NativeInterop.ObjectTypeCountMapNode** result;
        result = _Arg;
        return result;
    }
    internal static unsafe NativeInterop.FaceHandleSetNode* SwapListNodePointer(NativeInterop.FaceHandleSetNode** _Val, void** _New_val)
    {
        NativeInterop.FaceHandleSetNode* result;
        NativeInterop.FaceHandleSetNode* previous;
        previous = *_Val;
        *_Val = *(NativeInterop.FaceHandleSetNode**)_New_val;
        result = previous;
        return result;
    }
    internal static unsafe NativeInterop.TypeTreeValue* PassThroughListHead(NativeInterop.TypeTreeValue* _Val)
    {
        NativeInterop.TypeTreeValue* result;
        result = _Val;
        return result;
    }
    internal static unsafe NativeInterop.HandleListValue* GetListNodeAllocator(NativeInterop.FaceHandleSetTree* self)
    {
        return PassThroughNodeList((NativeInterop.HandleListValue*)self);
    }
    internal static unsafe ATFRevitProducer.FaceComparator* GetHandleAllocator(NativeInterop.FaceHandleSetTree* self)
    {
        return CastToHandleType((NativeInterop.FaceComparatorPair*)self);
    }
    internal static unsafe msclr.FaceCell* PassThroughHandle(msclr.FaceCell* _Val)
    {
        msclr.FaceCell* result;
        result = _Val;
        return result;
    }
    internal static unsafe ATFRevitProducer.FaceComparator* CastToHandleType(NativeInterop.FaceComparatorPair* self)
    {
        return (ATFRevitProducer.FaceComparator*)self;
    }
    internal static unsafe NativeInterop.FaceHandleSetNode** PassListNodeRef(NativeInterop.FaceHandleSetNode** _Arg)
    {
        NativeInterop.FaceHandleSetNode** result;
        result = _Arg;
        return result;
    }
    /// <summary>
    /// Builds a face handle in the 8-byte slot at _Ptr. PlacementNewSized gives the address and
    /// CopyFaceHandle copies from the forwarded source. The allocator parameter is not used.
    /// </summary>
    internal static unsafe void ConstructHandleElement(NativeInterop.HandleAllocator* allocator, msclr.FaceCell* _Ptr, msclr.FaceCell* source)
    {
        CopyFaceHandle((msclr.FaceCell*)PlacementNewSized(8ul, (void*)_Ptr), ForwardFaceHandleRef(source));
    }
    internal static unsafe void CopyListNodePointer(NativeInterop.FaceHandleSetNode** _Obj, NativeInterop.FaceHandleSetNode** source)
    {
        *(NativeInterop.FaceHandleSetNode**)PlacementNewSized(8ul, (void*)AsFaceHandleSetNodeSlotTarget(_Obj)) = *PassListNodeRef(source);
    }
    internal static unsafe NativeInterop.FaceHandleSetNode** PassListNodePointer(NativeInterop.FaceHandleSetNode** _Arg)
    {
        NativeInterop.FaceHandleSetNode** result;
        result = _Arg;
        return result;
    }
    /// <summary>
    /// Sets up the type tuple in two steps. First the pair base is prepared with an exact-args tag
    /// through ForwardPairExact, then the journaling-type pointer is stored into the tuple's first
    /// slot through SetTypeValue.
    /// </summary>
    internal static unsafe NativeInterop.ObjectTypeRefTuple* InitExactTypeIterator(NativeInterop.ObjectTypeRefTuple* self, NativeInterop._Exact_args_t tag, ATFRevitProducer.JournalingObjectType* _This_arg)
    {
        NativeInterop._Exact_args_t pairTag = default;
        ForwardPairExact((NativeInterop.PairBase*)self, pairTag);
        SetTypeValue((NativeInterop.TypePointerTuple*)self, PassThroughJournalingType(_This_arg));
        return self;
    }
    internal static unsafe NativeInterop.ObjectTypeCountMapNode** PassNodeRef(NativeInterop.ObjectTypeCountMapNode** _Arg)
    {
        NativeInterop.ObjectTypeCountMapNode** result;
        result = _Arg;
        return result;
    }
    internal static unsafe NativeInterop.HandleListValue* PassThroughNodeList(NativeInterop.HandleListValue* _Val)
    {
        NativeInterop.HandleListValue* result;
        result = _Val;
        return result;
    }
    /// <summary>
    /// Stores the journaling-type pointer itself, not the value it points to, so the tuple keeps
    /// referring to the caller's storage.
    /// </summary>
    internal static unsafe NativeInterop.TypePointerTuple* SetTypeValue(NativeInterop.TypePointerTuple* self, ATFRevitProducer.JournalingObjectType* _Arg)
    {
        *(ATFRevitProducer.JournalingObjectType**)self = PassThroughJournalingType(_Arg);
        return self;
    }
    /// <summary>
    /// Reads back the pointer written by SetTypeValue from the tuple's first slot.
    /// </summary>
    internal static unsafe ATFRevitProducer.JournalingObjectType* GetTypeIteratorValue(NativeInterop.ObjectTypeRefTuple* _Tuple)
    {
        return *(ATFRevitProducer.JournalingObjectType**)_Tuple;
    }
    internal static unsafe NativeInterop.ObjectTypeRefTuple* PassThroughTypeTuple(NativeInterop.ObjectTypeRefTuple* _Arg)
    {
        NativeInterop.ObjectTypeRefTuple* result;
        result = _Arg;
        return result;
    }
    /// <summary>
    /// Returns the supplied address unchanged. The size and tag are not used, so the caller
    /// constructs the object directly at _Where.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, CrtDetails.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }
    /// <summary>
    /// Puts the surface handle into its empty state by zero-initialising its pointer pair. The
    /// second parameter is not used.
    /// </summary>
    internal static unsafe NativeInterop.SurfaceHandle* InitDefaultValue(NativeInterop.SurfaceHandle* self, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag = default;
        ZeroInitSurfacePointerPair((NativeInterop.ISurfacePtrPair*)self, tag);
        return self;
    }
    internal static unsafe NativeInterop.RuledSurfaceDeleter* GetNodeBase(NativeInterop.RuledSurfaceImplPtr* self)
    {
        return (NativeInterop.RuledSurfaceDeleter*)ReinterpretRuledIter((NativeInterop.RuledPtrPair*)self);
    }
    internal static unsafe NativeInterop.PlaneDeleter* GetPlaneDeleter(NativeInterop.PlaneImplPtr* self)
    {
        return ReinterpretPlaneIter((NativeInterop.PlanePtrPair*)self);
    }
    internal static unsafe NativeInterop.PlaneDeleter* PassThroughPlaneDeleter(NativeInterop.PlaneDeleter* _Arg)
    {
        NativeInterop.PlaneDeleter* result;
        result = _Arg;
        return result;
    }
    internal static unsafe NativeInterop.ISurfacePtrPair* ConstructPlaneWrapper(NativeInterop.ISurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.PlaneDeleter* _Val1, ATFRevitProducer.ATFPPlaneImpl** pointer)
    {
        // The deleter goes to SetPlaneArgument, which returns its slot without writing to it. Only
        // the implementation pointer stored next at the start of the pair changes the object, and
        // it is read through PassPlanePointerRef.
        SetPlaneArgument((NativeInterop.SetSlot*)self, PassThroughPlaneDeleter(_Val1));
        *(ATFRevitProducer.ATFPPlaneImpl**)self = *PassPlanePointerRef(pointer);
        return self;
    }
    internal static unsafe NativeInterop.RuledSurfaceDeleter* PassThroughRuledSurfaceDeleter(NativeInterop.RuledSurfaceDeleter* _Arg)
    {
        NativeInterop.RuledSurfaceDeleter* result;
        result = _Arg;
        return result;
    }
    internal static unsafe NativeInterop.ISurfacePtrPair* ConstructRuledSurfaceWrapper(NativeInterop.ISurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.RuledSurfaceDeleter* _Val1, ATFRevitProducer.ATFPRuledSurfaceImpl** pointer)
    {
        // As with the plane wrapper, SetRuledSurfaceArgument leaves the slot untouched, and the
        // ruled-surface implementation pointer becomes the pair's first slot.
        SetRuledSurfaceArgument((NativeInterop.SetSlot*)self, PassThroughRuledSurfaceDeleter(_Val1));
        *(ATFRevitProducer.ATFPRuledSurfaceImpl**)self = *PassRuledSurfacePointerRef(pointer);
        return self;
    }
    internal static unsafe NativeInterop.ISurfacePtrPair* ConstructCylinderWrapper(NativeInterop.ISurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.CylinderDeleter* _Val1, ATFRevitProducer.ATFPCylinderImpl** pointer)
    {
        // The cylinder deleter is forwarded through ForwardHolderPointer before reaching
        // SetCylinderArgument, and the cylinder implementation pointer read through
        // ForwardCylinderSlot is written to the first slot.
        SetCylinderArgument((NativeInterop.SetSlot*)self, ForwardHolderPointer(_Val1));
        *(ATFRevitProducer.ATFPCylinderImpl**)self = *ForwardCylinderSlot(pointer);
        return self;
    }
    internal static unsafe NativeInterop.ISurfacePtrPair* ConstructConeWrapper(NativeInterop.ISurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.ConeDeleter* _Val1, ATFRevitProducer.ATFPConeImpl** pointer)
    {
        // The cone deleter is cast to ConeImplDeleter for forwarding and then back to ConeDeleter.
        // The cone implementation pointer is written to the first slot through
        // ForwardConeImplPointerPointer.
        SetConeArgument((NativeInterop.SetSlot*)self, (NativeInterop.ConeDeleter*)ForwardConeImplPointer((NativeInterop.ConeImplDeleter*)_Val1));
        *(ATFRevitProducer.ATFPConeImpl**)self = *ForwardConeImplPointerPointer(pointer);
        return self;
    }
    internal static unsafe NativeInterop.ISurfacePtrPair* ConstructRevolvedSurfaceWrapper(NativeInterop.ISurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.RevolvedSurfaceDeleter* _Val1, ATFRevitProducer.ATFPRevolvedSurfaceImpl** pointer)
    {
        // Same shape for revolved surfaces. The deleter is cast through RevolvedDeleter and back,
        // and the implementation pointer comes from RevolvedSurfacePtrRef.
        SetRevolvedArgument((NativeInterop.SetSlot*)self, (NativeInterop.RevolvedSurfaceDeleter*)ForwardRevolvedIter((NativeInterop.RevolvedDeleter*)_Val1));
        *(ATFRevitProducer.ATFPRevolvedSurfaceImpl**)self = *RevolvedSurfacePtrRef(pointer);
        return self;
    }
    internal static unsafe NativeInterop.ISurfacePtrPair* ConstructNurbsSurfaceWrapper(NativeInterop.ISurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.NurbsSurfaceDeleter* _Val1, ATFRevitProducer.ATFPNurbsSurfaceImpl** pointer)
    {
        // NURBS variant. The deleter passes through SurfaceDeleter and ForwardSurfaceIter, and the
        // implementation pointer is read through SurfacePtrRef.
        SetNurbsArgument((NativeInterop.SetSlot*)self, (NativeInterop.NurbsSurfaceDeleter*)ForwardSurfaceIter((NativeInterop.SurfaceDeleter*)_Val1));
        *(ATFRevitProducer.ATFPNurbsSurfaceImpl**)self = *SurfacePtrRef(pointer);
        return self;
    }
    internal static unsafe NativeInterop.ISurfacePtrPair* ConstructOffsetSurfaceWrapper(NativeInterop.ISurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.OffsetSurfaceDeleter* _Val1, ATFRevitProducer.ATFPOffsetSurfaceImpl** pointer)
    {
        // Offset-surface variant. The deleter passes through OffsetDeleter and ForwardOffsetIter,
        // and the implementation pointer is read through OffsetSurfacePtrRef.
        SetOffsetArgument((NativeInterop.SetSlot*)self, (NativeInterop.OffsetSurfaceDeleter*)ForwardOffsetIter((NativeInterop.OffsetDeleter*)_Val1));
        *(ATFRevitProducer.ATFPOffsetSurfaceImpl**)self = *OffsetSurfacePtrRef(pointer);
        return self;
    }
    /// <summary>
    /// Exchange for ruled-surface implementation pointers. It writes the new pointer and returns
    /// the replaced one.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPRuledSurfaceImpl* SwapRuledSurfacePointer(ATFRevitProducer.ATFPRuledSurfaceImpl** _Val, void** _New_val)
    {
        ATFRevitProducer.ATFPRuledSurfaceImpl* result;
        ATFRevitProducer.ATFPRuledSurfaceImpl* previous;
        previous = *_Val;
        *_Val = *(ATFRevitProducer.ATFPRuledSurfaceImpl**)_New_val;
        result = previous;
        return result;
    }
    /// <summary>
    /// Exchange for plane implementation pointers, with the same contract as
    /// SwapRuledSurfacePointer.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPPlaneImpl* SwapPlanePointer(ATFRevitProducer.ATFPPlaneImpl** _Val, void** _New_val)
    {
        ATFRevitProducer.ATFPPlaneImpl* result;
        ATFRevitProducer.ATFPPlaneImpl* previous;
        previous = *_Val;
        *_Val = *(ATFRevitProducer.ATFPPlaneImpl**)_New_val;
        result = previous;
        return result;
    }
    internal static unsafe NativeInterop.SetSlot* SetPlaneArgument(NativeInterop.SetSlot* self, NativeInterop.PlaneDeleter* deleter)
    {
        return self;
    }
    internal static unsafe NativeInterop.SetSlot* SetRuledSurfaceArgument(NativeInterop.SetSlot* self, NativeInterop.RuledSurfaceDeleter* deleter)
    {
        return self;
    }
    internal static unsafe NativeInterop.SetSlot* SetCylinderArgument(NativeInterop.SetSlot* self, NativeInterop.CylinderDeleter* deleter)
    {
        return self;
    }
    internal static unsafe NativeInterop.SetSlot* SetConeArgument(NativeInterop.SetSlot* self, NativeInterop.ConeDeleter* deleter)
    {
        return self;
    }
    internal static unsafe NativeInterop.SetSlot* SetRevolvedArgument(NativeInterop.SetSlot* self, NativeInterop.RevolvedSurfaceDeleter* deleter)
    {
        return self;
    }
    internal static unsafe NativeInterop.SetSlot* SetNurbsArgument(NativeInterop.SetSlot* self, NativeInterop.NurbsSurfaceDeleter* deleter)
    {
        return self;
    }
    internal static unsafe NativeInterop.SetSlot* SetOffsetArgument(NativeInterop.SetSlot* self, NativeInterop.OffsetSurfaceDeleter* deleter)
    {
        return self;
    }
    internal static unsafe ATFRevitProducer.ATFPPlaneImpl** PassPlanePointerRef(ATFRevitProducer.ATFPPlaneImpl** _Arg)
    {
        ATFRevitProducer.ATFPPlaneImpl** result;
        result = _Arg;
        return result;
    }
    internal static unsafe ATFRevitProducer.ATFPRuledSurfaceImpl** PassRuledSurfacePointerRef(ATFRevitProducer.ATFPRuledSurfaceImpl** _Arg)
    {
        ATFRevitProducer.ATFPRuledSurfaceImpl** result;
        result = _Arg;
        return result;
    }
    /// <summary>
    /// Makes the level handle refer to the calling universe by storing pCaller in the handle's
    /// first slot through SetUniversePointer.
    /// </summary>
    internal static unsafe ATFRevitProducer.LevelHandle* InitUniverseHandle(ATFRevitProducer.LevelHandle* self, ATFRevitProducer.ATFPUniverse* pCaller)
    {
        ATFRevitProducer.LevelHandle* result;
        SetUniversePointer((NativeInterop.UniverseRef*)self, pCaller);
        result = self;
        return result;
    }
    /// <summary>
    /// The slot is cleared to null first and then assigned the new universe pointer, so after the
    /// call it holds exactly _Val, which may itself be null.
    /// </summary>
    internal static unsafe NativeInterop.UniverseRef* SetUniversePointer(NativeInterop.UniverseRef* self, ATFRevitProducer.ATFPUniverse* _Val)
    {
        *(ATFRevitProducer.ATFPUniverse**)self = null;
        ATFRevitProducer.ATFPUniverse* universe;
        universe = _Val;
        *(ATFRevitProducer.ATFPUniverse**)self = PassThroughUniverse(universe);
        return self;
    }
    internal static unsafe ATFRevitProducer.ATFPUniverse* PassThroughUniverse(ATFRevitProducer.ATFPUniverse* _Val)
    {
        ATFRevitProducer.ATFPUniverse* result;
        result = _Val;
        return result;
    }
    /// <summary>
    /// Stores the cache-key entry pointer in the handle's first slot without copying the entry, so
    /// the entry must outlive the handle.
    /// </summary>
    internal static unsafe ATFRevitProducer.ATFPUtils.Helpers.CacheKeyHandle* SetCacheKeyHandlePointer(ATFRevitProducer.ATFPUtils.Helpers.CacheKeyHandle* self, CacheKeyDetails.CacheKeyEntry* entry)
    {
        *(CacheKeyDetails.CacheKeyEntry**)self = entry;
        return self;
    }
    /// <summary>
    /// An empty UTF-16 string maps to string.Empty without reading its characters. Otherwise a
    /// managed string is built from the character pointer returned by GetUtf16Chars.
    /// </summary>
    internal static unsafe string ConvertUtf16ToString(ATF.UTF16String* str)
    {
        string result;
        if (IsUtf16Empty(str))
        {
            result = string.Empty;
        }
        else
        {
            result = new string(GetUtf16Chars(str));
        }

        return result;
    }
    /// <summary>
    /// On a null XYZ it returns Failure and leaves the three outputs unwritten, so callers must
    /// check the code before using x, y and z. On success all three are set from the X, Y and Z
    /// properties.
    /// </summary>
    internal static unsafe ATF.DataReturnCodeEnum GetXyzComponents(Autodesk.Revit.DB.XYZ hXyz, double* x, double* y, double* z)
    {
        ATF.DataReturnCodeEnum result;
        if (null == hXyz)
        {
            result = ATF.DataReturnCodeEnum.Failure;
        }
        else
        {
            *x = hXyz.X;
            *y = hXyz.Y;
            *z = hXyz.Z;
            result = ATF.DataReturnCodeEnum.Success;
        }

        return result;
    }
    /// <summary>
    /// Returns the element's category with a fallback. A null element or a null category gives
    /// null. A category that reports IsValid as false is replaced by the Generic Model category
    /// from the element's document.
    /// </summary>
    internal static Autodesk.Revit.DB.Category GetElementCategory(Autodesk.Revit.DB.Element hElem)
    {
        Autodesk.Revit.DB.Category result;
        Autodesk.Revit.DB.Category category = null;
        Autodesk.Revit.DB.Document document = null;
        if (null == hElem)
        {
            result = null;
        }
        else
        {
            category = hElem.Category;
            if (null == category)
            {
                result = null;
            }
            else
            {
                if (category.IsValid)
                {
                    result = category;
                }
                else
                {
                    // The fallback category is looked up in the element's own document, so this
                    // path yields null only when that document is null.
                    document = hElem.Document;
                    if (null == document)
                    {
                        result = null;
                    }
                    else
                    {
                        result = Autodesk.Revit.DB.Category.GetCategory(document, Autodesk.Revit.DB.BuiltInCategory.OST_GenericModel);
                    }
                }
            }
        }

        return result;
    }
    /// <summary>
    /// Resolves the element's type. An element that is itself an ElementType is returned as is.
    /// Otherwise the element named by GetTypeId is fetched from the same document, and the `as`
    /// cast gives null when that element is not an ElementType.
    /// </summary>
    internal static Autodesk.Revit.DB.ElementType GetElementType(Autodesk.Revit.DB.Element hElem)
    {
        Autodesk.Revit.DB.ElementType result;
        Autodesk.Revit.DB.Document document;
        Autodesk.Revit.DB.ElementType elementType = null;
        document = null;
        if (null == hElem)
        {
            result = null;
        }
        else
        {
            elementType = hElem as Autodesk.Revit.DB.ElementType;
            if (null != elementType)
            {
                result = elementType;
            }
            else
            {
                document = hElem.Document;
                if (null == document)
                {
                    result = null;
                }
                else
                {
                    result = (object)document.GetElement(hElem.GetTypeId()) as Autodesk.Revit.DB.ElementType;
                }
            }
        }

        return result;
    }
    /// <summary>
    /// Produces a text key for a link element id. It gives "NULL!" if the id or any of its three
    /// parts is null, the host id alone when the link instance id is invalid, and otherwise
    /// "instance_linked", for example instance 12 and linked 345 give "12_345".
    /// </summary>
    internal static string FormatLinkElementId(Autodesk.Revit.DB.LinkElementId hLinkElementId)
    {
        string result;
        if (null == hLinkElementId || null == hLinkElementId.HostElementId || null == hLinkElementId.LinkInstanceId || null == hLinkElementId.LinkedElementId)
        {
            result = "NULL!";
        }
        else
        {
            string instanceIdText, linkedIdText;
            Autodesk.Revit.DB.ElementId linkInstanceId = hLinkElementId.LinkInstanceId;
            // An invalid link instance id means the element lives in the host document, so only
            // HostElementId is formatted. In that case LinkedElementId is not used in the result.
            if (Autodesk.Revit.DB.ElementId.InvalidElementId == linkInstanceId)
            {
                result = hLinkElementId.HostElementId.ToString();
            }
            else
            {
                linkedIdText = hLinkElementId.LinkedElementId.ToString();
                instanceIdText = hLinkElementId.LinkInstanceId.ToString();
                result = string.Format("{0}_{1}", instanceIdText, linkedIdText);
            }
        }

        return result;
    }
    /// <summary>
    /// Fills the three tolerance fields from the application. Only fields still holding a negative
    /// value are filled, so the first call with a non-null application sets them and later calls
    /// leave them unchanged. A null application changes nothing.
    /// </summary>
    internal static void InitializeTolerances(Autodesk.Revit.ApplicationServices.Application hApplication)
    {
        if (null != hApplication)
        {
            if (angleTolerance < 0d)
            {
                angleTolerance = hApplication.AngleTolerance;
            }

            if (shortCurveTolerance < 0d)
            {
                shortCurveTolerance = hApplication.ShortCurveTolerance;
            }

            if (vertexTolerance < 0d)
            {
                vertexTolerance = hApplication.VertexTolerance;
            }
        }

    }
    /// <summary>
    /// Returns the stored angle tolerance. It stays at its prior, possibly negative, value until
    /// InitializeTolerances has run with a non-null application.
    /// </summary>
    internal static double GetAngleTolerance()
    {
        return angleTolerance;
    }
    internal static double GetShortCurveTolerance()
    {
        return shortCurveTolerance;
    }
    internal static double GetVertexTolerance()
    {
        return vertexTolerance;
    }
    /// <summary>
    /// Hands the buffer pointer to the caller and nulls the stored one. After this, FreeCharBuffer
    /// on the same buffer no longer passes the released block, and the caller owns it.
    /// </summary>
    internal static unsafe sbyte* ReleaseCharBufferPointer(msclr.interop.details.CharBuffer* self)
    {
        sbyte* result;
        sbyte* buffer;
        buffer = *(sbyte**)self;
        *(sbyte**)self = null;
        result = buffer;
        return result;
    }
    /// <summary>
    /// Reads the buffer pointer without changing ownership, unlike ReleaseCharBufferPointer.
    /// </summary>
    internal static unsafe sbyte* GetCharBufferPointer(msclr.interop.details.CharBuffer* self)
    {
        return *(sbyte**)self;
    }
    /// <summary>
    /// Passes the stored buffer pointer to ReleaseBlockHandle. The stored field itself is not
    /// cleared here.
    /// </summary>
    internal static unsafe void FreeCharBuffer(msclr.interop.details.CharBuffer* self)
    {
        ReleaseBlockHandle(*(void**)self);
    }
    /// <summary>
    /// Allocates _size bytes through AllocateBuffer and stores the pointer in the buffer's first
    /// slot. The block is freed later by FreeCharBuffer unless ReleaseCharBufferPointer hands it
    /// away first.
    /// </summary>
    internal static unsafe msclr.interop.details.CharBuffer* ConstructCharBuffer(msclr.interop.details.CharBuffer* self, ulong _size)
    {
        msclr.interop.details.CharBuffer* result;
        sbyte* buffer = (sbyte*)AllocateBuffer(_size);
        *(sbyte**)self = buffer;
        result = self;
        return result;
    }
    /// <summary>
    /// Same as the other PlacementNew overload. It returns _Where unchanged so the object is built
    /// at the given address, and the size and tag are ignored.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, InteropDetails.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }
    /// <summary>
    /// Destroys the exception pointer object in place by passing its address to
    /// __ExceptionPtrDestroy.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(NativeInterop.exception_ptr* self)
    {
        __ExceptionPtrDestroy((void*)self);
    }
}
