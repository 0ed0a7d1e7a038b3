/*
 * Holds a symbol element node linked to the element node of the instance that uses it, plus an
 * integer that tells such symbol nodes apart. Exportability comes from its geometry children
 * through the base class.
 */
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal sealed partial class ATFPExporterContextIndependentSymbolNode : ATFPExporterContextIElementRequiringGeometryNode
    {
        private ATFPExporterContextIElementNode m_hInstanceIElementNode;
        private int? m_disambiguatingData;

        public static ATFPExporterContextIndependentSymbolNode create(Element hRevitElement, LinkElementId hRevitLinkElementId, 
            ATFPExporterContextIElementNode hInstanceIElementNode, int disambiguatingData)
        {
            // The instance element node is required along with the element and the link id.
            if (null == hRevitElement || null == hRevitLinkElementId || null == hInstanceIElementNode)
                return null;

            var newObject = new ATFPExporterContextIndependentSymbolNode(hRevitElement, hRevitLinkElementId,
                hInstanceIElementNode, disambiguatingData);
            return newObject;
        }

        public ATFPExporterContextIElementNode getInstanceIElementNode() => m_hInstanceIElementNode;

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kIndependentSymbol;

        /// <summary>
        /// A nullable int prints its decimal text, so 3 gives "3"; with no value held, the result
        /// is an empty string.
        /// </summary>
        public sealed override string getAdditionalDisambiguatingData() => m_disambiguatingData.ToString();
    }
}
