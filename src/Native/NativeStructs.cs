// Native C++ types of the decompiled code (std:: containers, msclr::gcroot cells, records of the C++ classes), used
// through pointers: each is an unmanaged struct of the size the code implies, read and written through raw offsets.

internal unsafe partial struct a { private fixed byte m_bytes[8];
    internal unsafe partial struct fn { private fixed byte m_bytes[8]; }
}
internal unsafe partial struct type_info { private fixed byte m_bytes[8]; }
internal unsafe partial struct vr { private fixed byte m_bytes[8]; }

namespace ATFRevitProducer
{
    internal unsafe partial struct ATFPAssembly { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPAssemblyWithIGroups { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPBRep { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPBodyCache { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPBodyData { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPCategoryGroup { private fixed byte m_bytes[8];
        internal unsafe partial struct CategoryGroupCleanup { private fixed byte m_bytes[8]; }
        internal unsafe partial struct CategoryGroupCleanupGuard { private fixed byte m_bytes[8]; }
        internal unsafe partial struct CategoryGroupRelease { private fixed byte m_bytes[8]; }
        internal unsafe partial struct CategoryGroupReleaseGuard { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct ATFPChildAdder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPComponentCreationResult { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPConeImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPCurve { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPCurveSCO { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPCylinderImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPCylindricalHelix { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPCylindricalHelixImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPDelayedProperty { private fixed byte m_bytes[8];
        internal unsafe partial struct NameStrategy { private fixed byte m_bytes[8]; }
        internal unsafe partial struct SchemaStrategy { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct ATFPEdge { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPEllipse { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPEllipseImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPExportWithoutGeometryContext { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPExporterContextNodeProcessor { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPFamilyGroup { private fixed byte m_bytes[8];
        internal unsafe partial struct FamilyGroupCleanup { private fixed byte m_bytes[8]; }
        internal unsafe partial struct FamilyGroupCleanupGuard { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct ATFPFile { private fixed byte m_bytes[8];
        internal unsafe partial struct ReferencedFileData { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct ATFPGeometryConverter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPGeometryCreationResult { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPGeometryObjectTag { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPIChildCollector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPICurve { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPICurveCreator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPISurface { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPIdManager { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPInstance { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPInstanceCreationResult { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPIntCurve { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPIntCurveImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPLine { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPLineImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPNurbsCurve { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPNurbsCurveImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPNurbsSurfaceImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPObjectCommonData { private fixed byte m_bytes[128]; }
    internal unsafe partial struct ATFPObjectManager { private fixed byte m_bytes[312];
        internal unsafe partial struct ATFPComponentCollector { private fixed byte m_bytes[8]; }
        internal unsafe partial struct ATFPDocumentManager { private fixed byte m_bytes[8]; }
        internal unsafe partial struct ATFPLinkManager { private fixed byte m_bytes[8]; }
        internal unsafe partial struct ATFPObjectCollector { private fixed byte m_bytes[8]; }
        internal unsafe partial struct ATFPProcessingStack { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct ATFPOffsetSurfaceImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPParametersId { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPPart { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPPlaneImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPPoint { private fixed byte m_bytes[184]; }
    internal unsafe partial struct ATFPPolyLine { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPPolygon { private fixed byte m_bytes[32]; }
    internal unsafe partial struct ATFPPolygonMesh { private fixed byte m_bytes[232]; }
    internal unsafe partial struct ATFPPropertyManager { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPRenderStyle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPRevitProducerContext { private fixed byte m_bytes[80]; }
    internal unsafe partial struct ATFPRevitProducerImpl { private fixed byte m_bytes[120]; }
    internal unsafe partial struct ATFPRevitProducerOptionsImpl { private fixed byte m_bytes[40];
        internal unsafe partial struct OptionalFlag { private fixed byte m_bytes[2]; }
    }
    internal unsafe partial struct ATFPRevitProducerProcessor { private fixed byte m_bytes[80]; }
    internal unsafe partial struct ATFPRevolvedSurfaceImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPRuledSurfaceImpl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPShell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPSurface { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPTypeGroup { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPUniverse { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPUtils { private fixed byte m_bytes[8];
        internal unsafe partial struct Helpers { private fixed byte m_bytes[8];
            internal unsafe partial struct CacheKeyHandle { private fixed byte m_bytes[8]; }
        }
    }
    internal unsafe partial struct ATFPVertexInfo { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyObjectBase { private fixed byte m_bytes[8]; }
    namespace Detail
    {
        internal unsafe partial struct ChangeKeyVisitor { private fixed byte m_bytes[8]; }
        internal unsafe partial struct FoldLabelIntoChangeKey { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct DocumentHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeComparator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceComparator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileQueryResult { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Group { private fixed byte m_bytes[8];
        internal unsafe partial struct Detail { private fixed byte m_bytes[8];
            internal unsafe partial struct GroupDetailOne { private fixed byte m_bytes[8];
                internal unsafe partial struct Node { private fixed byte m_bytes[8]; }
            }
        }
        internal unsafe partial struct GroupBlockThree { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct GroupHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LevelHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LinkHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MaterialComparator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct OptionHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParameterHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartObjectBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ViewHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct WorksetHandle { private fixed byte m_bytes[8]; }
}

namespace ATFRevitProducerUtil
{
    internal unsafe partial struct PartialChangeKey { private fixed byte m_bytes[8]; }
}

namespace CacheKeyDetails
{
    internal unsafe partial struct CacheKeyEntry { private fixed byte m_bytes[8]; }
}

namespace ClrPlacement
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementAlt
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementChildAdders
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementCreationResults
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementCurveSCO
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementCurves
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementJson
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementParameterMapping
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrPlacementSecondary
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace ClrSupport
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace CrtDetails
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace Detail
{
    internal unsafe partial struct ATFPAssemblyChildAdder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPDelayedAPIProperty { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPDelayedElementTypeProperty { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPDelayedGenericElementProperty { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPDelayedMaterialProperty { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPDelayedParameterProperty { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPDelayedPropertyWithGenericElementCreation { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPFileChildAdder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ATFPPartChildAdder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BindingRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BufferRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CacheRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChangeKeyVisitor { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ComponentFinisher { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ContextRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CursorRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EntryRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FilterRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FoldLabelIntoChangeKey { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FrameRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FullReferenceParameter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct GroupRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ItemRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LabelRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LinkContextSetter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MappingRecord { private fixed byte m_bytes[8]; }
    namespace Metadata
    {
        internal unsafe partial struct IntPointerCell { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct NameRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct OptionRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersConverter { private fixed byte m_bytes[8];
        internal unsafe partial struct CreationResult { private fixed byte m_bytes[8]; }
    }
    namespace ParentSchemas
    {
        internal unsafe partial struct NonUnifiedParameter { private fixed byte m_bytes[8];
            internal unsafe partial struct ParentSchemaValidation { private fixed byte m_bytes[8];
                internal unsafe partial struct __l2 { private fixed byte m_bytes[8];
                    internal unsafe partial struct ValidParentPredicate { private fixed byte m_bytes[8]; }
                }
            }
        }
        internal unsafe partial struct Support { private fixed byte m_bytes[8];
            internal unsafe partial struct ParentSchemaRecord { private fixed byte m_bytes[8]; }
        }
    }
    internal unsafe partial struct PayloadRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PointInterfaceBase { private fixed byte m_bytes[8]; }
    namespace PropertyVariantValidation
    {
        namespace __l2
        {
            internal unsafe partial struct ValueValidator { private fixed byte m_bytes[8]; }
        }
    }
    internal unsafe partial struct QueryRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ReaderRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ResolverRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevitDocumentProvider { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevitElementProvider { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SchemaRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ScopeRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SingleParameter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SourceRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StateRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TargetRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TokenRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct WriterRecord { private fixed byte m_bytes[8]; }
}

namespace InteropDetails
{
    internal unsafe partial struct __clr_placement_new_t { private fixed byte m_bytes[1]; }
}

namespace NativeInterop
{
    internal unsafe partial struct AssemblyChildAdderDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyChildAdderPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyChildIdVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyPtrHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyPtrStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyWithIGroupsDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyWithIGroupsPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct AssemblyWithIGroupsRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BRepDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BRepPointerBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BRepPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BRepRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BitsetReference { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BlockAllocator02 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BlockBase02 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BlockPair02 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BlockValue02 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BodyCacheCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BodyCachePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BodyCacheSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BodyDataDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BodyDataOwner { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BodyDataPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BoolOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BoolOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BoolOptionalLayer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct BoolVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ByteVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ByteVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CallbackSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CallbackTarget { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryGroupMap { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryGroupMapConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryGroupMapEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryGroupMapIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryGroupMapNode { private fixed byte m_bytes[48]; }
    internal unsafe partial struct CategoryGroupMapTempNode { private fixed byte m_bytes[16]; }
    internal unsafe partial struct CategoryGroupMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct CategoryGroupPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryGroupRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryIdSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChangeKeyVariant { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChangeKeyVariantDestroyLayer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChangeKeyVariantLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChangeKeyVariantLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChangeKeyVariantLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChangeKeyVariantLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CharAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CharAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CharVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderCompressedPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderDefaultDelete { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderDeleterHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderPointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderPtrHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildAdderPtrStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorAllocatorSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorDeque { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorDequeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorDequeAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorDequeValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorMapAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorQueue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildCollectorQueueBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildIdAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildIdAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ChildIdVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataOptionalLayer6 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataRefBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CommonDataRefStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ComponentCollectorStore { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ComponentMap { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ComponentMapConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ComponentMapEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ComponentMapIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ComponentMapNode { private fixed byte m_bytes[56]; }
    internal unsafe partial struct ComponentMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct ComponentMapTreeValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ComponentMapUncheckedConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConeDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConeImplDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConeImplPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConeImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterCore { private fixed byte m_bytes[16]; }
    internal unsafe partial struct ConverterHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterOptionalStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ConverterSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CreationResultConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CreationResultEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CreationResultIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CreationResultNode { private fixed byte m_bytes[40]; }
    internal unsafe partial struct CreationResultRefTuple { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CreationResultSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CreationResultTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct CurveAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveBuffer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveCreatorDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveCreatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveCreatorPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveCreatorVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurvePointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurvePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveScoDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveScoPointerBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveScoPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveVectorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CylinderDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CylinderHolderPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CylinderImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CylindricalHelixImplDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CylindricalHelixImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DeallocatableBuffer { private fixed byte m_bytes[16]; }
    internal unsafe partial struct DelayedPropertyCompressedPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DelayedPropertyDefaultDelete { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DelayedPropertyDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DelayedPropertyPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DelayedPropertyPtrAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DelayedPropertyPtrAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DelayedPropertyPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DelayedPropertyVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DelayedPropertyVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentCellAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentCellAllocatorSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentHandleDeque { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentHandleDequeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentHandleDequeAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentHandleDequeValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentHandleStack { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentMapAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentQueue { private fixed byte m_bytes[40]; }
    internal unsafe partial struct DocumentQueueBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DoubleAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DoubleLess { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DoubleVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DoubleVectorIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DoubleVectorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DoubleVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeAllocatorCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeHandleRefTuple { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeHandleSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeMapConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeMapEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeMapIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeMapNode { private fixed byte m_bytes[48]; }
    internal unsafe partial struct EdgeMapTempNode { private fixed byte m_bytes[16]; }
    internal unsafe partial struct EdgeMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct EdgeNodeIteratorBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeNodeList { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementIdComparer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementProviderOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementProviderOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementProviderOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementProviderOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementProviderOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementProviderOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementProviderOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EllipseDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EllipseHolderPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EllipseImplDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EllipseImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ExportContextRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceAllocatorCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceComparatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceEntryCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceHandleRefTuple { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceHandleSetConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceHandleSetHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceHandleSetInsertResult { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceHandleSetIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceHandleSetNode { private fixed byte m_bytes[40]; }
    internal unsafe partial struct FaceHandleSetTempNode { private fixed byte m_bytes[16]; }
    internal unsafe partial struct FaceHandleSetTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct FaceHandleSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceMapConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceMapEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceMapIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceMapNode { private fixed byte m_bytes[48]; }
    internal unsafe partial struct FaceMapTempNode { private fixed byte m_bytes[16]; }
    internal unsafe partial struct FaceMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct FaceNodeList { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceSetIteratorBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyGroupDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyGroupMapAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyGroupMapEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyGroupMapNode { private fixed byte m_bytes[48]; }
    internal unsafe partial struct FamilyGroupMapNodeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyGroupMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct FamilyGroupPointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyGroupPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyGroupRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileChildAdderPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileChildAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileChildAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileChildDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileChildIdVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileChildPointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileChildVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FileOptionalLayer6 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FilePointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FilePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct GeometryObjectTagStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct GroupList { private fixed byte m_bytes[64]; }
    internal unsafe partial struct GroupListEntry { private fixed byte m_bytes[16]; }
    internal unsafe partial struct GroupListNode { private fixed byte m_bytes[8]; }
    internal unsafe partial struct GroupsAssemblyPtrHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct GroupsAssemblyPtrStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct HandleAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct HandleAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct HandleListConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct HandleListValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct HelixDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct HelixHolderPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IPropertyDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IPropertyPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ISurfacePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IValueCompressedPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IValueDefaultDelete { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IValueDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IValuePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IValuePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IdMapDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IdMapPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IdMapPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct InPlaceIndex0 { private fixed byte m_bytes[1]; }
    internal unsafe partial struct InPlaceIndex2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct InPlaceNameTag { private fixed byte m_bytes[1]; }
    internal unsafe partial struct IndexTag { private fixed byte m_bytes[8]; }
    internal unsafe partial struct InputAdapterPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct InputAdapterPtrBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct InstanceDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct InstancePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct InstancePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IntCurveCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IntCurveImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IntCurveSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IntHolderCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IntSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IntegralConstant0 { private fixed byte m_bytes[1]; }
    internal unsafe partial struct JsonArrayAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonArrayBackInserter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonArrayConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonArrayCreatePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonArrayCreatePtr2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonArrayCreatePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonArrayIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonArrayVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonArrayVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonControlCharBuffer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectCreatePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectCreatePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectKeyLess { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectLessPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectMap { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectMap2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct JsonObjectNode { private fixed byte m_bytes[80]; }
    internal unsafe partial struct JsonObjectNodeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectNodeAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectTree { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectTreeValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectUncheckedConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectUncheckedIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonParserCallback { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonParserCallbackBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonPointerAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonPointerAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonPointerVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonSerializerNumberBuffer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonSerializerStringBuffer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonStringAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonStringCreatePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonStringCreatePtr2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonValueAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonValueAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct KeyStorageBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct KeyStorageLeaf { private fixed byte m_bytes[8]; }
    internal unsafe partial struct KeyStorageNode { private fixed byte m_bytes[8]; }
    internal unsafe partial struct KeyStorageStep { private fixed byte m_bytes[8]; }
    internal unsafe partial struct KeyStorageStepB { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LineDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LineHolderPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LineImplDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LineImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ListHeadPointer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ListHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MapHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MapHolderB { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MapLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MapLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MapLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MapLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MapLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MapNodeBufferBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MarkerRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MaterialComparatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MaterialMapConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MaterialMapEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MaterialMapIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MaterialMapNode { private fixed byte m_bytes[48]; }
    internal unsafe partial struct MaterialMapNodeAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MaterialMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct MaterialMapTreeValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MaterialMapUncheckedConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MeshDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MeshPtrHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameSetAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameSetHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameSetIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameSetNode { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameSetNodeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameSetTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct NameSetTreeNode { private fixed byte m_bytes[48]; }
    internal unsafe partial struct NameSetTreeValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameStrategyCompressedPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameStrategyDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameStrategyPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NameStrategyPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock58 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock75 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock79 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeBlock86 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeInsertPosition { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeRecord16Byte24 { private fixed byte m_bytes[16]; }
    internal unsafe partial struct NativeRecord32Byte83 { private fixed byte m_bytes[32]; }
    internal unsafe partial struct NativeRecord8Byte03 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeRecord8Byte77 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NativeRecord8Byte80 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NewJsonArrayHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NewJsonObjectHolder { private fixed byte m_bytes[16]; }
    internal unsafe partial struct NodeBuffer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NodeBufferCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NodeBufferSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NodeList { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NodeProcessorDefaultDelete { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NodeProcessorDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NodeProcessorPointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NodeProcessorPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NodeProcessorPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NurbsCurveDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NurbsCurveImplDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NurbsCurveImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NurbsSurfaceDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NurbsSurfaceImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectManagerDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectManagerPointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectManagerPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectManagerPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectManagerRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectTypeCountMapEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ObjectTypeCountMapNode { private fixed byte m_bytes[40]; }
    internal unsafe partial struct ObjectTypeCountMapTempNode { private fixed byte m_bytes[16]; }
    internal unsafe partial struct ObjectTypeCountMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct ObjectTypeRefTuple { private fixed byte m_bytes[8]; }
    internal unsafe partial struct OffsetDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct OffsetPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct OffsetSurfaceDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct OffsetSurfaceImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct OptionalBodyData { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PairBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersCreationResultSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdLess { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdMap72 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdOrTypeOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdRefTuple { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdRefTupleB { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdRefTupleVal { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdRefTupleValB { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdTuple { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ParametersIdTupleVal { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartChildAdderDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartChildAdderPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartChildAdderPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartChildIdAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartChildIdAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartChildIdVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartChildIdVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartialChangeKeyStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartialKeySlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PartialKeyTag { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PlAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PlAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PlaneDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PlaneImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PlanePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PointDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PointPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PointPtrHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolyLineDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolyLinePointerBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolyLinePointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolyLinePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolygonAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolygonAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolygonMeshPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolygonOptional { private fixed byte m_bytes[40]; }
    internal unsafe partial struct PolygonOptionalBase { private fixed byte m_bytes[40]; }
    internal unsafe partial struct PolygonOptionalCopy { private fixed byte m_bytes[40]; }
    internal unsafe partial struct PolygonOptionalDestruct { private fixed byte m_bytes[40]; }
    internal unsafe partial struct PolygonOptionalElement { private fixed byte m_bytes[40]; }
    internal unsafe partial struct PolygonOptionalMove { private fixed byte m_bytes[40]; }
    internal unsafe partial struct PolygonOptionalStorage { private fixed byte m_bytes[40]; }
    internal unsafe partial struct PolygonVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolygonVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyManagerRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertySchemaPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertySingleDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertySinglePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertySinglePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariant { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantDelayedStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantDestroyLayer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PropertyVariantValueStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ProxyAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocator10 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocator11 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocator13 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocator14 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocator15 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocator20 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocator25 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocatorSource10 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocatorSource11 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocatorSource13 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocatorSource14 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocatorSource15 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocatorSource20 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordAllocatorSource25 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordScaffold10 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordScaffold11 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordScaffold13 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordScaffold14 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordScaffold15 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordScaffold20 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordScaffold25 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordStore11 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordStore13 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordStore14 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordStore15 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RecordStore20 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ReferencedFileAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ReferencedFileAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ReferencedFileVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ReferencedFileVectorValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ReleaseCallback { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RenderStyleDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RenderStylePointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RenderStylePtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevitProducerImplRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevolvedDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevolvedPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevolvedSurfaceDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevolvedSurfaceImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RuledDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RuledPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RuledSurfaceDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RuledSurfaceImplPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SchemaStrategyCompressedPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SchemaStrategyDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SchemaStrategyPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SchemaStrategyPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SetHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SetNodeBufferBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SetRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SetSlot { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SingleParameterDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SingleParameterPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SingleParameterPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SlotAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SlotAllocatorSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StdString { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StdStringIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StdStringPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StdStringVal { private fixed byte m_bytes[8];
        internal unsafe partial struct _Bxty { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct StringLessComparer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StringLessComparerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StylesMapDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StylesMapPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct StylesMapPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SurfaceBuffer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SurfaceDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SurfaceHandle { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SurfacePtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TagAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TimeOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TimeOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TimeOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TimeOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TimeOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TimeOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TimeOptionalLayer6 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TraceRecord { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree56 { private fixed byte m_bytes[16]; }
    internal unsafe partial struct Tree56ConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree56Entry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree56LessPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree56Node { private fixed byte m_bytes[56]; }
    internal unsafe partial struct Tree56NodeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree56NodeAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree56TempNode { private fixed byte m_bytes[16]; }
    internal unsafe partial struct Tree56TempNodeBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree56UncheckedConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree56Value { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64 { private fixed byte m_bytes[16]; }
    internal unsafe partial struct Tree64ConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64Entry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64Iterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64LessPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64Node { private fixed byte m_bytes[64]; }
    internal unsafe partial struct Tree64NodeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64NodeAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64TempNode { private fixed byte m_bytes[16]; }
    internal unsafe partial struct Tree64TempNodeBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64UncheckedConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree64Value { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree72 { private fixed byte m_bytes[16]; }
    internal unsafe partial struct Tree72Entry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree72LessPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree72Node { private fixed byte m_bytes[72]; }
    internal unsafe partial struct Tree72NodeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree72NodeAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree72TempNode { private fixed byte m_bytes[16]; }
    internal unsafe partial struct Tree72TempNodeBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Tree72Value { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeHeadSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeNodeCore { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeNodeList { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeSizeHolder { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TreeSizeSource { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TrivialOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TrivialOptionalBase { private fixed byte m_bytes[16]; }
    internal unsafe partial struct TrivialOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TrivialOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TrivialOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TrivialOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TrivialOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeGroupDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeGroupMapAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeGroupMapEntry { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeGroupMapNode { private fixed byte m_bytes[48]; }
    internal unsafe partial struct TypeGroupMapNodeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeGroupMapTree { private fixed byte m_bytes[16]; }
    internal unsafe partial struct TypeGroupPointerPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeGroupPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeGroupRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeLess { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeLessPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeNodeAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeNodeAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypePointerTuple { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeSetConstIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeSetIterator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeTreeHead { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TypeTreeValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct UintAllocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct UintAllocatorPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct UintVector { private fixed byte m_bytes[8]; }
    internal unsafe partial struct UnitOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct UnitOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct UnitOptionalLayer { private fixed byte m_bytes[8]; }
    internal unsafe partial struct UniverseRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf16StringOptional { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf16StringOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf16StringOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf16StringOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf16StringOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf16StringOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf16StringOptionalLayer5 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf16StringRef { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf8StringLess { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf8StringOptionalBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf8StringOptionalLayer1 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf8StringOptionalLayer2 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf8StringOptionalLayer3 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf8StringOptionalLayer4 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Utf8Tag { private fixed byte m_bytes[1]; }
    internal unsafe partial struct ValueIdDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueIdPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueIdPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueJsonDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueJsonPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueJsonPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueWStringDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueWStringPtr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ValueWStringPtrPair { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VariantStorage { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VariantStorageLeaf { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VariantStorageNode { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VariantStorageStep { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VariantStorageStepB { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VariantValue { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VariantValueBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VectorBoolBase { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VectorBoolConstIterator { private fixed byte m_bytes[16]; }
    internal unsafe partial struct VectorBoolIterator { private fixed byte m_bytes[16]; }
    internal unsafe partial struct VectorBoolIteratorBase { private fixed byte m_bytes[16]; }
    internal unsafe partial struct VertexEntryCell { private fixed byte m_bytes[8]; }
    namespace VisitHelpers
    {
        internal unsafe partial struct LambdaScope { private fixed byte m_bytes[8];
            internal unsafe partial struct KeyVisitor { private fixed byte m_bytes[8]; }
        }
    }
    internal unsafe partial struct _Container_base0 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Container_base12 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Container_proxy { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Exact_args_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct _Fake_allocator { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Fake_proxy_ptr_impl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Iterator_base0 { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Nontrivial_dummy_type { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _One_then_variadic_args_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct _Ref_count_base { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _System_error { private fixed byte m_bytes[8]; }
    internal unsafe partial struct _Zero_then_variadic_args_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct akl { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ann { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ano { private fixed byte m_bytes[8]; }
    internal unsafe partial struct aqp { private fixed byte m_bytes[8]; }
    internal unsafe partial struct aqq { private fixed byte m_bytes[8]; }
    internal unsafe partial struct avz { private fixed byte m_bytes[8]; }
    internal unsafe partial struct awe { private fixed byte m_bytes[8]; }
    internal unsafe partial struct awn { private fixed byte m_bytes[8]; }
    internal unsafe partial struct axu { private fixed byte m_bytes[8]; }
    internal unsafe partial struct azh { private fixed byte m_bytes[8]; }
    internal unsafe partial struct bad_alloc { private fixed byte m_bytes[24]; }
    internal unsafe partial struct bad_array_new_length { private fixed byte m_bytes[24]; }
    internal unsafe partial struct bad_optional_access { private fixed byte m_bytes[24]; }
    internal unsafe partial struct bad_variant_access { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ec { private fixed byte m_bytes[8];
        internal unsafe partial struct __l3 { private fixed byte m_bytes[8];
            internal unsafe partial struct aty { private fixed byte m_bytes[8]; }
        }
    }
    internal unsafe partial struct exception { private fixed byte m_bytes[24]; }
    internal unsafe partial struct exception_ptr { private fixed byte m_bytes[8]; }
    internal unsafe partial struct in_place_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct ios_base { private fixed byte m_bytes[8];
        internal unsafe partial struct failure { private fixed byte m_bytes[8]; }
    }
    internal unsafe partial struct monostate { private fixed byte m_bytes[1]; }
    internal unsafe partial struct nullopt_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct piecewise_construct_t { private fixed byte m_bytes[1]; }
    internal unsafe partial struct runtime_error { private fixed byte m_bytes[8]; }
    internal unsafe partial struct system_error { private fixed byte m_bytes[8]; }
    internal unsafe partial struct vu { private fixed byte m_bytes[8]; }
    internal unsafe partial struct we { private fixed byte m_bytes[8]; }
}

namespace msclr
{
    internal unsafe partial struct ApplicationHandleCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CategoryCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CellWrapper { private fixed byte m_bytes[8]; }
    internal unsafe partial struct CurveCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct DocumentHandleCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeArrayArrayCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeArrayCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct EdgeCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementIdCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ElementTypeCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FaceCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct FamilyNameCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct GeometryNodeCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct GeometryObjectListCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct IdManagerCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct LinkCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ManagedObjectCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MeshCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct MulticategoryFilterCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct NurbsSurfaceDataCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct PolyLineCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct ProducerApplicationCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevitLumpInfoCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevitLumpInfoListCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevitParameterCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct RevitShellInfoCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SolidCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct SurfaceCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Transform1DCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct Transform2DCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct TransformCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VertexInfoCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct VertexInfoMapCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct XyzCell { private fixed byte m_bytes[8]; }
    internal unsafe partial struct XyzListCell { private fixed byte m_bytes[8]; }
    namespace interop
    {
        namespace details
        {
            internal unsafe partial struct CharBuffer { private fixed byte m_bytes[8]; }
        }
    }
}

namespace nlohmann
{
    internal unsafe partial struct BasicJson { private fixed byte m_bytes[8]; }
    namespace CreateJsonArray
    {
        namespace __l2
        {
            internal unsafe partial struct JsonArrayCreateDeleter2 { private fixed byte m_bytes[8]; }
        }
    }
    namespace CreateJsonString
    {
        namespace __l2
        {
            internal unsafe partial struct JsonStringCreateDeleter { private fixed byte m_bytes[8]; }
        }
    }
    namespace CreateJsonString2
    {
        namespace __l2
        {
            internal unsafe partial struct JsonStringCreateDeleter2 { private fixed byte m_bytes[8]; }
        }
    }
    internal unsafe partial struct JsonArrayCreateDeleter { private fixed byte m_bytes[8]; }
    internal unsafe partial struct JsonObjectCreateDeleter { private fixed byte m_bytes[8]; }
    namespace detail
    {
        internal unsafe partial struct ByteContainerWithSubtype { private fixed byte m_bytes[8]; }
        internal unsafe partial struct JsonLexer { private fixed byte m_bytes[8]; }
        namespace JsonParser
        {
            internal unsafe partial struct parse_event_t { private fixed byte m_bytes[8]; }
        }
        internal unsafe partial struct JsonRef { private fixed byte m_bytes[8]; }
        internal unsafe partial struct OutputStringAdapter { private fixed byte m_bytes[8]; }
        internal unsafe partial struct ari { private fixed byte m_bytes[8]; }
        internal unsafe partial struct exception { private fixed byte m_bytes[8]; }
        internal unsafe partial struct input_adapter { private fixed byte m_bytes[8]; }
        internal unsafe partial struct input_adapter_protocol { private fixed byte m_bytes[8]; }
        internal unsafe partial struct input_buffer_adapter { private fixed byte m_bytes[8]; }
        internal unsafe partial struct invalid_iterator { private fixed byte m_bytes[8]; }
        internal unsafe partial struct other_error { private fixed byte m_bytes[8]; }
        internal unsafe partial struct out_of_range { private fixed byte m_bytes[8]; }
        internal unsafe partial struct parse_error { private fixed byte m_bytes[8]; }
        internal unsafe partial struct position_t { private fixed byte m_bytes[8]; }
        internal unsafe partial struct primitive_iterator_t { private fixed byte m_bytes[8]; }
        internal unsafe partial struct to_json_fn { private fixed byte m_bytes[8]; }
        internal unsafe partial struct type_error { private fixed byte m_bytes[8]; }
        internal unsafe partial struct value_t { private fixed byte m_bytes[8]; }
    }
}
