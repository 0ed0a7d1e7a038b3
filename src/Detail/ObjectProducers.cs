using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Detail
{
    /// <summary>
    /// This object is responsible for producing the ATF output from the Revit Context via the Exporter Context.
    /// </summary>
    internal sealed unsafe partial class ATFPExporterContextObjectProducer : ATFRevitProducer.ATFPIObjectProducer
    {
        /// <summary>
        /// The unsafe modifier is needed for the raw producer-impl pointer that is passed on to the
        /// base.
        /// </summary>
        public ATFPExporterContextObjectProducer(ATFRevitProducer.ATFPRevitProducerImpl* pRevitProducerImpl)
            : base(pRevitProducerImpl)
        {
        }
    }

    internal sealed unsafe partial class ATFPGeometrySerializationObjectProducer : ATFRevitProducer.ATFPIObjectProducer
    {
        /// <summary>
        /// Takes the same kind of producer-impl pointer as the exporter-context producer and passes
        /// it on to the base.
        /// </summary>
        public ATFPGeometrySerializationObjectProducer(ATFRevitProducer.ATFPRevitProducerImpl* pRevitProducerImpl)
            : base(pRevitProducerImpl)
        {
        }
    }
}
