// The native C++ classes of ATFRevitProducer that the managed code calls through pointers: the members they call, over the
// raw layout that the Module1 functions read and write.
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal unsafe partial struct ATFPInstanceCreationResult
    {
        internal enum Enum { _Failed, _Created, _LookedUp, _Rejected, _Deferred }
    }

    internal unsafe partial struct ATFPComponentCreationResult
    {
        internal enum Enum { _Failed, _FoundViaLookup, _Created, _CreatedViaSubstitution }
    }

    internal unsafe partial struct ATFPGeometryCreationResult
    {
        internal enum Enum { _WrongType, _Invalid, _OK, _Empty, _Failed, _Unset }
    }

    /// <summary>
    /// Layout: the 3D view id, the geometry-object list and the element multicategory filter (GC handles), the document
    /// (GC handle), then the flags: wants quantities, can export quantities, exportable filter enabled.
    /// </summary>
    internal unsafe partial struct ATFPRevitProducerOptionsImpl
    {
        internal const int k_wantsQuantitiesOffset = 32, k_canExportQuantitiesOffset = 33, k_exportableFilterOffset = 34;

        public bool userWantsToExportQuantities() => m_bytes[k_wantsQuantitiesOffset] != 0;

        public bool userCanExportQuantities() => m_bytes[k_canExportQuantitiesOffset] != 0;
    }

    /// <summary>
    /// Layout: the Revit application (GC handle), the options, the node processor, the object manager, the ATF object
    /// collector, then the producer context.
    /// </summary>
    internal unsafe partial struct ATFPRevitProducerImpl
    {
        internal const int k_optionsOffset = 8, k_nodeProcessorOffset = 16, k_objectManagerOffset = 24, k_collectorOffset = 32, k_contextOffset = 40;

        public ATFPRevitProducerOptionsImpl* getRevitProducerOptions() { fixed (byte* p = m_bytes) return *(ATFPRevitProducerOptionsImpl**) (p + k_optionsOffset); }

        public ATFPExporterContextNodeProcessor* getNodeProcessor() { fixed (byte* p = m_bytes) return *(ATFPExporterContextNodeProcessor**) (p + k_nodeProcessorOffset); }

        public ATFPObjectManager* getObjectManager() { fixed (byte* p = m_bytes) return *(ATFPObjectManager**) (p + k_objectManagerOffset); }

        public ATFPRevitProducerContext* getATFPRevitProducerContext() { fixed (byte* p = m_bytes) return (ATFPRevitProducerContext*) (p + k_contextOffset); }
    }

    /// <summary>
    /// The producer's context: it owns the processor that turns finished element nodes into ATF objects.
    /// </summary>
    internal unsafe partial struct ATFPRevitProducerContext
    {
        public ATFPRevitProducerProcessor* getProcessor() { fixed (byte* p = m_bytes) return (ATFPRevitProducerProcessor*) p; }
    }

    internal unsafe partial struct ATFPRevitProducerProcessor
    {
        public void awaitProcessing() { fixed (byte* p = m_bytes) Module1.AwaitProcessing((ATFPRevitProducerProcessor*) p); }
    }
}
