// ATFPObjectManager: its document manager (a deque of document handles), its link contexts and its options.
// Layout: [0] the ATFPRevitProducerImpl*, [8] the document manager (40 bytes), [48] the link instances (GC handle of a
// stack), [56] the component being built.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    internal static ATFPObjectManager.ATFPDocumentManager* GetDocumentManager(ATFPObjectManager* self) => (ATFPObjectManager.ATFPDocumentManager*)((byte*)self + 8);

    internal static ATFPRevitProducerOptionsImpl* GetObjectManagerOptions(ATFPObjectManager* self) => (*(ATFPRevitProducerImpl**)self)->getRevitProducerOptions();

    internal static bool IsExportableFilterEnabled(ATFPRevitProducerOptionsImpl* options) => *((byte*)options + ATFPRevitProducerOptionsImpl.k_exportableFilterOffset) != 0;

    internal static void InitObjectManagerRef(NativeBlock52* self, ATFPObjectManager* objectManager) { *(long*)self = (long)objectManager; }

    internal static ATFPObjectManager* ReadObjectManagerRef(NativeBlock52* self) => (ATFPObjectManager*)(*(long*)self);

    internal static void PushLinkContext(ATFPObjectManager* self, RevitLinkInstance linkInstance)
    {
        long* slot = (long*)((byte*)self + 48);
        if (0 == *slot)
            *slot = (long)GCHandle.ToIntPtr(GCHandle.Alloc(new Stack<RevitLinkInstance>()));
        ((Stack<RevitLinkInstance>)GCHandle.FromIntPtr(new IntPtr(*slot)).Target).Push(linkInstance);
    }

    internal static void PopLinkContext(ATFPObjectManager* self)
    {
        long slot = *(long*)((byte*)self + 48);
        if (0 != slot)
            ((Stack<RevitLinkInstance>)GCHandle.FromIntPtr(new IntPtr(slot)).Target).Pop();
    }

    internal static void FinishObjectManagerComponent(ATFPObjectManager* self) { *(long*)((byte*)self + 56) = 0; }

    internal static void SetDocument(ATFPObjectManager.ATFPDocumentManager* self, Document document)
    {
        DocumentQueue* queue = (DocumentQueue*)self;
        ulong* mapSize = (ulong*)((byte*)queue + 16);
        ulong size = *GetAdeSizeSlot(queue);
        if (size == *mapSize)
        {
            ulong newMapSize = 0 == *mapSize ? 4 : *mapSize * 2;
            msclr.DocumentCell* newMap = (msclr.DocumentCell*)AllocateMemory(newMapSize * 8);
            for (ulong index = 0; index < size; ++index)
                newMap[index] = *GetAdeBlockItem((DocumentQueueBase*)queue, *GetAdeOffset(queue) + index);
            if (0 != *mapSize)
                delete((void*)*(long*)((byte*)queue + 8));
            *(long*)((byte*)queue + 8) = (long)newMap;
            *mapSize = newMapSize;
            *GetAdeOffset(queue) = 0;
        }
        msclr.DocumentCell* item = GetAdeBlockItem((DocumentQueueBase*)queue, *GetAdeOffset(queue) + size);
        *(long*)item = (long)GCHandle.ToIntPtr(GCHandle.Alloc(document));
        *GetAdeSizeSlot(queue) = size + 1;
    }

    internal static ulong* GetAdeOffset(DocumentQueue* self) => (ulong*)((byte*)self + 24);

    internal static ulong* GetAdeSizeSlot(DocumentQueue* self) => (ulong*)((byte*)self + 32);

    internal static msclr.DocumentCell* GetAdeBlockItem(DocumentQueueBase* self, ulong index) =>
        (msclr.DocumentCell*)(*(long*)((byte*)self + 8)) + index % *(ulong*)((byte*)self + 16);
}
