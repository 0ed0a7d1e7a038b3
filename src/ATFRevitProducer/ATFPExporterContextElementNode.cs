/*
 * Creates the node for a Revit element whose exportability depends on its geometry children,
 * through the base class. It adds no disambiguating text beyond the element and its link id.
 */
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextElementNode : ATFPExporterContextIElementRequiringGeometryNode
    {
        public static ATFPExporterContextElementNode create(Element hRevitElement, LinkElementId hRevitLinkElementId)
        {
            // Both the element and its LinkElementId are required; if either is null, no node is
            // made.
            if (null == hRevitElement || null == hRevitLinkElementId)
                return null;

            var newObject = new ATFPExporterContextElementNode(hRevitElement, hRevitLinkElementId);
            return newObject;
        }

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kRevitElement;

        public sealed override string getAdditionalDisambiguatingData() => string.Empty;

        private ATFPExporterContextElementNode(Element hRevitElement, LinkElementId hRevitLinkElementId)
            : base(hRevitElement, hRevitLinkElementId)
        {
        }
    }
}
