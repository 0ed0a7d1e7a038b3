// Detail::SingleParameter (and FullReferenceParameter, which derives from it): a parameter of one element. Layout: the
// vtable slot, then the msclr::gcroot<RevitParameter> cell (offset 8) that GetRevitParameterFromHandle/FreeRevitParameterHandle/SetRevitParameterHandle read, free and set.
internal unsafe partial class Module1
{
    internal const int k_singleParameterCellOffset = 8;

    /// <summary>~SingleParameter: frees the GC handle of the Revit parameter.</summary>
    internal static void DestroySingleParameter(Detail.SingleParameter* self)
    {
        msclr.RevitParameterCell* cell = (msclr.RevitParameterCell*)((byte*)self + k_singleParameterCellOffset);
        // A zero cell holds no handle, so there is nothing to free.
        if (0L != *(long*)cell)
            FreeRevitParameterHandle(cell);
    }

    /// <summary>default_delete&lt;SingleParameter&gt;: destroys and frees the parameter.</summary>
    internal static void DeleteSingleParameter(NativeInterop.SingleParameterDeleter* deleter, long pointer)
    {
        // The handle is freed before the memory that holds its cell is released.
        DestroySingleParameter((Detail.SingleParameter*)pointer);
        delete((void*)pointer);
    }
}
