// ATFPSurface and its impls (plane, cylinder, cone, revolved, ruled, NURBS, offset): the Revit surface and uv-transform they
// hold, their destructors, and the deleters of unique_ptr<ATFPISurface>.
// Layout of ATFPSurface (40 bytes, the base of every surface impl): [0] the impl's kind (k_*SurfaceKind, where C++ has the
// vtable), [8] gcroot<Surface> (SurfaceCell), [16] gcroot<Transform2D> uv-transform (Transform2DCell), [24] bool: the ATF parametric
// orientation matches Revit's, [32] the ATF owner (IBaseData*). Revolved (48): [40] unique_ptr<ATFPICurve> profile.
// Ruled (56): [40], [48] unique_ptr<ATFPICurve> profiles. NURBS (48): [40] gcroot<NurbsSurfaceData> (NurbsSurfaceDataCell).
// Offset (48): [40] unique_ptr<ATFPISurface> basis (SurfaceHandle).
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using ATFRevitProducer;

internal unsafe partial class Module1
{
    /// <summary>
    /// DeleteSurfaceObject reads this from [0] of every impl to pick the destroyer. Any value
    /// outside 11 to 17 takes the plain-surface path.
    /// </summary>
    internal const long k_planeSurfaceKind = 11, k_cylinderSurfaceKind = 12, k_coneSurfaceKind = 13, k_revolvedSurfaceKind = 14,
        k_ruledSurfaceKind = 15, k_nurbsSurfaceKind = 16, k_offsetSurfaceKind = 17;

    internal const int k_surfaceHandleOffset = 8, k_uvTransformOffset = 16, k_orientationMatchesOffset = 24, k_surfaceOwnerOffset = 32,
        k_surfaceExtraOffset = 40;

    internal static Surface GetRevitSurface(ATFPSurface* self)
    {
        msclr.SurfaceCell* cell = (msclr.SurfaceCell*)((byte*)self + k_surfaceHandleOffset);
        // An empty cell gives null instead of reading a handle.
        return 0L == *(long*)cell ? null : GetSurfaceFromHandle(cell);
    }

    internal static Transform2D GetUvTransform(ATFPSurface* self)
    {
        msclr.Transform2DCell* cell = (msclr.Transform2DCell*)((byte*)self + k_uvTransformOffset);
        return 0L == *(long*)cell ? null : GetTransform2DFromHandle(cell);
    }

    internal static void SetOrientationMatches(ATFPSurface* self, [MarshalAs(UnmanagedType.U1)] bool matches)
    {
        *((byte*)self + k_orientationMatchesOffset) = matches ? (byte)1 : (byte)0;
    }

    /// <summary>~ATFPSurface: frees the handles of the Revit surface and of the uv-transform.</summary>
    internal static void DestructSurface(ATFPSurface* self)
    {
        // Reverse of layout order: the uv-transform at [16] is freed before the surface at [8].
        // Empty cells are skipped.
        msclr.Transform2DCell* transformCell = (msclr.Transform2DCell*)((byte*)self + k_uvTransformOffset);
        if (0L != *(long*)transformCell)
            FreeTransform2DHandle(transformCell);
        msclr.SurfaceCell* surfaceCell = (msclr.SurfaceCell*)((byte*)self + k_surfaceHandleOffset);
        if (0L != *(long*)surfaceCell)
            FreeSurfaceHandle(surfaceCell);
    }

    internal static void DestructRevolvedSurface(ATFPRevolvedSurfaceImpl* self)
    {
        // The profile at [40] is released before the base surface.
        ReleaseNodeBuffer((NativeInterop.NodeBufferCell*)((byte*)self + k_surfaceExtraOffset));
        DestructSurface((ATFPSurface*)self);
    }

    internal static void DestructRuledSurface(ATFPRuledSurfaceImpl* self)
    {
        // The profile at [48] is released before the one at [40], and the base surface last.
        ReleaseNodeBuffer((NativeInterop.NodeBufferCell*)((byte*)self + k_surfaceExtraOffset + 8));
        ReleaseNodeBuffer((NativeInterop.NodeBufferCell*)((byte*)self + k_surfaceExtraOffset));
        DestructSurface((ATFPSurface*)self);
    }

    /// <summary>default_delete&lt;ATFPNurbsSurfaceImpl&gt;: destroys the impl (its NURBS data handle, then the surface) and frees it.</summary>
    internal static void DeleteNurbsSurfaceImpl(NativeInterop.SurfaceDeleter* self, ATFPNurbsSurfaceImpl* _Ptr)
    {
        // A null pointer deletes nothing, as default_delete does.
        if (null == _Ptr)
            return;
        msclr.NurbsSurfaceDataCell* dataCell = (msclr.NurbsSurfaceDataCell*)((byte*)_Ptr + k_surfaceExtraOffset);
        if (0L != *(long*)dataCell)
            FreeNurbsSurfaceData(dataCell);
        DestructSurface((ATFPSurface*)_Ptr);
        // The 48 bytes are freed only after both the NURBS data handle and the surface handles are
        // gone.
        delete((void*)_Ptr, 48ul);
    }

    /// <summary>default_delete&lt;ATFPOffsetSurfaceImpl&gt;: destroys the basis surface it owns, then the surface, and frees it.</summary>
    internal static void DeleteOffsetSurfaceImpl(NativeInterop.OffsetDeleter* self, ATFPOffsetSurfaceImpl* _Ptr)
    {
        if (null == _Ptr)
            return;
        // The basis surface this impl owns is deleted before this impl's own handles.
        ReleaseSurface((NativeInterop.SurfaceHandle*)((byte*)_Ptr + k_surfaceExtraOffset));
        DestructSurface((ATFPSurface*)_Ptr);
        delete((void*)_Ptr, 48ul);
    }

    /// <summary>The virtual destructor of ATFPISurface: destroys and frees the impl by its kind.</summary>
    internal static void DeleteSurfaceObject(ATFPISurface* surface)
    {
        if (null == surface)
            return;
        switch (*(long*)surface)
        {
            // Each known kind goes to the destroyer of its own impl.
            case k_planeSurfaceKind: DestroyPlaneImpl((ATFPPlaneImpl*)surface, 1u); break;
            case k_cylinderSurfaceKind: DestroyCylinderImpl((ATFPCylinderImpl*)surface, 1u); break;
            case k_coneSurfaceKind: DestroyConeImpl((ATFPConeImpl*)surface, 1u); break;
            case k_revolvedSurfaceKind: DestroyRevolvedSurfaceImpl((ATFPRevolvedSurfaceImpl*)surface, 1u); break;
            case k_ruledSurfaceKind: DestroyRuledSurfaceImpl((ATFPRuledSurfaceImpl*)surface, 1u); break;
            case k_nurbsSurfaceKind: DeleteNurbsSurfaceImpl(null, (ATFPNurbsSurfaceImpl*)surface); break;
            case k_offsetSurfaceKind: DeleteOffsetSurfaceImpl(null, (ATFPOffsetSurfaceImpl*)surface); break;
            default:
                DestructSurface((ATFPSurface*)surface);
                // Any other kind is treated as a plain ATFPSurface: its handles are freed, then
                // the memory, with no size given.
                delete((void*)surface);
                break;
        }
    }

    /// <summary>default_delete&lt;ATFPISurface&gt; of unique_ptr&lt;ATFPISurface&gt;.</summary>
    internal static void DeleteOwnedSurface(NativeInterop.SetSlot* self, long _Ptr) => DeleteSurfaceObject((ATFPISurface*)_Ptr);

    /// <summary>unique_ptr&lt;ATFPISurface&gt;::reset.</summary>
    internal static void ResetSurfacePointer(NativeInterop.SurfaceHandle* self, ATFPISurface* _Ptr)
    {
        // The new pointer is stored before the old one is deleted, so a deletion that reads this
        // slot sees the new value. Resetting to the pointer already held deletes nothing.
        long old = *(long*)self;
        *(long*)self = (long)_Ptr;
        if (0L != old && old != (long)_Ptr)
            DeleteOwnedSurface(CastToSetCell((NativeInterop.ISurfacePtrPair*)self), old);
    }

    /// <summary>unique_ptr&lt;ATFPISurface&gt;::release.</summary>
    internal static ATFPISurface* ReleaseSurfacePointer(NativeInterop.SurfaceHandle* self)
    {
        // Ownership passes to the caller, who must delete the surface. The slot is left null.
        ATFPISurface* surface = (ATFPISurface*)*(long*)self;
        *(long*)self = 0L;
        return surface;
    }
}
