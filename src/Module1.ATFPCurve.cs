// ATFPCurve and its impls (line, ellipse, NURBS curve, cylindrical helix, int-curve): the Revit curve and parameter transform they
// hold, their ATF wrappers, destructors, and the deleters of unique_ptr<ATFPICurve> and unique_ptr<ATFPIntCurveImpl>.
// Layout of ATFPCurve (32 bytes, the base of every curve impl; line and helix add nothing): [0] the impl's kind (k_*CurveKind,
// where C++ has the vtable), [8] gcroot<Curve> (CurveCell), [16] gcroot<Transform1D> parameter transform (Transform1DCell),
// [24] bool: the ATF domain was set from the Revit curve. NURBS (40): [32] gcroot<IList<XYZ>> control points (XyzListCell).
// Ellipse (64): [32], [40], [48] gcroot<XYZ> (XyzCell) center, major and minor axes, [56] unused. Int-curve (48): [32]
// gcroot<Edge> (EdgeCell), [40] unused. ATF wrappers (ATFPLine, ...; 16 bytes): [0] the impl, [8] the owner (IBaseData*).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using ATF;
using ATFRevitProducer;

internal unsafe partial class Module1
{
    /// <summary>
    /// These kinds sit at [0] and drive DeleteCurveObject's dispatch. The value 6 is taken by
    /// k_polyLineCreatorKind, so a new curve kind must not use it.
    /// </summary>
    internal const long k_lineCurveKind = 1, k_ellipseCurveKind = 2, k_nurbsCurveKind = 3, k_helixCurveKind = 4, k_intCurveKind = 5;

    internal const int k_curveHandleOffset = 8, k_curveTransformOffset = 16, k_curveDomainSetOffset = 24, k_curveExtraOffset = 32;

    internal static Curve GetRevitCurve(ATFPCurve* self)
    {
        msclr.CurveCell* cell = (msclr.CurveCell*)((byte*)self + k_curveHandleOffset);
        // A zero cell means no Revit curve is bound, and the method gives null.
        return 0L == *(long*)cell ? null : GetCurve(cell);
    }

    /// <summary>
    /// Composes the parameter transform t after the curve's own (ATF parameter = t(current parameter)); with bSetDomain the
    /// curve's ATF domain is the image of the bound Revit curve's domain.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ApplyTransform(ATFPCurve* self, Transform1D t, [MarshalAs(UnmanagedType.U1)] bool bSetDomain)
    {
        Curve curve = GetRevitCurve(self);
        if (null == curve || null == t)
        {
            Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPCurve::applyTransform: null curve or transform.", "Geometry Group", "May 2019", 0,
                "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCurve.cpp");
            return false;
        }
        // A scale near zero would map the whole parameter range to a single value, so such a
        // transform is refused.
        if (MathComparisonUtils.IsAlmostZero(t.Scale))
            return false;
        msclr.Transform1DCell* cell = (msclr.Transform1DCell*)((byte*)self + k_curveTransformOffset);
        // The first transform is stored unchanged. Later ones are composed onto it.
        if (0L == *(long*)cell)
        {
            CreateTransform1DHandle(cell, t);
        }
        else
        {
            Transform1D current = GetTransform1D(cell);
            // The result is t applied after current. For example, current 2u+1 and t 3x+4 give
            // 3(2u+1)+4 = 6u+7, which is scale 6 and offset 7.
            Transform1D composed = null == current ? t : new Transform1D(t.Scale * current.Scale, t.Scale * current.Offset + t.Offset);
            SetTransform1DTarget(cell, composed);
        }
        *((byte*)self + k_curveDomainSetOffset) = (byte)(bSetDomain && curve.IsBound ? 1 : 0);
        return true;
    }

    /// <summary>~ATFPCurve: frees the handles of the parameter transform and of the Revit curve.</summary>
    internal static void ReleaseCurveBase(ATFPCurve* self)
    {
        msclr.Transform1DCell* transformCell = (msclr.Transform1DCell*)((byte*)self + k_curveTransformOffset);
        if (0L != *(long*)transformCell)
            FreeTransform1DHandle(transformCell);
        msclr.CurveCell* curveCell = (msclr.CurveCell*)((byte*)self + k_curveHandleOffset);
        if (0L != *(long*)curveCell)
            FreeCurveHandle(curveCell);
    }

    internal static void ReleaseEllipseBase(ATFPEllipseImpl* self)
    {
        // This frees the minor axis, the major axis and the center, in reverse of their
        // allocation, before the base.
        for (int offset = k_curveExtraOffset + 16; offset >= k_curveExtraOffset; offset -= 8)
        {
            msclr.XyzCell* cell = (msclr.XyzCell*)((byte*)self + offset);
            if (0L != *(long*)cell)
                FreeXyzHandle(cell);
        }
        ReleaseCurveBase((ATFPCurve*)self);
    }

    internal static void ReleaseNurbsCurveBase(ATFPNurbsCurveImpl* self)
    {
        msclr.XyzListCell* cell = (msclr.XyzListCell*)((byte*)self + k_curveExtraOffset);
        if (0L != *(long*)cell)
            ReleaseGcHandle(cell);
        ReleaseCurveBase((ATFPCurve*)self);
    }

    /// <summary>The control points of the NURBS curve, read from the Revit NurbSpline once and kept in the impl.</summary>
    internal static IList<XYZ> GetNurbsControlPoints(ATFPNurbsCurveImpl* self)
    {
        msclr.XyzListCell* cell = (msclr.XyzListCell*)((byte*)self + k_curveExtraOffset);
        // The list is built on the first call and cached in the cell, and later calls return the
        // same list. A missing spline caches an empty list.
        if (0L == *(long*)cell)
            AllocEmptyGcHandle(cell);
        IList<XYZ> points = GetPointListFromHandle(cell);
        if (null == points)
        {
            NurbSpline spline = GetNurbSpline(self);
            points = null == spline ? new List<XYZ>() : new List<XYZ>(spline.CtrlPoints);
            SetPointListHandleTarget(cell, points);
        }
        return points;
    }

    /// <summary>~ATFPIntCurveImpl: frees the edge handle, then the curve.</summary>
    internal static void ReleaseIntCurveBase(ATFPIntCurveImpl* self)
    {
        msclr.EdgeCell* edgeCell = (msclr.EdgeCell*)((byte*)self + k_curveExtraOffset);
        if (0L != *(long*)edgeCell)
            FreeEdgeHandle(edgeCell);
        ReleaseCurveBase((ATFPCurve*)self);
    }

    /// <summary>
    /// A null impl gives a null wrapper and allocates nothing. The wrapper is 16 bytes: [0] the
    /// impl, [8] the owner.
    /// </summary>
    private static void* WrapCurveImpl(IBaseData* owner, void* impl)
    {
        if (null == impl)
            return null;
        long* wrapper = (long*)AllocateBytesChecked(16ul);
        wrapper[0] = (long)impl;
        wrapper[1] = (long)owner;
        return wrapper;
    }

    internal static ATFPCylindricalHelix* CreateCylindricalHelix(IBaseData* owner, ATFPCylindricalHelixImpl* impl) => (ATFPCylindricalHelix*)WrapCurveImpl(owner, impl);

    internal static ATFPEllipse* CreateEllipse(IBaseData* owner, ATFPEllipseImpl* impl) => (ATFPEllipse*)WrapCurveImpl(owner, impl);

    internal static ATFPIntCurve* CreateIntCurve(IBaseData* owner, ATFPIntCurveImpl* impl) => (ATFPIntCurve*)WrapCurveImpl(owner, impl);

    internal static ATFPLine* CreateLine(IBaseData* owner, ATFPLineImpl* impl) => (ATFPLine*)WrapCurveImpl(owner, impl);

    internal static ATFPNurbsCurve* CreateNurbsCurve(IBaseData* owner, ATFPNurbsCurveImpl* impl) => (ATFPNurbsCurve*)WrapCurveImpl(owner, impl);

    /// <summary>The virtual destructor of ATFPICurve: destroys and frees the impl by its kind.</summary>
    internal static void DeleteCurveObject(ATFPICurve* curve)
    {
        if (null == curve)
            return;
        // An unknown kind releases only the base handles before freeing.
        switch (*(long*)curve)
        {
            case k_lineCurveKind: DestroyLineImpl((ATFPLineImpl*)curve, 1u); break;
            case k_ellipseCurveKind: DestroyEllipseImpl((ATFPEllipseImpl*)curve, 1u); break;
            case k_nurbsCurveKind: DestroyNurbsCurveImpl((ATFPNurbsCurveImpl*)curve, 1u); break;
            case k_helixCurveKind: DestroyHelixImpl((ATFPCylindricalHelixImpl*)curve, 1u); break;
            case k_intCurveKind: DeleteIntCurve((ATFPIntCurveImpl*)curve, 1u); break;
            default:
                ReleaseCurveBase((ATFPCurve*)curve);
                delete((void*)curve);
                break;
        }
    }

    /// <summary>default_delete&lt;ATFPICurve&gt; of unique_ptr&lt;ATFPICurve&gt; (the profiles of revolved and ruled surfaces).</summary>
    internal static void DeleteOwnedCurve(NativeInterop.NodeBuffer* self, long _Ptr) => DeleteCurveObject((ATFPICurve*)_Ptr);

    /// <summary>
    /// default_delete of the curve SCO's unique_ptr&lt;ATFPICurveCreator&gt;: the creator is a curve impl, or the ATFPICurveCreator
    /// base of an ATFPPolyLine, 40 bytes into it (holding k_polyLineCreatorKind).
    /// </summary>
    internal static void ResetCurvePointer(NativeInterop.CurveDeleter* self, ATFPICurve* _Ptr)
    {
        // The creator base sits 40 bytes into an ATFPPolyLine. Stepping back 40 bytes reaches the
        // poly-line, which is then deleted whole.
        if (null != _Ptr && k_polyLineCreatorKind == *(long*)_Ptr)
            DeletePolyLine((ATFPPolyLine*)((byte*)_Ptr - 40), 1u);
        else
            DeleteCurveObject(_Ptr);
    }

    /// <summary>unique_ptr&lt;ATFPICurve&gt;::reset.</summary>
    internal static void ResetCurvePointer(NativeInterop.NodeBufferCell* self, ATFPICurve* _Ptr)
    {
        long old = *(long*)self;
        *(long*)self = (long)_Ptr;
        // The new pointer is stored first. Resetting to the same pointer never deletes it.
        if (0L != old && old != (long)_Ptr)
            DeleteOwnedCurve(CastToNodeBuffer((NativeInterop.NodeBufferSlot*)self), old);
    }

    /// <summary>unique_ptr&lt;ATFPICurve&gt;::release.</summary>
    internal static ATFPICurve* ReleaseCurvePointer(NativeInterop.NodeBufferCell* self)
    {
        // Ownership passes to the caller, and nothing is deleted.
        ATFPICurve* curve = (ATFPICurve*)*(long*)self;
        *(long*)self = 0L;
        return curve;
    }

    /// <summary>unique_ptr&lt;ATFPIntCurveImpl&gt;::reset.</summary>
    internal static void ResetIntCurvePointer(NativeInterop.IntCurveImplPtr* self, ATFPIntCurveImpl* _Ptr)
    {
        long old = *(long*)self;
        *(long*)self = (long)_Ptr;
        if (0L != old && old != (long)_Ptr)
            DestroyIntCurve(CastToIntCurveCell((NativeInterop.IntCurveCell*)self), (ATFPIntCurveImpl*)old);
    }

    /// <summary>unique_ptr&lt;ATFPIntCurveImpl&gt;::release.</summary>
    internal static ATFPIntCurveImpl* ReleaseIntCurvePointer(NativeInterop.IntCurveImplPtr* self)
    {
        ATFPIntCurveImpl* curve = (ATFPIntCurveImpl*)*(long*)self;
        *(long*)self = 0L;
        return curve;
    }
}
