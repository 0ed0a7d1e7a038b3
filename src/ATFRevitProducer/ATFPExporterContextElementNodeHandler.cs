/*
 * Base of the per-element handlers, which carry the element and the exporter context they act on.
 * The begin factory chooses the concrete handler from the element's kind, and OnElementBegin
 * returns its verdict to Revit.
 */
using Autodesk.Revit.DB;
using Detail;

namespace ATFRevitProducer
{
    /// <summary>
    /// Base of the classes that handle the Begin() and End() processing of a Revit element in the exporter context.
    /// </summary>
    internal abstract class ATFPExporterContextElementNodeHandler
    {
        public Element RevitElement { get; }

        public ATFPExporterContext ExporterContext { get; }

        protected ATFPExporterContextElementNodeHandler(Element element, ATFPExporterContext exporterContext)
        {
            RevitElement = element;
            ExporterContext = exporterContext;
        }
    }

    internal abstract class ATFPExporterContextElementNodeBeginHandler : ATFPExporterContextElementNodeHandler
    {
        public abstract RenderNodeAction onElementBegin();

        /// <summary>
        /// The checks run in order: link instances first, then elements that the geometry-optional
        /// handler accepts, and the generic handler for all others. Null inputs give null, which
        /// the context turns into Skip.
        /// </summary>
        public static ATFPExporterContextElementNodeBeginHandler create(Element hElement, ATFPExporterContext hExporterContext)
        {
            if (null == hElement || null == hExporterContext)
                return null;

            if (Module1.IsRevitLinkInstance(hElement))
                return new RevitLinkInstanceOnBeginHandler(hElement, hExporterContext);

            if (GeometryOptionalElementOnBeginHandler.handlesElement(hElement, hExporterContext))
                return new GeometryOptionalElementOnBeginHandler(hElement, hExporterContext);

            return new GenericElementOnBeginHandler(hElement, hExporterContext);
        }

        protected ATFPExporterContextElementNodeBeginHandler(Element element, ATFPExporterContext exporterContext)
            : base(element, exporterContext)
        {
        }
    }
}
