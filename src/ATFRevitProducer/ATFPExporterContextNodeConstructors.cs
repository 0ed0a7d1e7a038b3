/*
 * Private constructors for two exporter nodes. An instance node copies the transform and geometry
 * instance id from Revit's instance node. An independent symbol node keeps the element node of the
 * instance it belongs to, plus an integer that tells it apart from other nodes of the same symbol.
 */
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal sealed partial class ATFPExporterContextInstanceNode
    {
        private ATFPExporterContextInstanceNode(InstanceNode hRevitInstanceNode)
        {
            m_hRevitTransform = hRevitInstanceNode.GetTransform();
            m_revitGInstanceId = hRevitInstanceNode.GetGeometryInstanceId();
        }
    }

    internal sealed partial class ATFPExporterContextIndependentSymbolNode
    {
        private ATFPExporterContextIndependentSymbolNode(Element hRevitElement, LinkElementId hRevitLinkElementId,
            ATFPExporterContextIElementNode hInstanceIElementNode, int disambiguatingData)
            : base(hRevitElement, hRevitLinkElementId)
        {
            m_hInstanceIElementNode = hInstanceIElementNode;
            // The exporter context passes the instance element's integer id here.
            m_disambiguatingData = disambiguatingData;
        }
    }
}
