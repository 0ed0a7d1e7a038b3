// The start: ATF::RevitProducerOptions (a vtable and its ATFPRevitProducerOptionsImpl) and ATF::RevitProducer (a vtable and
// its ATFPRevitProducerImpl), which the host creates and asks to produce; the impl chooses the ATFPIObjectProducer.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using ATFRevitProducer;

internal unsafe partial class Module1
{
    /// <summary>
    /// Builds the options as two heap blocks: a 16-byte wrapper (vtable slot zeroed, impl pointer
    /// at offset 8) and a 40-byte impl. The impl holds the view id (0), the geometry-object list
    /// (8), the category filter (16) and the document handle (24), followed by the flag bytes from
    /// offset 32.
    /// </summary>
    internal static ATF.RevitProducerOptions* CreateRevitProducerOptions(Document hDocument)
    {
        ATF.RevitProducerOptions* options = (ATF.RevitProducerOptions*)AllocateMemory(16);
        ATFPRevitProducerOptionsImpl* impl = (ATFPRevitProducerOptionsImpl*)AllocateMemory(40);
        // The view id starts as InvalidElementId, so ProduceATFObjects will not pick the 3D-view
        // export until a real view id is stored here.
        AllocElementIdHandle((msclr.ElementIdCell*)impl, ElementId.InvalidElementId);
        // The list cell starts null rather than as an empty list. With a null list,
        // ProduceATFObjects uses the element collector; any list, even an empty one, selects
        // geometry serialization.
        AllocNullGcHandle((msclr.GeometryObjectListCell*)((byte*)impl + 8));
        AllocFilterHandle((msclr.MulticategoryFilterCell*)((byte*)impl + 16));
        *(long*)((byte*)impl + 24) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(hDocument));
        *(long*)((byte*)impl + 32) = 0;
        // The flag bytes at 32 to 39 were zeroed just above; this then resets the optional flag
        // that starts at the wants-quantities offset.
        ResetOptionalFlag((ATFPRevitProducerOptionsImpl.OptionalFlag*)((byte*)impl + ATFPRevitProducerOptionsImpl.k_wantsQuantitiesOffset));
        *(long*)options = 0;
        *(ATFPRevitProducerOptionsImpl**)((byte*)options + 8) = impl;
        return options;
    }

    /// <summary>
    /// Reads the impl pointer that CreateRevitProducerOptions stored at offset 8 of the wrapper.
    /// </summary>
    internal static ATFPRevitProducerOptionsImpl* GetRevitProducerOptionsImpl(ATF.RevitProducerOptions* options) => *(ATFPRevitProducerOptionsImpl**)((byte*)options + 8);

    /// <summary>
    /// Each flag is stored as a single byte, 1 or 0, at offset 32 or 33. The impl's
    /// userWantsToExportQuantities and userCanExportQuantities read these bytes back.
    /// </summary>
    internal static void SetQuantityOptions(ATFPRevitProducerOptionsImpl* b, bool userWantsToExportQuantities, bool userCanExportQuantities)
    {
        *((byte*)b + ATFPRevitProducerOptionsImpl.k_wantsQuantitiesOffset) = (byte)(userWantsToExportQuantities ? 1 : 0);
        *((byte*)b + ATFPRevitProducerOptionsImpl.k_canExportQuantitiesOffset) = (byte)(userCanExportQuantities ? 1 : 0);
    }

    internal static void SetExportableFilterEnabled(ATFPRevitProducerOptionsImpl* b, bool enabled) =>
        *((byte*)b + ATFPRevitProducerOptionsImpl.k_exportableFilterOffset) = (byte)(enabled ? 1 : 0);

    /// <summary>
    /// Creates the producer from an existing options object. The impl is zeroed first, so every
    /// slot the constructor does not set is null. The impl keeps the options' impl pointer at
    /// offset 8, not a copy, so ProduceATFObjects reads the very options passed here.
    /// </summary>
    internal static ATF.RevitProducer* CreateRevitProducer(ATF.RevitProducerOptions* options, Application hApplication)
    {
        ATFPRevitProducerImpl* impl = (ATFPRevitProducerImpl*)AllocateMemory(120);
        for (int offset = 0; offset < 120; offset += 8)
            *(long*)((byte*)impl + offset) = 0;
        *(long*)impl = (long)GCHandle.ToIntPtr(GCHandle.Alloc(hApplication));
        InitializeTolerances(hApplication);
        *(ATFPRevitProducerOptionsImpl**)((byte*)impl + ATFPRevitProducerImpl.k_optionsOffset) = GetRevitProducerOptionsImpl(options);
        // The order matters: the object manager is built first, from the impl. The node processor
        // is then built over that manager. Last, the processor slot of the context at offset 40 is
        // pointed at the same manager.
        ATFPObjectManager* objectManager = ConstructObjectManager((ATFPObjectManager*)AllocateMemory(312), impl);
        *(ATFPObjectManager**)((byte*)impl + ATFPRevitProducerImpl.k_objectManagerOffset) = objectManager;
        *(ATFPExporterContextNodeProcessor**)((byte*)impl + ATFPRevitProducerImpl.k_nodeProcessorOffset) =
            InitNodeProcessor((ATFPExporterContextNodeProcessor*)AllocateMemory(8), objectManager);
        *(ATFPObjectManager**)impl->getATFPRevitProducerContext()->getProcessor() = objectManager;

        // Uses the same wrapper shape as the options: the vtable slot is zeroed and the impl
        // pointer sits at offset 8.
        ATF.RevitProducer* producer = (ATF.RevitProducer*)AllocateMemory(16);
        *(long*)producer = 0;
        *(ATFPRevitProducerImpl**)((byte*)producer + 8) = impl;
        return producer;
    }

    /// <summary>
    /// Produces the ATF objects into the collector: the 3D view's export when the options name a view, else the
    /// options' geometry objects when a list is given (even an empty one), else the elements that the options' filter lets through.
    /// </summary>
    internal static void ProduceATFObjects(ATF.RevitProducer* producer, ATF.ObjectCollector* collector)
    {
        ATFPRevitProducerImpl* impl = *(ATFPRevitProducerImpl**)((byte*)producer + 8);
        ATFPRevitProducerOptionsImpl* options = impl->getRevitProducerOptions();
        // Gives the object manager the collector and the options' document before any producer
        // runs.
        SetObjectCollector(impl->getObjectManager(), collector, GetOptionsDocument(options));

        ElementId hViewId = GetViewIdOption(options);
        IList<GeometryObject> hGeometryObjects = GetGeometryObjectList((msclr.GeometryObjectListCell*)((byte*)options + 8));
        ATFPIObjectProducer hObjectProducer;
        // A null id and InvalidElementId both count as no view.
        if (null != hViewId && ElementId.InvalidElementId != hViewId)
            hObjectProducer = new Detail.ATFPExporterContextObjectProducer(impl);
        else if (null != hGeometryObjects)
            hObjectProducer = new Detail.ATFPGeometrySerializationObjectProducer(impl);
        else
            hObjectProducer = new Detail.ATFPElementCollectorProducer(impl);
        hObjectProducer.produceATFObjects();
    }

    /// <summary>
    /// Destroys the impl if there is one, then clears the pointer, so a second call finds null and
    /// does nothing.
    /// </summary>
    internal static void FinalizeRevitProducer(ATF.RevitProducer* _this)
    {
        ATFPRevitProducerImpl* impl = *(ATFPRevitProducerImpl**)((byte*)_this + 8);
        if (null != impl)
            DestroyRevitProducerImpl(impl, 1);
        *(long*)((byte*)_this + 8) = 0;
    }

    /// <summary>
    /// Releases the node processor before the object manager it was built over. The application
    /// handle at offset 0 goes last.
    /// </summary>
    internal static void FinalizeRevitProducerImpl(ATFPRevitProducerImpl* _this)
    {
        ReleaseNodeProcessorPtr((NativeInterop.NodeProcessorPtr*)((byte*)_this + ATFPRevitProducerImpl.k_nodeProcessorOffset));
        ReleaseObjectManagerPtr((NativeInterop.ObjectManagerPtr*)((byte*)_this + ATFPRevitProducerImpl.k_objectManagerOffset));
        ReleaseApplicationHandle((msclr.ProducerApplicationCell*)_this);
    }
}
