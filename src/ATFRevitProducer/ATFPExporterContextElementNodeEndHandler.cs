/*
 * Chooses and runs the end-of-element step for the exporter context. The static create picks one
 * of three handlers: one for a Revit link instance itself, one for elements met while the context
 * is in link context, and one for every other element. Each handler pops a node from the context
 * and does one of three things with it: passes it to the context for processing, folds it into the
 * enclosing link node, or marks the result failed. The pops rely on a node having been pushed for
 * the element beforehand.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Detail;

namespace ATFRevitProducer
{
    internal abstract unsafe class ATFPExporterContextElementNodeEndHandler : ATFPExporterContextElementNodeHandler
    {
        /// <summary>
        /// Implementations write the outcome into pResult and return that same pointer.
        /// </summary>
        public abstract ATFPInstanceCreationResult* onElementEnd(ATFPInstanceCreationResult* pResult);

        public static ATFPExporterContextElementNodeEndHandler create(Element hElement, ATFPExporterContext hExporterContext)
        {
            if (null == hElement || null == hExporterContext)
                return null;

            // The link instance test runs before the link-context test, so a link instance's own
            // end always reaches the link handler, whatever isInLinkContext reports.
            if (Module1.IsRevitLinkInstance(hElement))
                return new RevitLinkInstanceOnEndHandler(hElement, hExporterContext);

            if (hExporterContext.isInLinkContext())
                return new InsideLinkOnEndHandler(hElement, hExporterContext);

            return new OutsideLinkOnEndHandler(hElement, hExporterContext);
        }

        protected ATFPExporterContextElementNodeEndHandler(Element element, ATFPExporterContext exporterContext)
            : base(element, exporterContext)
        {
        }
    }
}

namespace Detail
{
    /// <summary>
    /// Class that handles the End() processing for a Revit Link Instance.
    /// </summary>
    internal sealed unsafe class RevitLinkInstanceOnEndHandler : ATFRevitProducer.ATFPExporterContextElementNodeEndHandler
    {
        public RevitLinkInstanceOnEndHandler(Element element, ATFRevitProducer.ATFPExporterContext exporterContext)
            : base(element, exporterContext)
        {
        }

        public override ATFRevitProducer.ATFPInstanceCreationResult* onElementEnd(ATFRevitProducer.ATFPInstanceCreationResult* pResult)
        {
            // The context's link instance id is cleared first, and then the top link node is
            // popped.
            ExporterContext.setLinkInstanceId(null);

            var newLinkNode = ExporterContext.popLinkNode();
            
            // A returned link node is processed into pResult; if none is returned, the result is
            // marked failed.
            if (null != newLinkNode)
                ExporterContext.processLinkNode(pResult, newLinkNode);
            else
                Module1.SetResultFailed(pResult);
            
            return pResult;
        }
    }
    
    /// <summary>
    /// Class that handles the End() processing for everything nested *within* a Revit Link Instance.
    /// </summary>
    internal sealed unsafe class InsideLinkOnEndHandler : ATFRevitProducer.ATFPExporterContextElementNodeEndHandler
    {
        public InsideLinkOnEndHandler(Element element, ATFRevitProducer.ATFPExporterContext exporterContext)
            : base(element, exporterContext)
        {
        }

        public override ATFRevitProducer.ATFPInstanceCreationResult* onElementEnd(ATFRevitProducer.ATFPInstanceCreationResult* pResult)
        {
            // The element node is popped, but the link node is only peeked. It stays on the stack
            // for later elements of the same link and for the link instance's own end, which pops
            // it.
            ATFRevitProducer.ATFPExporterContextIElementNode pIElementNode = ExporterContext.popIElementNode();
            ATFRevitProducer.ATFPExporterContextLinkNode pParentLinkNode = ExporterContext.topLinkNode();

            if (pIElementNode == null || pParentLinkNode == null)
            {
                Module1.SetResultFailed(pResult);
            }
            else
            {
                // The element node is kept only if it is exportable. The result is marked
                // deferred, so nothing is emitted here; kept nodes travel with the link node that
                // the link end handler passes to processLinkNode.
                pParentLinkNode.subsumeIfExportable(pIElementNode);
                Module1.SetResultDeferred(pResult);
            }
            
            return pResult;
        }
    }
    
    /// <summary>
    /// Class that handles the End() processing for everything that is *not* nested within a Revit Link Instance.
    /// </summary>
    internal sealed unsafe class OutsideLinkOnEndHandler : ATFRevitProducer.ATFPExporterContextElementNodeEndHandler
    {
        public OutsideLinkOnEndHandler(Element element, ATFRevitProducer.ATFPExporterContext exporterContext)
            : base(element, exporterContext)
        {
        }

        public override ATFRevitProducer.ATFPInstanceCreationResult* onElementEnd(ATFRevitProducer.ATFPInstanceCreationResult* pResult)
        {
            ATFRevitProducer.ATFPExporterContextIElementNode pIElementNode = ExporterContext.popIElementNode();

            if (null != pIElementNode)
            {
                // Outside links, the popped node is processed straight into pResult; a null pop
                // fails the result instead.
                ExporterContext.processIElementNode(pResult, pIElementNode);
            }
            else
            {
                Module1.SetResultFailed(pResult);
            }

            return pResult;
        }
    }
}
