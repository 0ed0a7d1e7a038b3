// ATFPPolygonMesh, the ATF polygon mesh made from a Revit Mesh: its destructor, its vertices, and its vector of
// std::optional<ATFPPolygon> (the polygons handed to ATF; element 40 bytes: the polygon, then the engaged flag at [32]).
// Layout (232 bytes): [0] vtable, [8..176) the ATF IPolygonMesh base, [176] gcroot<Autodesk.Revit.DB.Mesh>,
// [184] gcroot<IList<XYZ>> (the mesh's vertices, read once), [192] std::vector<std::optional<ATFPPolygon>> {first, last, end}.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ATFRevitProducer;
using Autodesk.Revit.DB;
using NativeInterop;

internal unsafe partial class Module1
{
    internal const int k_meshRevitMeshOffset = 176, k_meshVerticesOffset = 184, k_meshPolygonsOffset = 192;

    /// <summary>std::in_place, the tag that constructs an optional's value in place.</summary>
    internal static in_place_t InPlaceTag;

    /// <summary>~ATFPPolygonMesh: destroys the polygons, frees the handles of the vertices and of the Revit mesh, then runs the base destructors.</summary>
    internal static void DestroyMesh(ATFPPolygonMesh* self)
    {
        // Members are destroyed in reverse of their layout: the polygons at [192], the vertices at
        // [184], the Revit mesh at [176], then the bases.
        ReleasePolygonVector((PolygonVector*)((byte*)self + k_meshPolygonsOffset));
        long* vertices = (long*)((byte*)self + k_meshVerticesOffset);
        if (0L != *vertices)
        {
            // Zeroed after Free so this handle is never freed twice.
            GCHandle.FromIntPtr(new IntPtr(*vertices)).Free();
            *vertices = 0L;
        }
        msclr.MeshCell* mesh = (msclr.MeshCell*)((byte*)self + k_meshRevitMeshOffset);
        if (0L != *(long*)mesh)
        {
            FreeMeshHandle(mesh);
        }
        ReleaseCursorRecord((Detail.CursorRecord*)self);
    }

    /// <summary>The vertices of the Revit mesh; read from the mesh the first time and kept in the mesh's vertex handle.</summary>
    internal static IList<XYZ> GetMeshVertices(ATFPPolygonMesh* self)
    {
        long* cell = (long*)((byte*)self + k_meshVerticesOffset);
        if (0L != *cell)
        {
            IList<XYZ> kept = GCHandle.FromIntPtr(new IntPtr(*cell)).Target as IList<XYZ>;
            // A kept list is reused. A handle whose target is not an IList<XYZ> is freed, and the
            // list is read again from the mesh.
            if (null != kept)
            {
                return kept;
            }
            GCHandle.FromIntPtr(new IntPtr(*cell)).Free();
            *cell = 0L;
        }
        IList<XYZ> vertices = GetMeshFromHandle((msclr.MeshCell*)((byte*)self + k_meshRevitMeshOffset)).Vertices;
        // Stores a new handle in the now-empty vertex cell, so later calls skip reading the mesh.
        AllocateMeshListHandle((msclr.XyzListCell*)cell, vertices);
        return vertices;
    }

    /// <summary>~IPolygonMesh, the destructor of the ATF interface at the bottom of the mesh's bases: the interface owns nothing.</summary>
    internal static void ReleaseMappingRecord(Detail.MappingRecord* self)
    {
    }

    /// <summary>std::vector&lt;std::optional&lt;ATFPPolygon&gt;&gt;::_Tidy: destroys the elements and frees the array.</summary>
    internal static void TidyPolygonVector(PolygonVector* self)
    {
        byte** pointers = (byte**)self;
        if (null != pointers[0])
        {
            PolygonAllocator* allocator = GetPolygonVectorAllocator(self);
            // Elements are 40 bytes each. Every one from first up to last is destroyed before the
            // array is freed.
            for (byte* element = pointers[0]; element != pointers[1]; element += 40)
            {
                ReleasePolygonVectorElement(allocator, (PolygonOptionalElement*)element);
            }
            // The capacity is computed from first and end, so it must be read before they are
            // nulled.
            FreePolygonOptionalArray(allocator, (PolygonOptionalElement*)pointers[0], GetPolygonVectorCapacity(self));
            pointers[0] = null;
            pointers[1] = null;
            pointers[2] = null;
        }
    }

    internal static ulong GetPolygonVectorCapacity(PolygonVector* self)
    {
        byte** pointers = (byte**)self;
        return (ulong)(pointers[2] - pointers[0]) / 40ul;
    }

    /// <summary>
    /// Example: long.MaxValue / 40 is 230584300921369395, the cap before the allocator's own limit
    /// applies.
    /// </summary>
    internal static ulong GetPolygonVectorMaxSize(PolygonVector* self) => Math.Min((ulong)long.MaxValue / 40ul, MaxPolygonAllocatorSize(GetPolygonVectorAllocatorAlt(self)));

    /// <summary>Constructs the vector's {first, last, end} empty.</summary>
    internal static void InitPolygonVectorValue(PolygonVectorValue* self)
    {
        byte** pointers = (byte**)self;
        pointers[0] = null;
        pointers[1] = null;
        pointers[2] = null;
    }
}
