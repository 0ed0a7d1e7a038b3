// ATFPRevitProducerImpl's owners: its unique_ptr<ATFPExporterContextNodeProcessor> (NodeProcessorPtr, [0] the pointer), and the
// base of ATFPExportWithoutGeometryContext ([0] the ATFPRevitProducerImpl*, copied from its handle).
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>unique_ptr::reset(p): keeps p and deletes the processor held before.</summary>
    internal static void ResetNodeProcessorPointer(NodeProcessorPtr* self, ATFPExporterContextNodeProcessor* _Ptr)
    {
        void* newValue = _Ptr;
        // The owner already holds the new pointer while the old processor is deleted.
        ATFPExporterContextNodeProcessor* old = ExchangeNodeProcessorFromVoid((ATFPExporterContextNodeProcessor**)self, &newValue);
        // A null old pointer means nothing was held, so the deleter is not called.
        if (null != old)
            ReleaseExporterNodes(CastToNodeProcessorDeleter((NodeProcessorPointerPair*)self), old);
    }

    /// <summary>unique_ptr::release: gives the processor up without deleting it.</summary>
    internal static ATFPExporterContextNodeProcessor* ReleaseNodeProcessorPointer(NodeProcessorPtr* self)
    {
        void* none = null;
        // Exchanging with null leaves the owner empty, and the caller now owns the returned
        // processor.
        return ExchangeNodeProcessorFromVoid((ATFPExporterContextNodeProcessor**)self, &none);
    }

    /// <summary>unique_ptr(): holds no processor.</summary>
    internal static void ConstructEmptyNodeProcessorOwner(NodeProcessorPtrPair* self, _Zero_then_variadic_args_t tag) => *(long*)self = 0L;

    /// <summary>The export context's base, constructed from the producer's handle: the ATFPRevitProducerImpl* it holds.</summary>
    internal static void ConstructExportContextBase(OptionHandle* self, FamilyHandle _Handle) => *(long*)self = *(long*)&_Handle;
}
