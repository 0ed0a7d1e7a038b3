/*
 * Each begin handler creates a node for its element, registers it with the exporter context, and
 * answers Proceed. When the node cannot be created, it answers Skip so Revit does not walk the
 * element.
 */
using Autodesk.Revit.DB;

namespace Detail
{
    internal sealed partial class RevitLinkInstanceOnBeginHandler
    {
        public override RenderNodeAction onElementBegin()
        {
            // Pushing the link node and setting the link instance id makes ids of elements inside
            // the link link-qualified until the link ends.
            var hLinkNode = ATFRevitProducer.ATFPExporterContextLinkNode.create(getRevitLinkInstance(this));
            if (null == hLinkNode)
                return RenderNodeAction.Skip;

            ExporterContext.pushLinkNode(hLinkNode);
            ExporterContext.setLinkInstanceId(RevitElement.Id);
            return RenderNodeAction.Proceed;
        }
    }

    internal sealed partial class GeometryOptionalElementOnBeginHandler
    {
        public override RenderNodeAction onElementBegin()
        {
            var hNode = ATFRevitProducer.ATFPExporterContextElementWithOptionalGeometryNode.create(RevitElement,
                ExporterContext.createLinkElementId(RevitElement.Id));
            if (null == hNode)
                return RenderNodeAction.Skip;

            ExporterContext.pushIElementNode(hNode);
            // The geometry comes from the spatial element's closed shell rather than from
            // get_Geometry; this handler casts the element to SpatialElement.
            Module1.ExportGeometryElement(ExporterContext, Module1.GetClosedShell((SpatialElement) RevitElement));
            return RenderNodeAction.Proceed;
        }
    }

    internal sealed partial class GenericElementOnBeginHandler
    {
        public override RenderNodeAction onElementBegin()
        {
            var hNode = ATFRevitProducer.ATFPExporterContextElementNode.create(RevitElement,
                ExporterContext.createLinkElementId(RevitElement.Id));
            if (null == hNode)
                return RenderNodeAction.Skip;

            ExporterContext.pushIElementNode(hNode);
            // The node is pushed first, so it is the top element node while its geometry is
            // exported.
            Module1.ExportGeometryElement(ExporterContext, RevitElement.get_Geometry(new Options()));
            return RenderNodeAction.Proceed;
        }
    }
}
