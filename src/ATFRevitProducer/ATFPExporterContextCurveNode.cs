/*
 * Wraps a single Revit Curve as a geometry node of the exporter context. The node is exportable
 * only while the curve's Visibility is Visible, and it reports the curve's geometry Id as its own.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextCurveNode : ATFPIExporterContextGeometryNode
    {
        private Curve m_hRevitCurve;

        public static ATFPExporterContextCurveNode create(Curve hCurve)
        {
            // A null curve produces no node, so callers must check the returned value before using
            // it.
            if (null == (GeometryObject) hCurve)
                return null;
            
            var newObject = new ATFPExporterContextCurveNode(hCurve);
            return newObject;
        }

        public sealed override bool isExportable()
        {
            return getRevitCurve().Visibility == Visibility.Visible;
        }

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kCurve;

        public sealed override int getRevitGeometryId() => ((GeometryObject) getRevitCurve()).Id;

        public Curve getRevitCurve() => m_hRevitCurve;

        private ATFPExporterContextCurveNode(Curve hCurve) { m_hRevitCurve = hCurve; }
    }
}
