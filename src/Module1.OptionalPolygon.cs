// std::optional<ATFPPolygon> (see Module1.ATFPPolygon.cs: [0] the polygon, [32] the engaged flag): its constructors.
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>optional's copy constructor (_Construct_from) into raw storage: disengaged, then a copy of the polygon if there is one.</summary>
    internal static void CopyConstructPolygonStorage(BlockValue02* self, BlockValue02* _Right)
    {
        *(byte*)self = 0;
        *((byte*)self + k_optionalPolygonEngagedOffset) = 0;
        // If _Right is disengaged, self stays disengaged with nothing copied.
        if (0 != *((byte*)_Right + k_optionalPolygonEngagedOffset))
        {
            // The flag is set only after the copy, so if the copy throws, self is left disengaged.
            AssignPolygonValue((ATFPPolygon*)self, (ATFPPolygon*)_Right);
            *((byte*)self + k_optionalPolygonEngagedOffset) = 1;
        }
    }

    /// <summary>optional's in-place constructor: a copy of the polygon, engaged.</summary>
    internal static void ConstructPolygonStorage(PolygonOptionalStorage* self, in_place_t tag, ATFPPolygon* polygon)
    {
        // Here too the flag is set only after the polygon is copied in.
        AssignPolygonValue((ATFPPolygon*)self, polygon);
        *((byte*)self + k_optionalPolygonEngagedOffset) = 1;
    }
}
