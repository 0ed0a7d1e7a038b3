// The creation of ATFPBRep from a Revit Solid, in the layouts of Module1.ATFPBRep.cs, Module1.ATFPSurface.cs and
// Module1.ATFPCurve.cs: the body data with the solid and its lumps (TryBuildLumpInfo), the body cache with an int-curve for
// each edge (the edge map) and a surface for each face (the face map, made by the surface factory), each surface's
// orientation set by computeAndSetATFSurfOrientMatchesRevitSurfOrient. The ATF side reaches the surfaces through the face map.
using System;
using System.Collections.Generic;
using ATF;
using ATFRevitProducer;
using Autodesk.Revit.DB;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>
    /// Every byte starts at zero because the code reads a zero cell or slot as "unset". The checks
    /// on a face node's surface slot and on an edge node's curve slot depend on this.
    /// </summary>
    private static byte* AllocateZeroed(ulong size)
    {
        byte* memory = (byte*)AllocateMemory(size);
        for (ulong offset = 0; offset < size; ++offset)
            memory[offset] = 0;
        return memory;
    }

    /// <summary>ATFPGeometryConverter's BRep of a Solid: _Invalid without a solid, _Empty without faces, _Failed when a face's surface cannot be made.</summary>
    internal static IGeometry* CreateBRep(Solid hSolid, ATFPGeometryCreationResult* pResult)
    {
        // This runs before the face test so that hSolid.Faces is never read for a solid that
        // TryBuildLumpInfo rejects.
        List<ATFPRevitLumpInfo> lumps = null;
        if (!TryBuildLumpInfo(hSolid, ref lumps))
        {
            SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._Invalid);
            return null;
        }
        if (hSolid.Faces.IsEmpty)
        {
            SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._Empty);
            return null;
        }

        // The sizes are 200 for the BRep, 104 for the body data and 48 for the cache. Zeroing them
        // leaves every handle cell empty until it is set below.
        ATFPBRep* brep = (ATFPBRep*)AllocateZeroed(200);
        byte* bodyData = AllocateZeroed(104);
        *(long*)((byte*)brep + k_brepBodyDataOffset) = (long)bodyData;
        // The body data keeps the solid and the lump list, so GetBRepFaceSurfaces can later repeat
        // the same lump, shell and face walk.
        SetSolidHandle((msclr.SolidCell*)(bodyData + k_bodyDataSolidOffset), hSolid);
        SetLumpListHandle((msclr.RevitLumpInfoListCell*)(bodyData + k_bodyDataLumpsOffset), lumps);
        byte* cache = AllocateZeroed(48);
        *(long*)(bodyData + k_bodyDataCacheOffset) = (long)cache;
        // Both maps must be initialised before the first FindFaceNode or AddEdgeCurve.
        InitEdgeMapHead((EdgeNodeList*)(cache + k_bodyCacheEdgeMapOffset));
        InitFaceMapHead((FaceNodeList*)(cache + k_bodyCacheFaceMapOffset));

        foreach (ATFPRevitLumpInfo lump in lumps)
            foreach (ATFPRevitShellInfo shell in lump.getShells())
                foreach (Face face in shell.getFaces())
                {
                    // A face node keeps its surface at [40]. A face that is reached again keeps
                    // its first surface instead of getting a second one.
                    long* surfaceSlot = (long*)((byte*)FindFaceNode(brep, face) + 40);
                    if (0L == *surfaceSlot)
                        *surfaceSlot = (long)CreateSurfaceImpl(face.GetSurface(), (IBaseData*)brep);
                    // A face whose surface kind cannot be made fails the whole solid. The partly
                    // built BRep is deleted, so nothing partial is returned.
                    if (0L == *surfaceSlot)
                    {
                        DeleteBRep(brep, 1u);
                        SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._Failed);
                        return null;
                    }
                    // AddEdgeCurve skips an edge that is already mapped, so an edge shared by two
                    // faces gets one int-curve.
                    foreach (EdgeArray loop in face.EdgeLoops)
                        foreach (Edge edge in loop)
                            AddEdgeCurve(cache, edge);
                }

        SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._OK);
        return (IGeometry*)brep;
    }

    /// <summary>The node of the BRep's face map for the face (inserted with no surface when absent).</summary>
    private static FaceMapNode* FindFaceNode(ATFPBRep* brep, Face face)
    {
        // The cache is reached through the BRep's body data, then through its cache pointer.
        byte* cache = *(byte**)(*(byte**)((byte*)brep + k_brepBodyDataOffset) + k_bodyDataCacheOffset);
        // The face handle in key exists only for the lookup and is freed right after it.
        long key = 0L;
        AllocFaceHandle((msclr.FaceCell*)&key, face);
        FaceMapNode* node = FindOrInsertFaceNode((FaceMapTree*)(cache + k_bodyCacheFaceMapOffset), (msclr.FaceCell*)&key);
        FreeFaceHandle((msclr.FaceCell*)&key);
        return node;
    }

    /// <summary>The int-curve of an edge in the edge map: [32] the edge, on the edge's curve with the identity parameter transform.</summary>
    private static void AddEdgeCurve(byte* cache, Edge edge)
    {
        long key = 0L;
        AllocEdgeHandle((msclr.EdgeCell*)&key, edge);
        byte* node = (byte*)FindOrInsertEdgeNode((EdgeMapTree*)(cache + k_bodyCacheEdgeMapOffset), (msclr.EdgeCell*)&key);
        FreeEdgeHandle((msclr.EdgeCell*)&key);
        // A nonzero [40] means the edge already has its int-curve.
        if (0L != *(long*)(node + 40))
            return;
        // This is the 48-byte int-curve layout. It keeps the edge handle at [32].
        ATFPIntCurveImpl* curve = (ATFPIntCurveImpl*)CreateCurveBase(48, k_intCurveKind, edge.AsCurve());
        AllocEdgeHandle((msclr.EdgeCell*)((byte*)curve + k_curveExtraOffset), edge);
        // The node's unique_ptr takes ownership of the new curve.
        ResetIntCurvePointer((IntCurveImplPtr*)(node + 40), curve);
    }

    /// <summary>A curve impl of the given size and kind on the Revit curve, its ATF domain that of the curve.</summary>
    private static ATFPCurve* CreateCurveBase(ulong size, long kind, Curve hCurve)
    {
        ATFPCurve* curve = (ATFPCurve*)AllocateZeroed(size);
        *(long*)curve = kind;
        CreateCurveHandle((msclr.CurveCell*)((byte*)curve + k_curveHandleOffset), hCurve);
        TryApplyIdentityTransform(curve, true);
        return curve;
    }

    /// <summary>The profile curve of a revolved or ruled surface, as the impl of its kind (null for no curve).</summary>
    private static ATFPICurve* CreateProfileCurve(Curve hCurve)
    {
        // Line and helix use only the 32-byte base. NURBS adds the control-point cell at [32],
        // which stays empty until it is first read.
        switch (hCurve)
        {
            case null: return null;
            case Line _: return (ATFPICurve*)CreateCurveBase(32, k_lineCurveKind, hCurve);
            case NurbSpline _: return (ATFPICurve*)CreateCurveBase(40, k_nurbsCurveKind, hCurve);
            case CylindricalHelix _: return (ATFPICurve*)CreateCurveBase(32, k_helixCurveKind, hCurve);
        }
        XYZ center, major, minor;
        // An arc is stored as an ellipse whose two radii are equal. For example, radius 2 with
        // XDirection (1,0,0) gives the major axis (2,0,0).
        if (hCurve is Arc arc)
        {
            center = arc.Center; major = arc.XDirection * arc.Radius; minor = arc.YDirection * arc.Radius;
        }
        else if (hCurve is Ellipse ellipse)
        {
            center = ellipse.Center; major = ellipse.XDirection * ellipse.RadiusX; minor = ellipse.YDirection * ellipse.RadiusY;
        }
        else
        {
            // Any other curve type gives null, and callers take null as "no curve".
            return null;
        }
        byte* curve = (byte*)CreateCurveBase(64, k_ellipseCurveKind, hCurve);
        AllocXyzHandle((msclr.XyzCell*)(curve + k_curveExtraOffset), center);
        AllocXyzHandle((msclr.XyzCell*)(curve + k_curveExtraOffset + 8), major);
        AllocXyzHandle((msclr.XyzCell*)(curve + k_curveExtraOffset + 16), minor);
        return (ATFPICurve*)curve;
    }

    /// <summary>
    /// The surface factory: the impl of the Revit surface's kind, on the surface with the identity uv-transform, its
    /// orientation flag set by computeAndSetATFSurfOrientMatchesRevitSurfOrient (a HermiteSurface as NURBS, holding the
    /// NurbsSurfaceData that ExportUtils gives for it). Null for a kind it cannot make.
    /// </summary>
    internal static ATFPISurface* CreateSurfaceImpl(Surface hSurface, IBaseData* owner)
    {
        ulong size;
        long kind;
        // Sizes follow the extra slots after the base: 40 has none, 48 has one and 56 has two. For
        // a HermiteSurface the one slot holds its NURBS data cell.
        switch (hSurface)
        {
            case Plane _: size = 40; kind = k_planeSurfaceKind; break;
            case CylindricalSurface _: size = 40; kind = k_cylinderSurfaceKind; break;
            case ConicalSurface _: size = 40; kind = k_coneSurfaceKind; break;
            case RevolvedSurface _: size = 48; kind = k_revolvedSurfaceKind; break;
            case RuledSurface _: size = 56; kind = k_ruledSurfaceKind; break;
            case OffsetSurface _: size = 48; kind = k_offsetSurfaceKind; break;
            case HermiteSurface _: size = 48; kind = k_nurbsSurfaceKind; break;
            default: return null;
        }
        byte* impl = AllocateZeroed(size);
        *(long*)impl = kind;
        AllocSurfaceHandle((msclr.SurfaceCell*)(impl + k_surfaceHandleOffset), hSurface);
        SetTransform2DInHandle(AllocTransform2DHandle((msclr.Transform2DCell*)(impl + k_uvTransformOffset)), Transform2D.Identity);
        *(long*)(impl + k_surfaceOwnerOffset) = (long)owner;
        long* extra = (long*)(impl + k_surfaceExtraOffset);
        if (hSurface is RevolvedSurface revolved)
        {
            extra[0] = (long)CreateProfileCurve(revolved.GetProfileCurve());
        }
        else if (hSurface is RuledSurface ruled)
        {
            extra[0] = (long)CreateProfileCurve(ruled.GetFirstProfileCurve());
            extra[1] = (long)CreateProfileCurve(ruled.GetSecondProfileCurve());
        }
        else if (hSurface is OffsetSurface offset)
        {
            // The basis surface is made by this same factory, with the same owner. If it is null,
            // the offset surface fails below.
            extra[0] = (long)CreateSurfaceImpl(offset.GetBasisSurface(), owner);
        }
        else if (hSurface is HermiteSurface)
        {
            StoreNurbsSurfaceData((msclr.NurbsSurfaceDataCell*)extra, ExportUtils.GetNurbsSurfaceDataForSurface(hSurface));
        }
        // Orientation is computed only after every slot is filled. On failure the impl is deleted
        // together with the handles it already holds.
        if (!ComputeSurfaceOrientation((ATFPSurface*)impl) || (hSurface is OffsetSurface && 0L == extra[0]))
        {
            DeleteSurfaceObject((ATFPISurface*)impl);
            return null;
        }
        return (ATFPISurface*)impl;
    }

    /// <summary>The surfaces of the BRep's faces (lump by lump, shell by shell), from its face map.</summary>
    internal static List<IntPtr> GetBRepFaceSurfaces(ATFPBRep* brep)
    {
        var surfaces = new List<IntPtr>();
        byte* bodyData = *(byte**)((byte*)brep + k_brepBodyDataOffset);
        foreach (ATFPRevitLumpInfo lump in GetLumpList((msclr.RevitLumpInfoListCell*)(bodyData + k_bodyDataLumpsOffset)))
            foreach (ATFPRevitShellInfo shell in lump.getShells())
                foreach (Face face in shell.getFaces())
                    surfaces.Add(new IntPtr(*(long*)((byte*)FindFaceNode(brep, face) + 40)));
        return surfaces;
    }
}
