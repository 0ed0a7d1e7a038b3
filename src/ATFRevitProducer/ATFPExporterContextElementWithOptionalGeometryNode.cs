/*
 * Creates the node for elements whose geometry is optional. Unlike the geometry-requiring element
 * nodes, it is exportable even with no children, and it carries no extra disambiguating text.
 */
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextElementWithOptionalGeometryNode : ATFPExporterContextIElementNode
    {
        public static ATFPExporterContextElementWithOptionalGeometryNode create(Element hRevitElement, LinkElementId hRevitLinkElementId)
        {
            if (hRevitElement == null || hRevitLinkElementId == null)
                return null;

            var newObject = new ATFPExporterContextElementWithOptionalGeometryNode(hRevitElement, hRevitLinkElementId);
            return newObject;
        }

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kRevitElementWithOptionalGeometry;

        /// <summary>
        /// Returns true without looking at any children, so such an element is kept even when it
        /// produced no visible geometry at all.
        /// </summary>
        public sealed override bool isExportable() => true;

        public sealed override string getAdditionalDisambiguatingData() => string.Empty;

        private ATFPExporterContextElementWithOptionalGeometryNode(Element hRevitElement, LinkElementId hRevitLinkElementId)
            : base(hRevitElement, hRevitLinkElementId)
        {
        }
    }
}
