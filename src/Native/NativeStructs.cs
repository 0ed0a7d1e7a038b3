// Native C++ types of the decompiled code (std:: containers, msclr::gcroot cells, records of the C++ classes), used
// through pointers: each is an unmanaged struct of the size the code implies, read and written through raw offsets.

namespace ATFRevitProducer
{
    internal unsafe partial struct ATFPAssembly { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPAssemblyWithIGroups { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPBRep { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPCategoryGroup { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPComponentCreationResult { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPCurveSCO { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPDelayedProperty { private fixed byte m_bytes[8];
        internal unsafe partial struct NameStrategy { private fixed byte m_bytes[8]; }
        internal unsafe partial struct SchemaStrategy { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct ATFPExporterContextNode { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPExporterContextNodeProcessor { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPFamilyGroup { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPFile { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPGeometryConverter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPGeometryCreationResult { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPGeometryObjectTag { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPInstance { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPInstanceCreationResult { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPObjectCommonData { private fixed byte m_bytes[128]; }
    internal unsafe partial struct ATFPObjectManager { private fixed byte m_bytes[312];
        internal unsafe partial struct ATFPDocumentManager { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct ATFPPart { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPPoint { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPPolygonMesh { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPRenderStyle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPRevitProducerContext { private fixed byte m_bytes[80]; }
    internal unsafe partial struct ATFPRevitProducerImpl { private fixed byte m_bytes[120]; }
    internal unsafe partial struct ATFPRevitProducerOptionsImpl { private fixed byte m_bytes[40];
        internal unsafe partial struct OptionalFlag { private fixed byte m_bytes[2]; }
    }
    internal unsafe partial struct ATFPRevitProducerProcessor { private fixed byte m_bytes[80]; }
    internal unsafe partial struct ATFPTypeGroup { private fixed byte m_bytes[8]; }
    namespace Detail
    {
        internal unsafe partial struct ChangeKeyVisitor { private fixed byte m_bytes[8]; }
        internal unsafe partial struct FoldLabelIntoChangeKey { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct GroupHandle { private fixed byte m_bytes[8]; }
}

namespace ATFRevitProducerUtil
{
    internal unsafe partial struct PartialChangeKey { private fixed byte m_bytes[8]; }
}

namespace ClrPlacement
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementAlt
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace Detail
{
    internal unsafe partial struct ComponentFinisher { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LinkContextSetter { private fixed byte m_bytes[8]; }
    namespace Metadata
    {
        internal unsafe partial struct IntPointerCell { private fixed byte m_bytes[8]; }
    }
}

namespace NativeInterop
{
    internal unsafe partial struct CallbackSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryIdSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataRefBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataRefStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterCore { private fixed byte m_bytes[16]; }
    internal unsafe partial struct ConverterHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterOptionalStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CreationResultSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DeallocatableBuffer { private fixed byte m_bytes[16]; }
    internal unsafe partial struct DocumentCellAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentCellAllocatorSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentQueue { private fixed byte m_bytes[40]; }
    internal unsafe partial struct DocumentQueueBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementIdComparer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IntSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ListHeadPointer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock03 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock03Base { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock03Core { private fixed byte m_bytes[16]; }
    internal unsafe partial struct NativeBlock03Holder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock03Optional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock03Slot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock03Storage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock10 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock113 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock115 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock15 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock46 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock47 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock49 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock52 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock58 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock68 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock70 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock85 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock85Deleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock85Pair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock86 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock86Deleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock86Pair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock88 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock90 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock93 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock96 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock96Deleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock96Pair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock97 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock97Deleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock97Pair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock98 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock98Deleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock98Pair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeInsertPosition { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeRecord16Byte12 { private fixed byte m_bytes[16]; }
    internal unsafe partial struct NativeRecord16Byte123 { private fixed byte m_bytes[16]; }
    internal unsafe partial struct NativeRecord16Byte16 { private fixed byte m_bytes[16]; }
    internal unsafe partial struct NativeRecord16Byte24 { private fixed byte m_bytes[16]; }
    internal unsafe partial struct NativeRecord32Byte83 { private fixed byte m_bytes[32]; }
    internal unsafe partial struct NativeRecord40Byte87 { private fixed byte m_bytes[40]; }
    internal unsafe partial struct NativeRecord48Byte91 { private fixed byte m_bytes[48]; }
    internal unsafe partial struct NativeRecord8Byte31 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeRecord8Byte33 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeRecord8Byte75 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeRecord8ByteConst { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PairBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ReleaseCallback { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SlotRecordE { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StringLessComparer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TagAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeHeadSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeNodeCore { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeSizeHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeSizeSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Container_base0 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Container_base12 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Exact_args_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct _Iterator_base0 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _One_then_variadic_args_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct _Zero_then_variadic_args_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct avo { private fixed byte m_bytes[8]; }
    internal unsafe partial struct in_place_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct nullopt_t { private fixed byte m_bytes[1]; }
}

namespace dk
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace msclr
{
    internal unsafe partial struct BatchCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BitCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChunkCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IndexCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MarkCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct QueueCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RangeCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SegmentCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct acg { private fixed byte m_bytes[8]; }
}
