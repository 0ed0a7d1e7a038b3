namespace ATFRevitProducer
{
    /// <summary>
    /// The values are implicit, counting from 0. Inserting a member shifts every value after it.
    /// </summary>
    internal enum ATFPExporterContextNodeType
    {
        kCurve,
        kSolid,
        kPoint,
        kPolyLine,
        kPolymesh,
        kInstance,
        kLink,
        kSymbol,
        kIndependentSymbol,
        kRevitElement,
        kRevitElementWithOptionalGeometry
    }

    /// <summary>
    /// A node of the tree that the exporter context builds while Revit's custom export walks a view.
    /// </summary>
    internal abstract class ATFPIExporterContextNode
    {
        /// <summary>
        /// Element nodes accept only geometry nodes for which this returns true.
        /// </summary>
        public abstract bool isExportable();

        public abstract ATFPExporterContextNodeType getNodeType();
    }

    /// <summary>
    /// A node that holds one Revit geometry object.
    /// </summary>
    internal abstract class ATFPIExporterContextGeometryNode : ATFPIExporterContextNode
    {
        public abstract int getRevitGeometryId();
    }
}
