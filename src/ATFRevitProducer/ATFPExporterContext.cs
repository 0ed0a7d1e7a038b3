/*
 * Implements Revit's export callbacks to build a node tree for each element. An element's begin
 * handler pushes an element node. Instance and polymesh callbacks add geometry nodes to whichever
 * element node is on top of the stack. The end handler hands the finished node to the producer's
 * node processor. Shared state is four stacks (documents, element nodes, link nodes, instance
 * nodes) and the current link instance id. Link callbacks push and pop the document that element
 * ids resolve in. Rooms go through the same element callbacks at the end of the view and of each
 * link.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Detail;

namespace ATFRevitProducer
{
    /// <summary>
    /// The context of Revit's custom export: it builds a tree of nodes from the export's callbacks and has each finished
    /// element node processed into ATF objects.
    /// </summary>
    internal sealed unsafe class ATFPExporterContext : IExportContext
    {
        private ATFPRevitProducerImpl* m_pRevitProducerImpl;
        /// <summary>
        /// Kept so exportRooms can ask for the view's room collector.
        /// </summary>
        private View3D m_hView3D;
        /// <summary>
        /// The top entry is the document in which callback element ids are looked up. The host
        /// document pushed by the constructor stays at the bottom while link begin and end push and
        /// pop.
        /// </summary>
        private Stack<Document> m_hDocuments;
        /// <summary>
        /// A null value means host context; when set, createLinkElementId qualifies every element
        /// id with it.
        /// </summary>
        private ElementId m_hLinkInstanceId;
        private Stack<ATFPExporterContextIElementNode> m_hIElementNodes;
        private Stack<ATFPExporterContextLinkNode> m_hLinkNodes;
        /// <summary>
        /// Holds exactly one entry for each OnInstanceBegin, null when that instance was skipped,
        /// so each OnInstanceEnd pops its own entry.
        /// </summary>
        private Stack<ATFPExporterContextInstanceNode> m_hInstanceNodes;
        /// <summary>
        /// May be null when the view offers no detector; every use goes through a null check.
        /// </summary>
        private ATFPExporterContextShareableFamilyInstanceGeometryDetector m_hShareableGeometryDetector;

        public static ATFPExporterContext create(ATFPRevitProducerImpl* pRevitProducerImpl, View3D hView3D)
        {
            // A null context makes the object producer return without running Revit's export.
            if (null == pRevitProducerImpl || null == hView3D)
                return null;

            var newObject = new ATFPExporterContext(pRevitProducerImpl, hView3D);
            return newObject;
        }

        public ATFPRevitProducerOptionsImpl* getRevitProducerOptions() => m_pRevitProducerImpl->getRevitProducerOptions();

        public Document getDocument() => m_hDocuments.Peek();

        public bool isInLinkContext() => null != m_hLinkInstanceId;

        public void setLinkInstanceId(ElementId hLinkInstanceId) { m_hLinkInstanceId = hLinkInstanceId; }

        /// <summary>
        /// Inside a link, an element of the linked document is identified by the pair (link
        /// instance id, element id); in the host, by the element id alone.
        /// </summary>
        public LinkElementId createLinkElementId(ElementId hElementId) => isInLinkContext()
            ? new LinkElementId(m_hLinkInstanceId, hElementId)
            : new LinkElementId(hElementId);

        public ATFPExporterContextShareableFamilyInstanceGeometryDetector getShareableGeometryDetector() => m_hShareableGeometryDetector;

        public void pushIElementNode(ATFPExporterContextIElementNode hIElementNode) { m_hIElementNodes.Push(hIElementNode); }

        /// <summary>
        /// Pop and top return null on an empty stack instead of throwing, so callers only test for
        /// null.
        /// </summary>
        public ATFPExporterContextIElementNode popIElementNode() => m_hIElementNodes.Count > 0 ? m_hIElementNodes.Pop() : null;

        /// <summary>
        /// The element node on top of the stack: the one that receives geometry.
        /// </summary>
        public ATFPExporterContextIElementNode topIElementNode() => m_hIElementNodes.Count > 0 ? m_hIElementNodes.Peek() : null;

        public void pushLinkNode(ATFPExporterContextLinkNode hLinkNode) { m_hLinkNodes.Push(hLinkNode); }

        public ATFPExporterContextLinkNode popLinkNode() => m_hLinkNodes.Count > 0 ? m_hLinkNodes.Pop() : null;

        public ATFPExporterContextLinkNode topLinkNode() => m_hLinkNodes.Count > 0 ? m_hLinkNodes.Peek() : null;

        public void processIElementNode(ATFPInstanceCreationResult* pResult, ATFPExporterContextIElementNode hIElementNode)
        {
            Module1.ProcessElementNode(m_pRevitProducerImpl->getNodeProcessor(), pResult, hIElementNode);
        }

        public void processLinkNode(ATFPInstanceCreationResult* pResult, ATFPExporterContextLinkNode hLinkNode)
        {
            Module1.ProcessLinkNode(m_pRevitProducerImpl->getNodeProcessor(), pResult, hLinkNode);
        }

        public bool Start() => true;

        public void Finish() { }

        public bool IsCanceled() => false;

        public RenderNodeAction OnViewBegin(ViewNode node) => RenderNodeAction.Proceed;

        /// <summary>
        /// Rooms of the host document are exported last, after every element of the view, with no
        /// link instance.
        /// </summary>
        public void OnViewEnd(ElementId elementId)
        {
            exportRooms(null);
        }

        public RenderNodeAction OnElementBegin(ElementId elementId)
        {
            // The element is resolved in the top document, so inside a link it comes from the
            // linked document. A missing element gives no handler and the element is skipped.
            var hBeginHandler = ATFPExporterContextElementNodeBeginHandler.create(getDocument().GetElement(elementId), this);
            return null == hBeginHandler ? RenderNodeAction.Skip : hBeginHandler.onElementBegin();
        }

        public void OnElementEnd(ElementId elementId)
        {
            var hEndHandler = ATFPExporterContextElementNodeEndHandler.create(getDocument().GetElement(elementId), this);
            // The end handler fills the result, which is not used further here.
            ATFPInstanceCreationResult result;
            if (null != hEndHandler)
                hEndHandler.onElementEnd(&result);
        }

        public RenderNodeAction OnInstanceBegin(InstanceNode node)
        {
            var hInstanceNode = ATFPExporterContextInstanceNode.create(node);
            var hElementNode = topIElementNode();
            var hSymbol = getDocument().GetElement(node.GetSymbolGeometryId().SymbolId);
            // A null is pushed before every Skip so that the pop in OnInstanceEnd stays paired
            // with this call.
            if (null == hInstanceNode || null == hElementNode || null == hSymbol)
            {
                m_hInstanceNodes.Push(null);
                return RenderNodeAction.Skip;
            }

            ATFPExporterContextIElementNode hSymbolNode;
            var hElementId = hElementNode.getRevitElement().Id;
            // When the detector allows it, the node is keyed by the symbol geometry's unique
            // identifier so instances can share it. Otherwise it is tied to this element node,
            // with the element's integer id as disambiguating data.
            if (null != m_hShareableGeometryDetector && m_hShareableGeometryDetector.canUseRevitSymbolGeometry(hElementId))
                hSymbolNode = ATFPExporterContextSymbolNode.create(hSymbol, createLinkElementId(hSymbol.Id), node.GetSymbolGeometryId().AsUniqueIdentifier());
            else
                hSymbolNode = ATFPExporterContextIndependentSymbolNode.create(hSymbol, createLinkElementId(hSymbol.Id), hElementNode, hElementId.IntegerValue);

            if (null == hSymbolNode)
            {
                m_hInstanceNodes.Push(null);
                return RenderNodeAction.Skip;
            }

            m_hInstanceNodes.Push(hInstanceNode);
            // The symbol node goes on top of the element stack so the symbol's geometry exported
            // next, and any polymesh before OnInstanceEnd, lands in it rather than in the element.
            pushIElementNode(hSymbolNode);
            Module1.ExportGeometryElement(this, hSymbol.get_Geometry(new Options()));
            return RenderNodeAction.Proceed;
        }

        public void OnInstanceEnd(InstanceNode node)
        {
            var hInstanceNode = m_hInstanceNodes.Pop();
            if (null == hInstanceNode)
                return;

            // Pops the symbol node pushed at begin, attaches it to the instance node, then hands
            // the instance to the element node now back on top.
            hInstanceNode.setSymbol(popIElementNode());
            topIElementNode()?.subsumeIfExportable(hInstanceNode);
        }

        public RenderNodeAction OnLinkBegin(LinkNode node)
        {
            // Later element ids resolve in the linked document; the detector is moved into the
            // link's coordinates by the link transform.
            m_hDocuments.Push(node.GetDocument());
            m_hShareableGeometryDetector?.enterDocument(node.GetDocument(), node.GetTransform());
            return RenderNodeAction.Proceed;
        }

        public void OnLinkEnd(LinkNode node)
        {
            // The link's rooms are exported before the pop, because OnElementBegin resolves room
            // ids in the top document.
            if (null != topLinkNode())
                exportRooms(topLinkNode().getRevitLinkInstance());
            m_hShareableGeometryDetector?.exitDocument();
            m_hDocuments.Pop();
        }

        /// <summary>
        /// Faces are taken whole, as the solids of the element's geometry.
        /// </summary>
        public RenderNodeAction OnFaceBegin(FaceNode node) => RenderNodeAction.Skip;

        public void OnFaceEnd(FaceNode node) { }

        public void OnPolymesh(PolymeshTopology node)
        {
            // A null node, or no element node on the stack, means the polymesh is dropped.
            topIElementNode()?.subsumeIfExportable(ATFPExporterContextPolymeshNode.create(node));
        }

        /// <summary>
        /// Revit's export draws no rooms or spaces: those of the view that the room collector selects, in the host document
        /// or in the link instance's document, go through the element callbacks as the export's elements do.
        /// </summary>
        private void exportRooms(RevitLinkInstance hLinkInstance)
        {
            var hRoomCollector = Module1.GetRoomCollector(m_hView3D, hLinkInstance);
            if (null == hRoomCollector)
                return;

            foreach (Element hRoom in hRoomCollector)
            {
                // Begin and end run back to back for each room, so each room's node is complete
                // and processed before the next room starts.
                OnElementBegin(hRoom.Id);
                OnElementEnd(hRoom.Id);
            }
        }

        private ATFPExporterContext(ATFPRevitProducerImpl* pRevitProducerImpl, View3D hView3D)
        {
            m_pRevitProducerImpl = pRevitProducerImpl;
            m_hView3D = hView3D;
            m_hDocuments = new Stack<Document>();
            m_hDocuments.Push(hView3D.Document);
            m_hIElementNodes = new Stack<ATFPExporterContextIElementNode>();
            m_hLinkNodes = new Stack<ATFPExporterContextLinkNode>();
            m_hInstanceNodes = new Stack<ATFPExporterContextInstanceNode>();
            // The detector is created from the view and may be null.
            m_hShareableGeometryDetector = ATFPExporterContextShareableFamilyInstanceGeometryDetector.create(hView3D);
        }
    }
}
