using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Exceptions;

namespace ATFRevitProducer
{
    /// <summary>
    /// This abstract class describes an object that produces ATF objects using ATFP and transfers results to its client.
    /// </summary>
    internal abstract unsafe partial class ATFPIObjectProducer
    {
        private ATFPRevitProducerImpl* m_pRevitProducerImpl;

        protected abstract void produceATFObjectsVirtual();

        /// <summary>
        /// The virtual step only queues the work. The wait after it makes sure all processing has
        /// finished before this returns.
        /// </summary>
        public void produceATFObjects()
        {
            // The implementation pointer is fetched before the virtual call, which then uses it to
            // reach the processor.
            ATFPRevitProducerImpl* pImpl = getRevitProducerImpl();
            produceATFObjectsVirtual();
            pImpl->getATFPRevitProducerContext()->getProcessor()->awaitProcessing();
        }

        protected ATFPRevitProducerImpl* getRevitProducerImpl() => m_pRevitProducerImpl;

        protected ATFPIObjectProducer(ATFPRevitProducerImpl* pRevitProducerImpl)
        {
            m_pRevitProducerImpl = pRevitProducerImpl;
        }
    }
};
