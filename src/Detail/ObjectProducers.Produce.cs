/*
 * Three producer steps turn Revit data into ATF objects through the producer's node processor. One
 * runs Revit's custom export over the options' 3D view through an exporter context. One passes a
 * geometry object list held in the options straight to the node processor. One walks a filtered
 * element collector and builds each element node itself, without Revit's export. Each step starts
 * from the producer impl and its options.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Detail
{
    internal sealed unsafe partial class ATFPExporterContextObjectProducer
    {
        /// <summary>
        /// Runs Revit's custom export of the options' 3D view through an exporter context.
        /// </summary>
        protected override void produceATFObjectsVirtual()
        {
            var pRevitProducerImpl = getRevitProducerImpl();
            var pOptions = pRevitProducerImpl->getRevitProducerOptions();
            var hDocument = Module1.GetOptionsDocument(pOptions);
            // A null document, or an id that is not a 3D view, leaves hView3D null. create then
            // returns null and nothing is exported.
            var hView3D = hDocument?.GetElement(Module1.GetElementId((msclr.ElementIdCell*) pOptions)) as View3D;
            var hExporterContext = ATFRevitProducer.ATFPExporterContext.create(pRevitProducerImpl, hView3D);
            if (null == hExporterContext)
                return;

            // The exporter is disposed once Export returns or throws.
            using (var hExporter = new CustomExporter(hDocument, hExporterContext))
                hExporter.Export(hView3D);
        }
    }

    internal sealed unsafe partial class ATFPGeometrySerializationObjectProducer
    {
        /// <summary>
        /// Exports the options' list of geometry objects as the geometry of one part.
        /// </summary>
        protected override void produceATFObjectsVirtual()
        {
            var pRevitProducerImpl = getRevitProducerImpl();
            IList<GeometryObject> hGeometryObjects = Module1.GetGeometryObjectList((msclr.GeometryObjectListCell*) ((byte*) pRevitProducerImpl->getRevitProducerOptions() + 8));
            Module1.ProcessGeometryObjects(pRevitProducerImpl->getNodeProcessor(), hGeometryObjects);
        }
    }

    internal sealed partial class ATFPElementCollectorProducer
    {
        /// <summary>
        /// Exports the geometry of each element that the document's filtered collector yields.
        /// </summary>
        protected override unsafe void produceATFObjectsVirtual()
        {
            var pRevitProducerImpl = getRevitProducerImpl();
            var hDocument = Module1.GetOptionsDocument(pRevitProducerImpl->getRevitProducerOptions());
            // Elements that yield no node or no geometry are skipped without any processing.
            foreach (Element hElement in createFilteredElementCollector(hDocument))
            {
                var hElementNode = ATFRevitProducer.ATFPExporterContextElementNode.create(hElement, new LinkElementId(hElement.Id));
                var hGeometryElement = hElement.get_Geometry(new Options());
                if (null == hElementNode || null == hGeometryElement)
                    continue;

                foreach (GeometryObject hGeometryObject in hGeometryElement)
                    subsumeGeometry(hElementNode, hGeometryObject);

                ATFRevitProducer.ATFPInstanceCreationResult result;
                // Each element is processed as soon as its geometry is subsumed; the result is not
                // used.
                Module1.ProcessElementNode(pRevitProducerImpl->getNodeProcessor(), &result, hElementNode);
            }
        }

        /// <summary>
        /// Subsumes the geometry node of the object, or for a GeometryInstance (a family instance's symbol) those of its instance geometry.
        /// </summary>
        private static void subsumeGeometry(ATFRevitProducer.ATFPExporterContextElementNode hElementNode, GeometryObject hGeometryObject)
        {
            // Nested instances recurse, so every level is flattened into the one element node. For
            // example, a family instance's symbol solid arrives as instance geometry placed in
            // model coordinates.
            var hGeometryInstance = hGeometryObject as GeometryInstance;
            if (null == hGeometryInstance)
            {
                hElementNode.subsumeIfExportable(Module1.CreateGeometryNode(hGeometryObject));
                return;
            }
            foreach (GeometryObject hInstanceObject in hGeometryInstance.GetInstanceGeometry())
                subsumeGeometry(hElementNode, hInstanceObject);
        }

        private static unsafe ATFRevitProducer.ATFPRevitProducerOptionsImpl* getFilterSettings(ATFRevitProducer.ATFPRevitProducerImpl* pRevitProducerImpl) =>
            pRevitProducerImpl->getRevitProducerOptions();

        /// <summary>
        /// The multicategory filter is read from the options themselves, at a fixed offset into
        /// them.
        /// </summary>
        private static unsafe ElementFilter createElementFilter(ATFRevitProducer.ATFPRevitProducerOptionsImpl* pFilterSettings) =>
            Module1.GetElementMulticategoryFilter((msclr.MulticategoryFilterCell*) ((byte*) pFilterSettings + 16));
    }
}
