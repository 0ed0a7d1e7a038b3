/*
 * Wraps a Revit Point as a geometry node. It is exportable only while the point's Visibility is
 * Visible, and it reports the point's geometry Id as its own.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextPointNode : ATFPIExporterContextGeometryNode
    {
        private Point m_hRevitPoint;

        public static ATFPExporterContextPointNode create(Point hPoint)
        {
            // A null point produces no node, so callers must check the returned value.
            if (null == (GeometryObject) hPoint)
                return null;

            var newObject = new ATFPExporterContextPointNode(hPoint); 
            return newObject;
        }

        public sealed override bool isExportable() => getRevitPoint().Visibility == Visibility.Visible;

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kPoint;

        public sealed override int getRevitGeometryId() => ((GeometryObject) getRevitPoint()).Id;

        public Point getRevitPoint() => m_hRevitPoint;

        private ATFPExporterContextPointNode(Point point) { m_hRevitPoint = point; }
    }
}
