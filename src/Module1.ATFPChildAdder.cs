// ATFPChildAdder, the base of the file, part and assembly child adders: [0] vtable, [8] the owner's vector of child ids.
using ATFRevitProducer;

internal unsafe partial class Module1
{
    /// <summary>~ATFPChildAdder: the adder refers to its owner's vector of child ids and owns nothing; it forgets the vector.</summary>
    internal static void DestructChildAdder(ATFPChildAdder* self)
    {
        *(long*)((byte*)self + 8) = 0L;
    }
}
