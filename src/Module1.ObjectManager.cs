// ATFPObjectManager: its document manager (a deque of document handles), its link contexts and its options.
// Layout: [0] the ATFPRevitProducerImpl*, [8] the document manager (40 bytes), [48] the link instances (GC handle of a
// stack), [56] the component being built, [64] the component collector (GC handle of the objects made so far, by key),
// [72] the object collector (an ATF::ObjectCollector on the host's objects).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using ATF;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    internal static ATFPObjectManager.ATFPDocumentManager* GetDocumentManager(ATFPObjectManager* self) => (ATFPObjectManager.ATFPDocumentManager*)((byte*)self + 8);

    internal static ATFPRevitProducerOptionsImpl* GetObjectManagerOptions(ATFPObjectManager* self) => (*(ATFPRevitProducerImpl**)self)->getRevitProducerOptions();

    internal static bool IsExportableFilterEnabled(ATFPRevitProducerOptionsImpl* options) => *((byte*)options + ATFPRevitProducerOptionsImpl.k_exportableFilterOffset) != 0;

    internal static void InitObjectManagerRef(ObjectManagerRef* self, ATFPObjectManager* objectManager) { *(long*)self = (long)objectManager; }

    internal static ATFPObjectManager* ReadObjectManagerRef(ObjectManagerRef* self) => (ATFPObjectManager*)(*(long*)self);

    internal static void PushLinkContext(ATFPObjectManager* self, RevitLinkInstance linkInstance)
    {
        long* slot = (long*)((byte*)self + 48);
        if (0 == *slot)
            *slot = (long)GCHandle.ToIntPtr(GCHandle.Alloc(new Stack<RevitLinkInstance>()));
        ((Stack<RevitLinkInstance>)GCHandle.FromIntPtr(new IntPtr(*slot)).Target).Push(linkInstance);
    }

    /// <summary>
    /// The stack must hold an item, because Stack.Pop throws on an empty stack. A slot of 0,
    /// meaning nothing was ever pushed, is skipped.
    /// </summary>
    internal static void PopLinkContext(ATFPObjectManager* self)
    {
        long slot = *(long*)((byte*)self + 48);
        if (0 != slot)
            ((Stack<RevitLinkInstance>)GCHandle.FromIntPtr(new IntPtr(slot)).Target).Pop();
    }

    /// <summary>
    /// Only the pointer is cleared. The component is not owned, so nothing is freed.
    /// </summary>
    internal static void FinishObjectManagerComponent(ATFPObjectManager* self) { *(long*)((byte*)self + 56) = 0; }

    internal static void SetDocument(ATFPObjectManager.ATFPDocumentManager* self, Document document)
    {
        DocumentQueue* queue = (DocumentQueue*)self;
        ulong* mapSize = (ulong*)((byte*)queue + k_dequeMapSizeOffset);
        ulong size = *GetDocumentQueueSizeSlot(queue);
        // The ring is full when the count equals the map size. It then grows to 4 items, and after
        // that doubles (4, 8, 16). Growing before indexing also keeps the modulo below from
        // dividing by a map size of 0.
        if (size == *mapSize)
        {
            ulong newMapSize = 0 == *mapSize ? 4 : *mapSize * 2;
            msclr.DocumentCell* newMap = (msclr.DocumentCell*)AllocateMemory(newMapSize * 8);
            // Items are copied while the old map and size are still in place. They are read in
            // order from the old offset, wrapping, into slots 0 to size-1, so the offset is then
            // reset to 0.
            for (ulong index = 0; index < size; ++index)
                newMap[index] = *GetDocumentQueueBlockItem((DocumentQueueBase*)queue, *GetDocumentQueueOffset(queue) + index);
            if (0 != *mapSize)
                delete((void*)*(long*)((byte*)queue + k_dequeMapOffset));
            *(long*)((byte*)queue + k_dequeMapOffset) = (long)newMap;
            *mapSize = newMapSize;
            *GetDocumentQueueOffset(queue) = 0;
        }
        // The new item goes one past the last and wraps: offset 2, count 3 and map size 4 give
        // slot 1.
        msclr.DocumentCell* item = GetDocumentQueueBlockItem((DocumentQueueBase*)queue, *GetDocumentQueueOffset(queue) + size);
        *(long*)item = (long)GCHandle.ToIntPtr(GCHandle.Alloc(document));
        *GetDocumentQueueSizeSlot(queue) = size + 1;
    }

    internal static ulong* GetDocumentQueueOffset(DocumentQueue* self) => (ulong*)((byte*)self + k_dequeOffsetOffset);

    internal static ulong* GetDocumentQueueSizeSlot(DocumentQueue* self) => (ulong*)((byte*)self + k_dequeSizeOffset);

    internal static msclr.DocumentCell* GetDocumentQueueBlockItem(DocumentQueueBase* self, ulong index) =>
        (msclr.DocumentCell*)(*(long*)((byte*)self + k_dequeMapOffset)) + index % *(ulong*)((byte*)self + k_dequeMapSizeOffset);

    internal const int k_componentCollectorOffset = 64, k_objectCollectorOffset = 72;

    /// <summary>Where the assembly with groups and the type group keep their child ids (a vector of AssemblyChildId); a part keeps its own at [136].</summary>
    internal const int k_assemblyChildIdsOffset = 136, k_typeGroupChildIdsOffset = 152, k_partChildIdsOffset = 136;

    internal static ATFPObjectManager* ConstructObjectManager(ATFPObjectManager* self, ATFPRevitProducerImpl* pRevitProducerImpl)
    {
        // All 312 bytes start at zero, so a zero handle slot means no handle yet. The link stack
        // is only made on the first push.
        for (int offset = 0; offset < 312; offset += 8)
            *(long*)((byte*)self + offset) = 0;
        *(ATFPRevitProducerImpl**)self = pRevitProducerImpl;
        *(long*)((byte*)self + k_componentCollectorOffset) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(new Dictionary<string, CollectedObject>()));
        return self;
    }

    internal static void SetObjectCollector(ATFPObjectManager* self, ObjectCollector* collector, Document document)
    {
        ObjectCollector.Construct((ObjectCollector*)((byte*)self + k_objectCollectorOffset), collector);
        SetDocument(GetDocumentManager(self), document);
    }

    internal static void ReleaseObjectCollector(ObjectCollector* self) => ObjectCollector.Destroy(self);

    private static Dictionary<string, CollectedObject> GetComponents(ATFPObjectManager* self) =>
        (Dictionary<string, CollectedObject>)GCHandle.FromIntPtr(new IntPtr(*(long*)((byte*)self + k_componentCollectorOffset))).Target;

    /// <summary>
    /// Allocates an ATF object of the given size with its common data's name, and hands it to the collector under its parent.
    /// </summary>
    private static CollectedObject CollectObject(ATFPObjectManager* self, string typeTag, string name, int size, CollectedObject parent)
    {
        byte* atfObject = (byte*)AllocateMemory((ulong)size);
        // The loop zeroes whole 8-byte words, so size must be a multiple of 8. Every size passed
        // here is one (160, 176, 208, 264, 368).
        for (int offset = 0; offset < size; offset += 8)
            *(long*)(atfObject + offset) = 0;
        UTF8String.Construct((UTF8String*)(atfObject + 8), name);
        return ObjectCollector.Add((ObjectCollector*)((byte*)self + k_objectCollectorOffset), typeTag, name, atfObject, parent);
    }

    private static CollectedObject LookupOrCollect(ATFPObjectManager* self, string key, string typeTag, string name, int size, CollectedObject parent)
    {
        var components = GetComponents(self);
        // A key seen before returns its first object, and the type tag, name and parent passed
        // later are ignored.
        if (!components.TryGetValue(key, out CollectedObject collected))
            components[key] = collected = CollectObject(self, typeTag, name, size, parent);
        return collected;
    }

    /// <summary>An instance, handed to the collector under its parent and added to the parent's child ids.</summary>
    private static CollectedObject CollectInstance(ATFPObjectManager* self, string name, CollectedObject parent, int childIdsOffset)
    {
        // Instances are never looked up by key, so every call makes a new one.
        CollectedObject instance = CollectObject(self, GetInstanceTypeTag(), name, 208, parent);
        IInstance* atfInstance = (IInstance*)instance.Object;
        // The parent must hold an AssemblyChildId vector at childIdsOffset.
        AddAssemblyInstance((NativeInterop.AssemblyChildIdVector*)((byte*)parent.Object + childIdsOffset), &atfInstance);
        return instance;
    }

    /// <summary>The file of a document and its assembly, which holds the category groups.</summary>
    private static CollectedObject GetDocumentAssembly(ATFPObjectManager* self, Document document)
    {
        CollectedObject file = LookupOrCollect(self, "file " + document.GetHashCode(), GetFileTypeTag(), document.Title, 264, null);
        // Both keys use the document's hash code, giving one file and one assembly per document,
        // with the file as the assembly's parent. The assembly ends with its 24-byte child-id
        // vector (136 + 24 = 160).
        return LookupOrCollect(self, "assembly " + document.GetHashCode(), GetAssemblyWithGroupsTypeTag(), document.Title, k_assemblyChildIdsOffset + 24, file);
    }

    /// <summary>Whether the document's file was made.</summary>
    internal static bool IsDocumentProduced(ATFPObjectManager* self, Document document) => GetComponents(self).ContainsKey("file " + document.GetHashCode());

    /// <summary>
    /// A null transform is treated as the identity. The 12 values are the origin, then basis X, Y
    /// and Z.
    /// </summary>
    private static double[] GetTransformValues(Transform transform) => null == transform ? GetTransformValues(Transform.Identity) : new[]
    {
        transform.Origin.X, transform.Origin.Y, transform.Origin.Z, transform.BasisX.X, transform.BasisX.Y, transform.BasisX.Z,
        transform.BasisY.X, transform.BasisY.Y, transform.BasisY.Z, transform.BasisZ.X, transform.BasisZ.Y, transform.BasisZ.Z
    };

    /// <summary>
    /// Turns an element node into ATF objects: the element's instance, in its type group (under its family and category
    /// groups in its document's assembly), of a part that holds its geometry. A symbol shared by uncut family instances
    /// is one part, looked up for each instance after the first.
    /// </summary>
    internal static ATFPInstanceCreationResult* CreateElementInstance(ATFPObjectManager* self, ATFPInstanceCreationResult* pResult, ATFPExporterContextIElementNode hElementNode)
    {
        Element hElement = hElementNode.getRevitElement();
        Document hDocument = hElement.Document;
        ElementType hType = hDocument.GetElement(hElement.GetTypeId()) as ElementType;
        string categoryName = hElement.Category?.Name ?? string.Empty;
        // Without a family name the category name is used. For a missing type, the element's name
        // is used.
        string familyName = string.IsNullOrEmpty(hType?.FamilyName) ? categoryName : hType.FamilyName;
        string typeName = hType?.Name ?? hElement.Name;

        CollectedObject assembly = GetDocumentAssembly(self, hDocument);
        // Keys grow as a path ("group <hash> <category>/<family>/<type>"), so the same type name
        // in two families makes two type groups.
        string groupKey = "group " + hDocument.GetHashCode() + " " + categoryName;
        CollectedObject categoryGroup = LookupOrCollect(self, groupKey, GetCategoryGroupTypeTag(), categoryName, 368, assembly);
        CollectedObject familyGroup = LookupOrCollect(self, groupKey += "/" + familyName, GetFamilyGroupTypeTag(), familyName, 264, categoryGroup);
        CollectedObject typeGroup = LookupOrCollect(self, groupKey += "/" + typeName, GetTypeGroupTypeTag(), typeName, k_typeGroupChildIdsOffset + 24, familyGroup);

        ATFPExporterContextIElementNode hPartNode = hElementNode;
        Transform hTransform = null;
        string partKey = "part " + hElement.UniqueId + " " + hElementNode.getAdditionalDisambiguatingData();
        ATFPExporterContextInstanceNode hInstanceNode = GetSoleInstanceNode(hElementNode);
        if (null != hInstanceNode && null != hInstanceNode.getSymbol())
        {
            hPartNode = hInstanceNode.getSymbol();
            hTransform = hInstanceNode.getRevitTransform();
            // Only a symbol node re-keys the part by the symbol's element, so the instances of
            // that symbol share one part. Any other symbol kind still gives one part per element,
            // built from the symbol's geometry. The transform is taken only on this path;
            // otherwise the instance gets the identity.
            if (hPartNode is ATFPExporterContextSymbolNode)
                partKey = "part " + hPartNode.getRevitElement().UniqueId + " " + hPartNode.getAdditionalDisambiguatingData();
        }

        var components = GetComponents(self);
        bool lookedUp = components.TryGetValue(partKey, out CollectedObject part);
        if (!lookedUp)
        {
            // The part sits under the document's assembly, not under the type group. It gets its
            // geometry only when it is first made.
            components[partKey] = part = CollectObject(self, GetPartTypeTag(), hPartNode.getRevitElement().Name, 208, assembly);
            foreach (ATFPIExporterContextGeometryNode hGeometryNode in hPartNode)
                AddPartGeometryNode(self, part, hGeometryNode);
        }

        CollectedObject instance = CollectInstance(self, hElement.Name, typeGroup, k_typeGroupChildIdsOffset);
        instance.Component = part;
        instance.Transform = GetTransformValues(hTransform);
        // _LookedUp means the part already existed and its geometry was not added again.
        InitInstanceCreationResult(pResult, lookedUp ? ATFPInstanceCreationResult.Enum._LookedUp : ATFPInstanceCreationResult.Enum._Created, hElement.Id.IntegerValue);
        return pResult;
    }

    /// <summary>
    /// After a link's elements are made in the link document's assembly: the link instance, an instance of that assembly.
    /// </summary>
    internal static void CreateLinkInstance(ATFPObjectManager* self, RevitLinkInstance hLinkInstance)
    {
        CollectedObject hostAssembly = GetDocumentAssembly(self, hLinkInstance.Document);
        CollectedObject instance = CollectInstance(self, hLinkInstance.Name, hostAssembly, k_assemblyChildIdsOffset);
        // The link document's assembly is made here if it is missing. The instance itself goes
        // into the host assembly's child ids.
        instance.Component = GetDocumentAssembly(self, hLinkInstance.GetLinkDocument());
        instance.Transform = GetTransformValues(hLinkInstance.GetTotalTransform());
    }

    /// <summary>The host file's referenced file of the link's document: the document's title as its name, its path as its path.</summary>
    internal static void AddLinkReferencedFile(ATFPObjectManager* self, RevitLinkInstance hLinkInstance)
    {
        // The assembly's parent is the document's file, as set in GetDocumentAssembly.
        CollectedObject hostFile = GetDocumentAssembly(self, hLinkInstance.Document).Parent;
        UTF8String name;
        UTF16String path;
        UTF8String.Construct(&name, hLinkInstance.GetLinkDocument().Title);
        UTF16String.Construct(&path, hLinkInstance.GetLinkDocument().PathName);
        AddReferencedFile((ReferencedFileVector*)((byte*)hostFile.Object + k_fileReferencedFilesOffset), &name, &path);
        // The strings are released in reverse order of construction right after the call, so
        // nothing may keep a pointer into them.
        ReleaseUtf16(&path);
        ReleaseUtf8(&name);
    }

    /// <summary>
    /// Has the geometry converter make the ATF geometry of a geometry node, and adds it to the part (its child ids, and the
    /// collector under the type tag of its kind).
    /// </summary>
    private static void AddPartGeometryNode(ATFPObjectManager* self, CollectedObject part, ATFPIExporterContextGeometryNode hGeometryNode)
    {
        string typeTag;
        switch (hGeometryNode.getNodeType())
        {
            case ATFPExporterContextNodeType.kSolid: typeTag = GetBRepTypeTag(); break;
            case ATFPExporterContextNodeType.kPolymesh: typeTag = GetPolygonMeshTypeTag(); break;
            // Curves and polylines share one type tag. Node kinds not listed are skipped.
            case ATFPExporterContextNodeType.kCurve: typeTag = GetCurveScoTypeTag(); break;
            case ATFPExporterContextNodeType.kPoint: typeTag = GetPointTypeTag(); break;
            case ATFPExporterContextNodeType.kPolyLine: typeTag = GetCurveScoTypeTag(); break;
            default: return;
        }
        ATFPGeometryCreationResult result;
        IGeometry* geometry = CreateGeometry(hGeometryNode, &result);
        // A failed creation adds nothing to the part or to the collector.
        if (ATFPGeometryCreationResult.Enum._OK != GetCreationResultEnum(&result))
            return;

        AddPartGeometry((NativeInterop.PartChildIdVector*)((byte*)part.Object + k_partChildIdsOffset), &geometry);
        ObjectCollector.Add((ObjectCollector*)((byte*)self + k_objectCollectorOffset), typeTag, hGeometryNode.getRevitGeometryId().ToString(), geometry, part);
    }

    /// <summary>A part of the current document's assembly that holds the given geometry objects.</summary>
    internal static void CreateGeometryPart(ATFPObjectManager* self, IList<GeometryObject> hGeometryObjects)
    {
        // Parts made here are not keyed, so every call makes a new, unnamed part.
        CollectedObject part = CollectObject(self, GetPartTypeTag(), string.Empty, 208, GetDocumentAssembly(self, GetDocument(GetDocumentManager(self))));
        foreach (GeometryObject hGeometryObject in hGeometryObjects)
        {
            ATFPIExporterContextGeometryNode hGeometryNode = CreateGeometryNode(hGeometryObject);
            // Null nodes and nodes that are not exportable are skipped.
            if (null != hGeometryNode && hGeometryNode.isExportable())
                AddPartGeometryNode(self, part, hGeometryNode);
        }
    }
}
