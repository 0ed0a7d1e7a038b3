/*
 * Wraps triangle geometry as a geometry node, built either from a Revit Mesh or from a
 * PolymeshTopology that is first converted to a Mesh. Exportability depends on the mesh having
 * triangles, not on visibility.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextPolymeshNode : ATFPIExporterContextGeometryNode
    {
        private Mesh m_hRevitMesh;

        public static ATFPExporterContextPolymeshNode create(Mesh hRevitMesh)
        {
            if (null == (GeometryObject) hRevitMesh)
                return null;

            var newObject = new ATFPExporterContextPolymeshNode(hRevitMesh);
            return newObject;
        }

        public static ATFPExporterContextPolymeshNode create(PolymeshTopology hRevitPolymeshTopology)
        {
            // A null topology stops before AsMesh is called; otherwise the converted mesh goes
            // through the Mesh overload and its null check.
            return null == hRevitPolymeshTopology ? null : create(hRevitPolymeshTopology.AsMesh());
        }

        /// <summary>
        /// A mesh with zero triangles is never exportable, whatever its visibility.
        /// </summary>
        public sealed override bool isExportable() => m_hRevitMesh.NumTriangles > 0;

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kPolymesh;

        public sealed override int getRevitGeometryId() => ((GeometryObject) m_hRevitMesh).Id;

        public Mesh getRevitMesh() => m_hRevitMesh;

        private ATFPExporterContextPolymeshNode(Mesh hRevitMesh)
        {
            m_hRevitMesh = hRevitMesh;
        }
    }
}
