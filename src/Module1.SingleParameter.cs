// Detail::SingleParameter (and FullReferenceParameter, which derives from it): a parameter of one element. Layout: the
// vtable slot, then the msclr::gcroot<RevitParameter> cell (offset 8) that wna/wnb/wnc read, free and set.
internal unsafe partial class Module1
{
    internal const int k_singleParameterCellOffset = 8;

    /// <summary>~SingleParameter: frees the GC handle of the Revit parameter.</summary>
    internal static void whk(Detail.SingleParameter* self)
    {
        msclr.SignalCell* cell = (msclr.SignalCell*)((byte*)self + k_singleParameterCellOffset);
        if (0L != *(long*)cell)
            wnb(cell);
    }

    /// <summary>default_delete&lt;SingleParameter&gt;: destroys and frees the parameter.</summary>
    internal static void wov(NativeInterop.atx* deleter, long pointer)
    {
        whk((Detail.SingleParameter*)pointer);
        delete((void*)pointer);
    }
}
