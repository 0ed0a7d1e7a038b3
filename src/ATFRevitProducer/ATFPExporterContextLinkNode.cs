/*
 * Collects the element nodes found inside one Revit link instance. The inside-link end handler
 * adds each finished element node through subsumeIfExportable, which keeps only exportable ones.
 * The link node is exportable when any kept child still is, and enumeration walks the kept
 * children in the order they were added.
 */
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextLinkNode : ATFPIExporterContextNode, IEnumerable
    {
        private RevitLinkInstance m_hRevitLinkInstance;
        /// <summary>
        /// Created empty in the constructor and only appended to, through subsumeIfExportable.
        /// </summary>
        private List<ATFPExporterContextIElementNode> m_hLinkNodeChildren;

        public static ATFPExporterContextLinkNode create(RevitLinkInstance hRevitLinkInstance)
        {
            if (null == hRevitLinkInstance)
                return null;

            var newObject = new ATFPExporterContextLinkNode(hRevitLinkInstance);
            return newObject;
        }

        public void subsumeIfExportable(ATFPExporterContextIElementNode hIElementNode)
        {
            if (hIElementNode != null && hIElementNode.isExportable())
                m_hLinkNodeChildren.Add(hIElementNode);
        }

        public sealed override bool isExportable()
        {
            // Children were exportable when they were added, but the check runs again, so the
            // answer reflects their current state; a link with no kept children is not exportable.
            foreach (ATFPExporterContextIElementNode childNode in this)
            {
                if (null != childNode && childNode.isExportable())
                    return true;
            }

            return false;
        }

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kLink;

        public IEnumerator GetEnumerator() => null == m_hLinkNodeChildren
            ? null
            : ((IEnumerable) m_hLinkNodeChildren).GetEnumerator();

        public RevitLinkInstance getRevitLinkInstance() => m_hRevitLinkInstance;

        private ATFPExporterContextLinkNode(RevitLinkInstance hRevitLinkInstance)
        {
            m_hRevitLinkInstance = hRevitLinkInstance; 
            m_hLinkNodeChildren = new List<ATFPExporterContextIElementNode>();
        }
    }
}
