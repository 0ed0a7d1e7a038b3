using Autodesk.Revit.DB;

namespace Detail
{
    /// <summary>
    /// Class that handles the Begin() processing for a Revit Link Instance.
    /// </summary>
    internal sealed unsafe partial class RevitLinkInstanceOnBeginHandler : ATFRevitProducer.ATFPExporterContextElementNodeBeginHandler
    {
        public RevitLinkInstanceOnBeginHandler(Element element, ATFRevitProducer.ATFPExporterContext exporterContext)
            : base(element, exporterContext)
        {
        }

        /// <summary>
        /// Returns null when the handler's element is not a RevitLinkInstance, so callers must
        /// check before using it.
        /// </summary>
        private RevitLinkInstance getRevitLinkInstance(ATFRevitProducer.ATFPExporterContextElementNodeHandler handler)
        {
            return handler.RevitElement as RevitLinkInstance;
        }
    };
    
    /// <summary>
    /// Class that handles the Begin() processing for elements with optional geometry that may, in turn, export scheduled quantities.
    /// </summary>
    internal sealed unsafe partial class GeometryOptionalElementOnBeginHandler : ATFRevitProducer.ATFPExporterContextElementNodeBeginHandler
    {
        public GeometryOptionalElementOnBeginHandler(Element element, ATFRevitProducer.ATFPExporterContext exporterContext)
            : base(element, exporterContext)
        {
        }

        /// <summary>
        /// All three conditions must hold. Because of short-circuiting, the spatial-element test
        /// runs only when quantity export is both wanted and permitted by the options.
        /// </summary>
        public static bool handlesElement(Element element, ATFRevitProducer.ATFPExporterContext exporterContext)
        {
            // The options come back as a raw pointer, which is why this class is declared unsafe
            // and uses the arrow operator.
            var pOptions = exporterContext.getRevitProducerOptions();
            return pOptions->userWantsToExportQuantities() && pOptions->userCanExportQuantities() && Module1.IsSpatialElement(element);
        }
    };

    /// <summary>
    /// Generic class that handles the Begin() processing for elements with actual geometry.
    /// </summary>
    internal sealed unsafe partial class GenericElementOnBeginHandler : ATFRevitProducer.ATFPExporterContextElementNodeBeginHandler
    {
        public GenericElementOnBeginHandler(Element element, ATFRevitProducer.ATFPExporterContext exporterContext)
            : base(element, exporterContext)
        {
        }
    };
}
