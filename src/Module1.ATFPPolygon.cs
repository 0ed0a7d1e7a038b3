// ATFPPolygon, one triangle of an ATF polygon mesh, and the std::optional<ATFPPolygon> that holds it.
// ATFPPolygon (32 bytes): [0] vtable, [8] VertexIndexTriple (3 x uint), the rest plain values: it is copied bytewise.
// std::optional<ATFPPolygon> (40 bytes): [0] the polygon, [32] the engaged flag.
using System;
using ATFRevitProducer;
using NativeInterop;

internal unsafe partial class Module1
{
    internal const int k_optionalPolygonEngagedOffset = 32;

    /// <summary>ATFPPolygon's copy constructor, into the storage at self.</summary>
    internal static void CopyConstructPolygon(ATFPPolygon* self, ATFPPolygon* source) => Buffer.MemoryCopy(source, self, 32, 32);

    /// <summary>~optional: destroys the polygon when there is one.</summary>
    internal static void DestroyOptionalStorage(PolygonOptionalBase* self)
    {
        if (0 != *((byte*)self + k_optionalPolygonEngagedOffset))
        {
            ReleasePolygonObject((ATFPPolygon*)self);
        }
    }

    /// <summary>optional::reset: destroys the polygon when there is one and disengages.</summary>
    internal static void ResetOptionalStorage(PolygonOptionalBase* self)
    {
        if (0 != *((byte*)self + k_optionalPolygonEngagedOffset))
        {
            ReleasePolygonObject((ATFPPolygon*)self);
            *((byte*)self + k_optionalPolygonEngagedOffset) = 0;
        }
    }

    /// <summary>optional's copy assignment (_Assign_from): copy, construct or reset, as the two sides hold a value or not.</summary>
    internal static void AssignOptionalStorage(PolygonOptionalStorage* self, PolygonOptionalStorage* _That)
    {
        bool hasValue = 0 != *((byte*)self + k_optionalPolygonEngagedOffset);
        bool thatHasValue = 0 != *((byte*)_That + k_optionalPolygonEngagedOffset);
        if (self == _That)
        {
            return;
        }
        if (thatHasValue)
        {
            if (hasValue)
            {
                Buffer.MemoryCopy(_That, self, 32, 32);
            }
            else
            {
                AssignPolygonValue((ATFPPolygon*)self, (ATFPPolygon*)_That);
                *((byte*)self + k_optionalPolygonEngagedOffset) = 1;
            }
        }
        else if (hasValue)
        {
            ResetOptionalStorage((PolygonOptionalBase*)self);
        }
    }
}
