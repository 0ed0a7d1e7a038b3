// ATFPRevitProducerOptionsImpl and ATF::RevitProducerOptions (a vtable and a pointer to the impl): reading and freeing the options.
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using ATFRevitProducer;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the document from the GC handle cell at offset 24, which CreateRevitProducerOptions
    /// filled.
    /// </summary>
    internal static Document GetOptionsDocument(ATFPRevitProducerOptionsImpl* options) => GetDocumentFromHandle((msclr.DocumentHandleCell*)((byte*)options + 24));

    /// <summary>
    /// Walks the four 8-byte cells at offsets 0, 8, 16 and 24 (view id, geometry list, filter,
    /// document). It frees each nonzero GC handle and zeroes the cell, so a cell already at zero is
    /// skipped. The flag bytes from offset 32 are left as they are.
    /// </summary>
    internal static void ReleaseProducerOptionsImpl(ATFPRevitProducerOptionsImpl* @this)
    {
        for (int offset = 0; offset < 32; offset += 8)
        {
            long* cell = (long*)((byte*)@this + offset);
            if (0 != *cell)
                GCHandle.FromIntPtr(new IntPtr(*cell)).Free();
            *cell = 0;
        }
    }

    /// <summary>
    /// Follows the same pattern as FinalizeRevitProducer: destroys the impl only when it is
    /// present, then clears the pointer at offset 8.
    /// </summary>
    internal static void ReleaseRevitProducerOptions(ATF.RevitProducerOptions* @this)
    {
        ATFPRevitProducerOptionsImpl* impl = *(ATFPRevitProducerOptionsImpl**)((byte*)@this + 8);
        if (null != impl)
            DestroyProducerOptionsImpl(impl, 1);
        *(long*)((byte*)@this + 8) = 0;
    }

    /// <summary>
    /// Each of these deleters passes the pointer straight to delete.
    /// </summary>
    internal static void InvokeValueWStringDeleter(NativeInterop.ValueWStringDeleter* _This, long _Ptr) => delete((void*)_Ptr);

    internal static void InvokeIValueDeleter(NativeInterop.IValueDefaultDelete* _This, long _Ptr) => delete((void*)_Ptr);

    internal static void InvokeDelayedPropertyDeleter(NativeInterop.DelayedPropertyDefaultDelete* _This, long _Ptr) => delete((void*)_Ptr);

    internal static void InvokeNameStrategyDeleter(NativeInterop.NameStrategyDeleter* _This, long _Ptr) => delete((void*)_Ptr);

    internal static void InvokeSchemaStrategyDeleter(NativeInterop.SchemaStrategyDeleter* _This, long _Ptr) => delete((void*)_Ptr);
}
