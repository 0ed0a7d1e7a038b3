/*
 * Represents a Revit geometry instance in the exporter context. It keeps the instance's transform
 * and later receives, through setSymbol, the element node of the symbol it places. Exportability
 * is delegated to that symbol, so the instance stays unexportable until a symbol is set and that
 * symbol is exportable.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;

namespace ATFRevitProducer
{
    internal sealed partial class ATFPExporterContextInstanceNode : ATFPIExporterContextGeometryNode
    {
        private ATFPExporterContextIElementNode m_hSymbol;
        private Transform m_hRevitTransform;
        private int? m_revitGInstanceId;

        public static ATFPExporterContextInstanceNode create(InstanceNode hRevitInstanceNode)
        {
            // Both the Revit instance node and its transform are required; otherwise no node is
            // made.
            if (null == hRevitInstanceNode || null == hRevitInstanceNode.GetTransform())
                return null;

            var newObject = new ATFPExporterContextInstanceNode(hRevitInstanceNode);
            return newObject;
        }

        public sealed override bool isExportable() => null != m_hSymbol && m_hSymbol.isExportable();

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kInstance;

        /// <summary>
        /// Value throws InvalidOperationException if the instance id was never assigned.
        /// </summary>
        public sealed override int getRevitGeometryId() => m_revitGInstanceId.Value;

        public void setSymbol(ATFPExporterContextIElementNode hSymbol)
        {
            // The symbol can be set only once; a second call posts a debug warning and keeps the
            // first symbol.
            if (null != m_hSymbol)
            {
                Application.PostInHouseDbgWarn("Setting the Symbol of an instance twice. Why?", "Alex Sample", "2019-07-18", 526,
                    "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\Source\\ATFPExporterContextNode.cpp");
                return;
            }

            m_hSymbol = hSymbol;
        }

        public Transform getRevitTransform() => m_hRevitTransform;

        public ATFPExporterContextIElementNode getSymbol() => m_hSymbol;
    }
}
