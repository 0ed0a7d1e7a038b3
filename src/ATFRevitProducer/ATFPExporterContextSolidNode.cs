/*
 * Wraps a Revit Solid as a geometry node whose exportability is a flag rather than a property of
 * the solid. The flag starts false and becomes true only when setVisible is called; no call resets
 * it.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextSolidNode : ATFPIExporterContextGeometryNode
    {
        private bool m_bIsVisible;
        private Solid m_hRevitSolid;

        public static ATFPExporterContextSolidNode create(Solid hRevitSolid)
        {
            if (null == (GeometryObject) hRevitSolid)
                return null;

            var newObject = new ATFPExporterContextSolidNode(hRevitSolid);
            return newObject;
        }

        /// <summary>
        /// Until some caller invokes setVisible, this solid is not exported.
        /// </summary>
        public sealed override bool isExportable() => m_bIsVisible;

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kSolid;

        public sealed override int getRevitGeometryId() => ((GeometryObject) m_hRevitSolid).Id;

        public Solid getRevitSolid() => m_hRevitSolid;

        public void setVisible() { m_bIsVisible = true; }

        private ATFPExporterContextSolidNode(Solid hRevitSolid)
        {
            m_bIsVisible = false;
            m_hRevitSolid = hRevitSolid;
        }
    }
}
