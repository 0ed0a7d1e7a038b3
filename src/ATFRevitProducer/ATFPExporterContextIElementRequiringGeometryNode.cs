/*
 * Base for element nodes that count as exportable only when at least one child node is exportable,
 * so an element with no children, or only hidden geometry, is dropped.
 */
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal abstract class ATFPExporterContextIElementRequiringGeometryNode : ATFPExporterContextIElementNode
    {
        public override bool isExportable()
        {
            foreach (ATFPIExporterContextNode childNode in this)
            {
                if (childNode.isExportable())
                    return true;
            }

            return false;
        }

        protected ATFPExporterContextIElementRequiringGeometryNode(Element hRevitElement, LinkElementId hRevitLinkElementId)
            : base(hRevitElement, hRevitLinkElementId)
        {
        }
    }
}
