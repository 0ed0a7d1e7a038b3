/*
 * An element node holds the Revit element, its link-qualified id and the geometry nodes collected
 * for it. Enumerating the node yields those geometry nodes in the order they were subsumed.
 */
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    /// <summary>
    /// A node for a Revit element; its children are the element's geometry nodes.
    /// </summary>
    internal abstract class ATFPExporterContextIElementNode : ATFPIExporterContextNode, IEnumerable
    {
        private Element m_hRevitElement;
        private LinkElementId m_hRevitLinkElementId;
        private List<ATFPIExporterContextGeometryNode> m_hGeometryNodes;

        public abstract string getAdditionalDisambiguatingData();

        public Element getRevitElement() => m_hRevitElement;

        public LinkElementId getRevitLinkElementId() => m_hRevitLinkElementId;

        /// <summary>
        /// Null and non-exportable nodes are dropped. Nothing checks for duplicates, so a node
        /// subsumed twice is enumerated twice.
        /// </summary>
        public void subsumeIfExportable(ATFPIExporterContextGeometryNode hGeometryNode)
        {
            if (null != hGeometryNode && hGeometryNode.isExportable())
                m_hGeometryNodes.Add(hGeometryNode);
        }

        public IEnumerator GetEnumerator() => ((IEnumerable) m_hGeometryNodes).GetEnumerator();

        protected ATFPExporterContextIElementNode(Element hRevitElement, LinkElementId hRevitLinkElementId)
        {
            m_hRevitElement = hRevitElement;
            m_hRevitLinkElementId = hRevitLinkElementId;
            m_hGeometryNodes = new List<ATFPIExporterContextGeometryNode>();
        }
    }
}
