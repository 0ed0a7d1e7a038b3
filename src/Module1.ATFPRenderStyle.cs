// ATFPRenderStyle: its destructor and the destructor at the bottom of its bases.
// Layout of ATFPRenderStyle (160 bytes): [0] vtable, [8] ATFPObjectCommonData (128), [136] gcroot<Material> (LinkCell), the
// rest plain values.
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    internal const int k_renderStyleMaterialOffset = 136;

    /// <summary>~ATFPRenderStyle: frees the handle of its Revit material, then destroys its bases.</summary>
    internal static void FinalizeRenderStyle(ATFPRenderStyle* self)
    {
        msclr.LinkCell* material = (msclr.LinkCell*)((byte*)self + k_renderStyleMaterialOffset);
        // The material handle at [136] is freed only when it is set, and always before the bases
        // are destroyed.
        if (0L != *(long*)material)
            ReleaseMaterialHandle(material);
        DestroyRenderStyleBaseLayer1((MarkerRecord*)self);
    }

    /// <summary>The destructor of the render style's object base: its common data.</summary>
    internal static void DestroySetRecord(SetRecord* self) => DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + 8));
}
