// ATFPExporterContextNodeProcessor (a pointer to the object manager) and the producer's processor: they take finished
// element nodes from the exporter context and the other producers to the object manager.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ATFRevitProducer;

internal unsafe partial class Module1
{
    internal static ATFPInstanceCreationResult* ProcessElementNode(ATFPExporterContextNodeProcessor* _This, ATFPInstanceCreationResult* pResult, ATFPExporterContextIElementNode hElementNode)
    {
        if (!ShouldProcessElement(_This, hElementNode))
            return SetResultRejected(pResult);

        return CreateElementInstance((ATFPObjectManager*)(*(long*)_This), pResult, hElementNode);
    }

    internal static ATFPInstanceCreationResult* ProcessLinkNode(ATFPExporterContextNodeProcessor* _This, ATFPInstanceCreationResult* pResult, ATFPExporterContextLinkNode hLinkNode)
    {
        ATFPObjectManager* pObjectManager = (ATFPObjectManager*)(*(long*)_This);
        if (null == pObjectManager || !IsNodeExportable(_This, hLinkNode))
            return SetResultRejected(pResult);

        // A linked document shown by several link instances is produced once; each link instance is an instance of its assembly.
        if (IsDocumentProduced(pObjectManager, hLinkNode.getRevitLinkInstance().GetLinkDocument()))
        {
            InitInstanceCreationResult(pResult, ATFPInstanceCreationResult.Enum._LookedUp, 0);
            CreateLinkInstance(pObjectManager, hLinkNode.getRevitLinkInstance());
            return pResult;
        }

        Detail.LinkContextSetter linkContext;
        SetLinkContext(&linkContext, pObjectManager, hLinkNode.getRevitLinkInstance());
        SetResultRejected(pResult);
        foreach (ATFPExporterContextIElementNode hChild in hLinkNode)
        {
            ATFPInstanceCreationResult childResult;
            ProcessElementNode(_This, &childResult, hChild);
            if (GetInstanceCreationResultEnum(&childResult) == ATFPInstanceCreationResult.Enum._Created)
                InitInstanceCreationResult(pResult, ATFPInstanceCreationResult.Enum._Created, 0);
        }
        ClearLinkContext(&linkContext);
        AddLinkReferencedFile(pObjectManager, hLinkNode.getRevitLinkInstance());
        CreateLinkInstance(pObjectManager, hLinkNode.getRevitLinkInstance());
        return pResult;
    }

    internal static void InitInstanceCreationResult(ATFPInstanceCreationResult* _This, ATFPInstanceCreationResult.Enum value, int instanceId)
    {
        *(int*)_This = (int)value;
        *((int*)_This + 1) = instanceId;
    }

    internal static void ProcessGeometryObjects(ATFPExporterContextNodeProcessor* _This, IList<GeometryObject> hGeometryObjects)
    {
        if (null == hGeometryObjects || 0 == hGeometryObjects.Count)
            return;

        CreateGeometryPart((ATFPObjectManager*)(*(long*)_This), hGeometryObjects);
    }

    /// <summary>
    /// The processor: [0] the object manager. Each node is processed when its element ends, so awaiting finishes the component.
    /// </summary>
    internal static void AwaitProcessing(ATFPRevitProducerProcessor* _This)
    {
        ATFPObjectManager* pObjectManager = (ATFPObjectManager*)(*(long*)_This);
        if (null != pObjectManager)
            FinishObjectManagerComponent(pObjectManager);
    }
}
