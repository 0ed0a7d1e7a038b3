/*
 * Wraps a Revit PolyLine as a geometry node that is exportable only while its Visibility is
 * Visible, and that reports the polyline's geometry Id as its own.
 */
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextPolyLineNode : ATFPIExporterContextGeometryNode
    {
        private PolyLine m_hRevitPolyLine;

        public static ATFPExporterContextPolyLineNode create(PolyLine hPolyLine)
        {
            // A null polyline yields a null node rather than a node whose first visibility or Id
            // call would fail.
            if (null == (GeometryObject) hPolyLine)
                return null;
            
            var newObject = new ATFPExporterContextPolyLineNode(hPolyLine);
            return newObject;
        }

        public sealed override bool isExportable() => getRevitPolyLine().Visibility == Visibility.Visible;

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kPolyLine;

        public sealed override int getRevitGeometryId() => ((GeometryObject) getRevitPolyLine()).Id;

        public PolyLine getRevitPolyLine() => m_hRevitPolyLine;

        private ATFPExporterContextPolyLineNode(PolyLine PolyLine) { m_hRevitPolyLine = PolyLine; }
    }
}
