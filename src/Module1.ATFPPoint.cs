// ATFPPoint, the ATF point made from a Revit Point: its destructor and the Revit point its coordinate getters read.
// Layout (184 bytes): [0] vtable, [8..176) the ATF IPoint base, [176] gcroot<Autodesk.Revit.DB.Point> (the Revit point).
using System;
using System.Runtime.InteropServices;
using ATFRevitProducer;
using Autodesk.Revit.DB;

internal unsafe partial class Module1
{
    internal const int k_pointRevitPointOffset = 176;

    /// <summary>~ATFPPoint: frees the handle of the Revit point, then runs the base destructors.</summary>
    internal static void DestroyPoint(ATFPPoint* self)
    {
        long* cell = (long*)((byte*)self + k_pointRevitPointOffset);
        // A zero handle means there is nothing to free. Zeroing after Free keeps a second
        // destruction from freeing the same handle.
        if (0L != *cell)
        {
            GCHandle.FromIntPtr(new IntPtr(*cell)).Free();
            *cell = 0L;
        }
        ReleasePointInterfaceBase((Detail.PointInterfaceBase*)self);
    }

    /// <summary>The position of the Revit point held by the ATF point.</summary>
    internal static XYZ GetPointXyz(ATFPPoint* self)
    {
        // The handle must be set, and its target must be a Revit Point, or the cast fails.
        Point point = (Point)GCHandle.FromIntPtr(new IntPtr(*(long*)((byte*)self + k_pointRevitPointOffset))).Target;
        return point.Coord;
    }

    /// <summary>~IPoint, the destructor of the ATF interface at the bottom of the point's bases: the interface owns nothing.</summary>
    internal static void ReleaseCacheRecord(Detail.CacheRecord* self)
    {
    }
}
