// ATFPInstance: its destructors.
// Layout of ATFPInstance (208 bytes): [0] vtable, [8] ATFPObjectCommonData (128), the rest plain values (its component is
// referred to, not owned).
using ATFRevitProducer;

internal unsafe partial class Module1
{
    /// <summary>~ATFPInstance: its common data, then its ATF interface bases.</summary>
    internal static void DestructInstance(ATFPInstance* self)
    {
        // Common data at [8] is destroyed before the interface bases at [0], the reverse of the
        // order they are built in.
        DestroyObjectCommonData((ATFPObjectCommonData*)((byte*)self + 8));
        DestroyFrameRecord((Detail.FrameRecord*)self);
    }

    /// <summary>~IInstance's bottom interface: an interface owns nothing.</summary>
    internal static void DestroyInstanceInterface(Detail.ScopeRecord* self)
    {
    }
}
