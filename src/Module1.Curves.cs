/*
 * Connects a native BRep export layer to Revit curve geometry. Native implementation objects for
 * cylinders, helices, ellipses, lines, NURBS curves and generic curves sit in holder cells whose
 * first 8 bytes are the owned pointer. A nonzero pointer means the holder owns an object: the
 * Release methods destroy it through the matching Destroy method, and the Reset and Zero methods
 * write zero into the cell. The query methods find the Revit curve behind an implementation
 * pointer through GetRevitCurve, cast it to the expected Revit type, write the answer through out
 * pointers and return a DataReturnCodeEnum. Managed Revit objects handed to native code are kept
 * alive through GCHandle cells: an Alloc method stores the handle as a 64-bit integer, the readers
 * turn it back into a handle and read Target, and a Free method releases the handle and zeroes the
 * cell, so a cell is allocated before it is read and freed once.
 */
using System;
using System.Collections.Generic;
using ATF;
using ATFRevitProducer;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB;
using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Reads the holder's first pointer-sized field as the cylinder pointer. Ownership does not
    /// change, so the holder still owns the object afterwards.
    /// </summary>
    internal static unsafe ATFPCylinderImpl* LoadCylinderPointer(NativeInterop.CylinderImplPtr* holder)
    {
        return *(ATFPCylinderImpl**)holder;
    }
    /// <summary>
    /// Destroys the owned cylinder only when the holder's pointer field is nonzero, so an empty
    /// holder is left as it is. The field itself is not cleared here; ResetCylinderHolder or
    /// ZeroCylinderHolder writes the zero.
    /// </summary>
    internal static unsafe void ReleaseCylinderHolder(NativeInterop.CylinderImplPtr* holder)
    {
        if (*(long*)holder != 0L)
        {
            // The deleter is the same address as the holder, seen as the pair's base part.
            NativeInterop.CylinderDeleter* deleter = CastToHolderBase((NativeInterop.CylinderHolderPair*)holder);
            ATFPCylinderImpl* cylinder = *(ATFPCylinderImpl**)holder;
            DestroyCylinderImpl(deleter, cylinder);
        }
    }
    /// <summary>
    /// Reinterprets the pair at the same address with no offset, so the deleter view and the stored
    /// pointer both start at the pair's first byte.
    /// </summary>
    internal static unsafe NativeInterop.CylinderDeleter* CastToHolderBase(NativeInterop.CylinderHolderPair* pair)
    {
        return (NativeInterop.CylinderDeleter*)pair;
    }
    /// <summary>
    /// Skips a null pointer. Otherwise it calls the two-argument overload with flag 1, so passing
    /// an already-empty pointer does nothing.
    /// </summary>
    internal static unsafe void DestroyCylinderImpl(NativeInterop.CylinderDeleter* deleter, ATFPCylinderImpl* _Ptr)
    {
        ATFPCylinderImpl* cylinder = _Ptr;
        if (cylinder != null)
        {
            DestroyCylinderImpl(cylinder, 1u);
        }
    }
    /// <summary>
    /// Empties the holder by zeroing its pointer field through ZeroCylinderHolder. The second
    /// argument has no effect on the result. The same holder address is returned so the call can be
    /// chained.
    /// </summary>
    internal static unsafe NativeInterop.CylinderImplPtr* ResetCylinderHolder(NativeInterop.CylinderImplPtr* holder, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag = default;
        ZeroCylinderHolder((NativeInterop.CylinderHolderPair*)holder, tag);
        return holder;
    }
    internal static unsafe NativeInterop.CylinderDeleter* GetCylinderHolderBase(NativeInterop.CylinderImplPtr* holder)
    {
        return CastToHolderBase((NativeInterop.CylinderHolderPair*)holder);
    }
    /// <summary>
    /// Writes a 64-bit zero over the pair's pointer field. Any object it pointed to is not
    /// destroyed, so call ReleaseCylinderHolder first when the holder owned something.
    /// </summary>
    internal static unsafe NativeInterop.CylinderHolderPair* ZeroCylinderHolder(NativeInterop.CylinderHolderPair* pair, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)pair = 0L;
        return pair;
    }
    internal static unsafe NativeInterop.CylinderDeleter* ForwardHolderPointer(NativeInterop.CylinderDeleter* _Arg)
    {
        NativeInterop.CylinderDeleter* result = _Arg;
        return result;
    }
    /// <summary>
    /// Copies the cylinder pointer stored at *cylinder into the pair's pointer field. _Val1 only
    /// passes through ForwardHolderPointer and is not written into the pair. After the call, both
    /// the source slot and the pair hold the same address.
    /// </summary>
    internal static unsafe NativeInterop.CylinderHolderPair* AssignCylinderHolder(NativeInterop.CylinderHolderPair* pair, NativeInterop._One_then_variadic_args_t tag, NativeInterop.CylinderDeleter* _Val1, ATFPCylinderImpl** cylinder)
    {
        ForwardHolderPointer(_Val1);
        *(long*)pair = *(long*)ForwardCylinderSlot(cylinder);
        return pair;
    }
    /// <summary>
    /// Same as AssignCylinderHolder without a deleter argument: it copies the 8-byte pointer from
    /// *cylinder into the pair.
    /// </summary>
    internal static unsafe NativeInterop.CylinderHolderPair* CopyCylinderHolder(NativeInterop.CylinderHolderPair* pair, NativeInterop._Zero_then_variadic_args_t tag, ATFPCylinderImpl** cylinder)
    {
        *(long*)pair = *(long*)ForwardCylinderRef(cylinder);
        return pair;
    }
    /// <summary>
    /// Swaps in a new pointer and returns the old one. If *_Val held A and *_New_val holds B,
    /// afterwards *_Val is B and A is returned. The value is copied as a long, so _New_val must
    /// point to a pointer-sized value.
    /// </summary>
    internal static unsafe ATFPCylinderImpl* ExchangeCylinderImpl(ATFPCylinderImpl** _Val, void** _New_val)
    {
        ATFPCylinderImpl* result;
        ATFPCylinderImpl* previous = *_Val;
        *(long*)_Val = *(long*)_New_val;
        result = previous;
        return result;
    }
    internal static unsafe ATFPCylinderImpl** ForwardCylinderSlot(ATFPCylinderImpl** _Arg)
    {
        ATFPCylinderImpl** result = _Arg;
        return result;
    }
    internal static unsafe ATFPCylinderImpl** ForwardCylinderRef(ATFPCylinderImpl** _Arg)
    {
        ATFPCylinderImpl** result = _Arg;
        return result;
    }
    /// <summary>
    /// Tears down a helix in two steps. First it releases the shared curve base part. Then, only
    /// when bit 1 of flags is set, it frees the block with delete, passing 32 as the size. It
    /// returns the same address; with flag bit 1 clear the memory stays allocated for the caller.
    /// </summary>
    internal static unsafe void* DestroyHelixImpl(ATFPCylindricalHelixImpl* helix, uint flags)
    {
        ReleaseHelixBase(helix);
        if ((flags & 1u) != 0u)
        {
            delete((void*)helix, 32ul);
        }
        void* result = (void*)helix;
        return result;
    }
    internal static unsafe void ReleaseHelixBase(ATFPCylindricalHelixImpl* helix)
    {
        // Treats the helix as an ATFPCurve at the same address, so the common curve cleanup runs
        // on it.
        ReleaseCurveBase((ATFPCurve*)helix);
    }
    /// <summary>
    /// Passes the owner first and the implementation second to CreateCylindricalHelix, which is the
    /// reverse of this method's parameter order.
    /// </summary>
    internal static unsafe ATFPCylindricalHelix* WrapHelix(ATFPCylindricalHelixImpl* helix, IBaseData* owner)
    {
        return CreateCylindricalHelix(owner, helix);
    }
    internal static unsafe DataReturnCodeEnum GetHelixBasePoint(ATFPCylindricalHelixImpl* helix, double* x, double* y, double* z)
    {
        // Writes the X, Y and Z of the helix base point. The method then reports Success whatever
        // GetXyzComponents returns.
        GetXyzComponents(GetCylindricalHelix(helix).BasePoint, x, y, z);
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetHelixPitchVector(ATFPCylindricalHelixImpl* helix, double* i, double* j, double* k)
    {
        XYZ vector;
        CylindricalHelix curve = null;
        vector = null;
        curve = GetCylindricalHelix(helix);
        vector = curve.ZVector;
        double pitch = curve.Pitch;
        // The pitch vector is the helix axis ZVector scaled by Pitch. For example, ZVector (0,0,1)
        // with pitch 2.5 gives (0,0,2.5). The component copy decides the returned code.
        vector = vector.Multiply(pitch);
        DataReturnCodeEnum result = GetXyzComponents(vector, i, j, k);
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetHelixXRadiusVector(ATFPCylindricalHelixImpl* helix, double* i, double* j, double* k)
    {
        XYZ vector;
        CylindricalHelix curve = null;
        vector = null;
        curve = GetCylindricalHelix(helix);
        vector = curve.XVector;
        // Scales the XVector by the radius. For example, XVector (1,0,0) with radius 3 gives
        // (3,0,0).
        vector = vector.Multiply(curve.Radius);
        DataReturnCodeEnum result = GetXyzComponents(vector, i, j, k);
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetHelixYRadiusVector(ATFPCylindricalHelixImpl* helix, double* i, double* j, double* k)
    {
        XYZ vector;
        CylindricalHelix curve = null;
        vector = null;
        curve = GetCylindricalHelix(helix);
        vector = curve.YVector;
        // Scales the YVector by the radius, the same way the X radius vector is built. For
        // example, YVector (0,1,0) with radius 3 gives (0,3,0).
        vector = vector.Multiply(curve.Radius);
        DataReturnCodeEnum result = GetXyzComponents(vector, i, j, k);
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetHelixTaper(ATFPCylindricalHelixImpl* helix, double* taper)
    {
        *taper = 0d;
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe CylindricalHelix GetCylindricalHelix(ATFPCylindricalHelixImpl* helix)
    {
        // The as-cast gives null when the Revit curve behind the pointer is not a
        // CylindricalHelix.
        return GetRevitCurve((ATFPCurve*)helix) as CylindricalHelix;
    }
    internal static unsafe void ReleaseHelixHolder(NativeInterop.CylindricalHelixImplPtr* holder)
    {
        // Follows the same pattern as the cylinder holder: the helix is destroyed, with its memory
        // freed, only when the pointer field is nonzero. The field is left unchanged.
        if (*(long*)holder != 0L)
        {
            NativeInterop.HelixDeleter* deleter = CastToHelixHolderBase((NativeInterop.HelixHolderPair*)holder);
            ATFPCylindricalHelixImpl* helix = *(ATFPCylindricalHelixImpl**)holder;
            DestroyHelixHolderTarget(deleter, helix);
        }
    }
    internal static unsafe NativeInterop.HelixDeleter* CastToHelixHolderBase(NativeInterop.HelixHolderPair* pair)
    {
        return (NativeInterop.HelixDeleter*)pair;
    }
    internal static unsafe void DestroyHelixHolderTarget(NativeInterop.HelixDeleter* deleter, ATFPCylindricalHelixImpl* _Ptr)
    {
        ATFPCylindricalHelixImpl* helix = _Ptr;
        // A null helix is skipped. Otherwise DestroyHelixImpl runs with flag 1, so both the base
        // cleanup and the 32-byte delete happen.
        if (helix != null)
        {
            DestroyHelixImpl(helix, 1u);
        }
    }
    internal static unsafe NativeInterop.CylindricalHelixImplPtr* ResetHelixHolder(NativeInterop.CylindricalHelixImplPtr* holder, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag = default;
        // Clears the helix holder's pointer field without destroying the helix it held.
        ZeroHelixHolder((NativeInterop.HelixHolderPair*)holder, tag);
        return holder;
    }
    internal static unsafe NativeInterop.HelixHolderPair* ZeroHelixHolder(NativeInterop.HelixHolderPair* pair, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)pair = 0L;
        return pair;
    }
    /// <summary>
    /// Copies the helix pointer from *helix into the pair, so the source slot and the pair now hold
    /// the same address.
    /// </summary>
    internal static unsafe NativeInterop.HelixHolderPair* CopyHelixHolder(NativeInterop.HelixHolderPair* pair, NativeInterop._Zero_then_variadic_args_t tag, ATFPCylindricalHelixImpl** helix)
    {
        *(long*)pair = *(long*)ForwardHelixRef(helix);
        return pair;
    }
    internal static unsafe ATFPCylindricalHelixImpl** ForwardHelixRef(ATFPCylindricalHelixImpl** _Arg)
    {
        ATFPCylindricalHelixImpl** result = _Arg;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetEdgeFlag(ATFPEdge* edge)
    {
        // Returns false for every edge, null included; the edge is not read.
        return false;
    }
    internal static unsafe int* GetHolderIntPointer(NativeInterop.IntHolderCell* holder)
    {
        // Reads the holder's first pointer-sized field as an int pointer.
        return *(int**)holder;
    }
    internal static unsafe NativeInterop.IntCurveImplPtr* ResetSurfaceHolder(NativeInterop.IntCurveImplPtr* holder, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag = default;
        // Clears the holder by handing it to ZeroInitIntCurveCell as an IntCurveCell.
        ZeroInitIntCurveCell((NativeInterop.IntCurveCell*)holder, tag);
        return holder;
    }
    /// <summary>
    /// Tears down an ellipse in the same order as the helix: base release first, then, only with
    /// flag bit 1, a delete with size 64. It returns the same address.
    /// </summary>
    internal static unsafe void* DestroyEllipseImpl(ATFPEllipseImpl* ellipse, uint flags)
    {
        ReleaseEllipseBase(ellipse);
        if ((flags & 1u) != 0u)
        {
            delete((void*)ellipse, 64ul);
        }
        void* result = (void*)ellipse;
        return result;
    }
    internal static unsafe ATFPEllipse* WrapEllipse(ATFPEllipseImpl* ellipse, IBaseData* owner)
    {
        // The owner is passed first to CreateEllipse.
        return CreateEllipse(owner, ellipse);
    }
    internal static unsafe DataReturnCodeEnum GetEllipseClosedFlag(ATFPEllipseImpl* ellipse, bool* isClosed)
    {
        double span;
        global::Autodesk.Revit.DB.Curve startCurve;
        // For a bound ellipse, it is closed when the end parameter minus the start parameter
        // equals the period within Revit's tolerance. For example, with start 0, end 2π and period
        // 2π it is closed; with end π it is open.
        if (GetRevitCurve((ATFPCurve*)ellipse).IsBound)
        {
            global::Autodesk.Revit.DB.Curve endCurve = GetRevitCurve((ATFPCurve*)ellipse);
            startCurve = GetRevitCurve((ATFPCurve*)ellipse);
            span = endCurve.GetEndParameter(1) - startCurve.GetEndParameter(0);
            *isClosed = global::Autodesk.Revit.DB.MathComparisonUtils.IsAlmostEqual(span, GetRevitCurve((ATFPCurve*)ellipse).Period);
        }
        else
        {
            *isClosed = true;
        }
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetEllipsePeriodicFlag(ATFPEllipseImpl* ellipse, bool* isPeriodic)
    {
        int periodic;
        // An ellipse is periodic only when it is unbound and cyclic. A bound ellipse that spans a
        // full period is reported closed by GetEllipseClosedFlag, but it is still not periodic
        // here.
        if (!GetRevitCurve((ATFPCurve*)ellipse).IsBound && GetRevitCurve((ATFPCurve*)ellipse).IsCyclic)
        {
            periodic = 1;
        }
        else
        {
            periodic = 0;
        }
        *isPeriodic = periodic != 0;
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe void ReleaseEllipseHolder(NativeInterop.EllipseImplPtr* holder)
    {
        // Destroys the owned ellipse, with its memory freed, only when the pointer field is
        // nonzero. The field is not cleared here.
        if (*(long*)holder != 0L)
        {
            NativeInterop.EllipseDeleter* deleter = CastToEllipseHolderBase((NativeInterop.EllipseHolderPair*)holder);
            ATFPEllipseImpl* ellipse = *(ATFPEllipseImpl**)holder;
            DestroyEllipseHolderTarget(deleter, ellipse);
        }
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.XYZ GetXyzFromHandle(msclr.XyzCell* cell)
    {
        Autodesk.Revit.DB.XYZ point;
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        point = (Autodesk.Revit.DB.XYZ)handle.Target;
        return point;
    }
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void FreeXyzHandle(msclr.XyzCell* cell)
    {
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(long*)cell = 0L;
    }
    /// <summary>
    /// Allocates a normal GCHandle that keeps t reachable until it is freed, and stores the handle
    /// in the cell as a 64-bit integer. The old cell contents are overwritten without being freed,
    /// so a cell that still holds a live handle must go through FreeXyzHandle first.
    /// </summary>
    internal static unsafe msclr.XyzCell* AllocXyzHandle(msclr.XyzCell* cell, global::Autodesk.Revit.DB.XYZ t)
    {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)cell = pointer.ToInt64();
        return cell;
    }
    internal static unsafe NativeInterop.EllipseDeleter* CastToEllipseHolderBase(NativeInterop.EllipseHolderPair* pair)
    {
        return (NativeInterop.EllipseDeleter*)pair;
    }
    internal static unsafe void DestroyEllipseHolderTarget(NativeInterop.EllipseDeleter* deleter, ATFPEllipseImpl* _Ptr)
    {
        ATFPEllipseImpl* ellipse = _Ptr;
        if (ellipse != null)
        {
            DestroyEllipseImpl(ellipse, 1u);
        }
    }
    internal static unsafe NativeInterop.EllipseImplPtr* ResetEllipseHolder(NativeInterop.EllipseImplPtr* holder, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag = default;
        ZeroEllipseHolder((NativeInterop.EllipseHolderPair*)holder, tag);
        return holder;
    }
    internal static unsafe NativeInterop.EllipseHolderPair* ZeroEllipseHolder(NativeInterop.EllipseHolderPair* pair, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)pair = 0L;
        return pair;
    }
    internal static unsafe NativeInterop.EllipseHolderPair* CopyEllipseHolder(NativeInterop.EllipseHolderPair* pair, NativeInterop._Zero_then_variadic_args_t tag, ATFPEllipseImpl** ellipse)
    {
        *(long*)pair = *(long*)ForwardEllipseRef(ellipse);
        return pair;
    }
    internal static unsafe ATFPEllipseImpl** ForwardEllipseRef(ATFPEllipseImpl** _Arg)
    {
        ATFPEllipseImpl** result = _Arg;
        return result;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.EdgeArrayArray GetEdgeArrayArrayFromHandle(msclr.EdgeArrayArrayCell* cell)
    {
        Autodesk.Revit.DB.EdgeArrayArray edges;
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        edges = (Autodesk.Revit.DB.EdgeArrayArray)handle.Target;
        return edges;
    }
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void FreeEdgeArrayArrayHandle(msclr.EdgeArrayArrayCell* cell)
    {
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(long*)cell = 0L;
    }
    /// <summary>
    /// Stores a new normal handle for the EdgeArrayArray. Any handle already in the cell must be
    /// freed beforehand.
    /// </summary>
    internal static unsafe msclr.EdgeArrayArrayCell* AllocEdgeArrayArrayHandle(msclr.EdgeArrayArrayCell* cell, global::Autodesk.Revit.DB.EdgeArrayArray t)
    {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)cell = pointer.ToInt64();
        return cell;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.Face GetFaceFromHandle2(msclr.FaceCell* cell)
    {
        Autodesk.Revit.DB.Face face;
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        face = (Autodesk.Revit.DB.Face)handle.Target;
        return face;
    }
    internal static unsafe ATFPIntCurve* WrapIntCurve(ATFPIntCurveImpl* curve, IBaseData* owner)
    {
        // The owner goes first when CreateIntCurve is called.
        return CreateIntCurve(owner, curve);
    }
    internal static unsafe ATFPICurve* GetCurvePointer(NativeInterop.NodeBufferCell* holder)
    {
        // Reads the curve pointer from the holder's first field without taking it out of the
        // holder.
        return *(ATFPICurve**)holder;
    }
    internal static unsafe NativeInterop.NodeBufferCell* ResetCurveHolder(NativeInterop.NodeBufferCell* holder, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag = default;
        ZeroCurveHolderPointer((NativeInterop.NodeBufferSlot*)holder, tag);
        return holder;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCurveHolderNull(void* unused, NativeInterop.NodeBufferCell* _Right)
    {
        int isNull;
        if (!HasCurveHolderTarget(_Right))
        {
            isNull = 1;
        }
        else
        {
            isNull = 0;
        }
        bool result = isNull != 0;
        return result;
    }
    internal static unsafe NativeInterop.NodeBufferCell* ForwardCurveHolderRef(NativeInterop.NodeBufferCell* _Arg)
    {
        NativeInterop.NodeBufferCell* result = _Arg;
        return result;
    }
    /// <summary>
    /// Moves the curve from _Right to target. ReleaseCurvePointer takes the pointer out of _Right,
    /// and ResetCurvePointer installs it in target. Target is returned so assignments can be
    /// chained.
    /// </summary>
    internal static unsafe NativeInterop.NodeBufferCell* AssignCurveHolder(NativeInterop.NodeBufferCell* target, NativeInterop.NodeBufferCell* _Right)
    {
        ResetCurvePointer(target, ReleaseCurvePointer(_Right));
        ForwardCurveControl(CastToNodeBuffer((NativeInterop.NodeBufferSlot*)_Right));
        CastToNodeBuffer((NativeInterop.NodeBufferSlot*)target);
        NativeInterop.NodeBufferCell* result = target;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasCurveHolderTarget(NativeInterop.NodeBufferCell* holder)
    {
        byte hasTarget;
        if (*(long*)holder != 0L)
        {
            hasTarget = 1;
        }
        else
        {
            hasTarget = 0;
        }
        bool result = hasTarget != 0;
        return result;
    }
    internal static unsafe NativeInterop.NodeBuffer* GetCurveHolderControl(NativeInterop.NodeBufferCell* holder)
    {
        return CastToNodeBuffer((NativeInterop.NodeBufferSlot*)holder);
    }
    internal static unsafe NativeInterop.NodeBufferSlot* ZeroCurveHolderPointer(NativeInterop.NodeBufferSlot* slot, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)slot = 0L;
        return slot;
    }
    internal static unsafe NativeInterop.NodeBuffer* ForwardCurveControl(NativeInterop.NodeBuffer* _Arg)
    {
        NativeInterop.NodeBuffer* result = _Arg;
        return result;
    }
    /// <summary>
    /// Copies the curve pointer from *curve into the slot. _Val1 only passes through
    /// ForwardCurveControl and is not stored.
    /// </summary>
    internal static unsafe NativeInterop.NodeBufferSlot* AssignCurveControl(NativeInterop.NodeBufferSlot* slot, NativeInterop._One_then_variadic_args_t tag, NativeInterop.NodeBuffer* _Val1, ATFPICurve** curve)
    {
        ForwardCurveControl(_Val1);
        *(long*)slot = *(long*)ForwardCurvePointerRef(curve);
        return slot;
    }
    /// <summary>
    /// Copies the int-curve pointer from *curve into the cell's first field, so both locations now
    /// refer to the same object.
    /// </summary>
    internal static unsafe NativeInterop.IntCurveCell* AssignIntCurveHolder(NativeInterop.IntCurveCell* cell, NativeInterop._Zero_then_variadic_args_t tag, ATFPIntCurveImpl** curve)
    {
        *(long*)cell = *(long*)ForwardIntCurvePointerRef(curve);
        return cell;
    }
    /// <summary>
    /// Swap with read-back: *_Val takes the pointer held at *_New_val, and the pointer it held
    /// before is returned. For example, if *_Val is P and *_New_val is Q, afterwards *_Val is Q and
    /// P is returned.
    /// </summary>
    internal static unsafe ATFPICurve* ExchangeCurvePointer(ATFPICurve** _Val, ATFPICurve** _New_val)
    {
        ATFPICurve* result;
        ATFPICurve* previous = *_Val;
        *(long*)_Val = *(long*)_New_val;
        result = previous;
        return result;
    }
    /// <summary>
    /// Works like ExchangeCurvePointer, but the new value is read through an untyped
    /// pointer-to-pointer.
    /// </summary>
    internal static unsafe ATFPICurve* ExchangeCurvePointerVoid(ATFPICurve** _Val, void** _New_val)
    {
        ATFPICurve* result;
        ATFPICurve* previous = *_Val;
        *(long*)_Val = *(long*)_New_val;
        result = previous;
        return result;
    }
    internal static unsafe ATFPICurve** ForwardCurvePointerRef(ATFPICurve** _Arg)
    {
        ATFPICurve** result = _Arg;
        return result;
    }
    internal static unsafe ATFPIntCurveImpl** ForwardIntCurvePointerRef(ATFPIntCurveImpl** _Arg)
    {
        ATFPIntCurveImpl** result = _Arg;
        return result;
    }
    /// <summary>
    /// Placement form: the result is _Where itself, so an object is built in memory the caller
    /// already owns. The size and the tag do not change the returned address.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ClrPlacementCurves.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    /// <summary>
    /// Tears down a line: it runs the curve base release, then, only when flag bit 1 is set, a
    /// delete with size 32. It returns the same address.
    /// </summary>
    internal static unsafe void* DestroyLineImpl(ATFPLineImpl* line, uint flags)
    {
        ReleaseLineBase(line);
        if ((flags & 1u) != 0u)
        {
            delete((void*)line, 32ul);
        }
        void* result = (void*)line;
        return result;
    }
    internal static unsafe void ReleaseLineBase(ATFPLineImpl* line)
    {
        ReleaseCurveBase((ATFPCurve*)line);
    }
    /// <summary>
    /// The owner is passed first to CreateLine.
    /// </summary>
    internal static unsafe ATFPLine* WrapLine(ATFPLineImpl* line, IBaseData* owner)
    {
        return CreateLine(owner, line);
    }
    /// <summary>
    /// Returns Failure when the curve behind impl is not a Revit Line, because the as-cast in
    /// GetLineCurve then gives null. Otherwise it copies the Origin components and returns their
    /// code.
    /// </summary>
    internal static unsafe DataReturnCodeEnum GetLineOrigin(ATFPLineImpl* impl, double* x, double* y, double* z)
    {
        global::Autodesk.Revit.DB.Line line = null;
        line = GetLineCurve(impl);
        DataReturnCodeEnum result;
        if ((global::Autodesk.Revit.DB.GeometryObject)null == (global::Autodesk.Revit.DB.GeometryObject)line)
        {
            result = DataReturnCodeEnum.Failure;
        }
        else
        {
            result = GetXyzComponents(line.Origin, x, y, z);
        }
        return result;
    }
    /// <summary>
    /// Follows the same null check as GetLineOrigin. On success the Direction components are
    /// written to i, j and k.
    /// </summary>
    internal static unsafe DataReturnCodeEnum GetLineDirection(ATFPLineImpl* impl, double* i, double* j, double* k)
    {
        global::Autodesk.Revit.DB.Line line = null;
        line = GetLineCurve(impl);
        DataReturnCodeEnum result;
        if ((global::Autodesk.Revit.DB.GeometryObject)null == (global::Autodesk.Revit.DB.GeometryObject)line)
        {
            result = DataReturnCodeEnum.Failure;
        }
        else
        {
            result = GetXyzComponents(line.Direction, i, j, k);
        }
        return result;
    }
    internal static unsafe global::Autodesk.Revit.DB.Line GetLineCurve(ATFPLineImpl* impl)
    {
        // The result is null for any non-line curve, which the two line queries check before use.
        global::Autodesk.Revit.DB.Line line = GetRevitCurve((ATFPCurve*)impl) as Autodesk.Revit.DB.Line;
        return line;
    }
    internal static unsafe void ReleaseLineHolder(NativeInterop.LineImplPtr* holder)
    {
        // Destroys the owned line, with its memory freed, only when the pointer field is nonzero.
        // The field keeps its value.
        if (*(long*)holder != 0L)
        {
            NativeInterop.LineDeleter* deleter = CastToLineHolderBase((NativeInterop.LineHolderPair*)holder);
            ATFPLineImpl* line = *(ATFPLineImpl**)holder;
            DestroyLineHolderTarget(deleter, line);
        }
    }
    internal static unsafe NativeInterop.LineDeleter* CastToLineHolderBase(NativeInterop.LineHolderPair* pair)
    {
        return (NativeInterop.LineDeleter*)pair;
    }
    internal static unsafe void DestroyLineHolderTarget(NativeInterop.LineDeleter* deleter, ATFPLineImpl* _Ptr)
    {
        ATFPLineImpl* line = _Ptr;
        // A null line is skipped. Otherwise DestroyLineImpl runs with flag 1, so the memory is
        // freed too.
        if (line != null)
        {
            DestroyLineImpl(line, 1u);
        }
    }
    internal static unsafe NativeInterop.LineImplPtr* ResetLineHolder(NativeInterop.LineImplPtr* holder, void* unused)
    {
        NativeInterop._Zero_then_variadic_args_t tag = default;
        // Clears the line holder's pointer field without destroying the line.
        ZeroLineHolder((NativeInterop.LineHolderPair*)holder, tag);
        return holder;
    }
    internal static unsafe NativeInterop.LineHolderPair* ZeroLineHolder(NativeInterop.LineHolderPair* pair, NativeInterop._Zero_then_variadic_args_t tag)
    {
        *(long*)pair = 0L;
        return pair;
    }
    /// <summary>
    /// Copies the line pointer from *line into the pair.
    /// </summary>
    internal static unsafe NativeInterop.LineHolderPair* CopyLineHolder(NativeInterop.LineHolderPair* pair, NativeInterop._Zero_then_variadic_args_t tag, ATFPLineImpl** line)
    {
        *(long*)pair = *(long*)ForwardLineRef(line);
        return pair;
    }
    internal static unsafe ATFPLineImpl** ForwardLineRef(ATFPLineImpl** _Arg)
    {
        ATFPLineImpl** result = _Arg;
        return result;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.EdgeArray GetEdgeArrayFromHandle(msclr.EdgeArrayCell* cell)
    {
        Autodesk.Revit.DB.EdgeArray edges;
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        edges = (Autodesk.Revit.DB.EdgeArray)handle.Target;
        return edges;
    }
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeEdgeArrayHandle(msclr.EdgeArrayCell* cell)
    {
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(long*)cell = 0L;
    }
    /// <summary>
    /// Allocates a normal handle for the EdgeArray and stores its value in the cell, overwriting
    /// whatever was there.
    /// </summary>
    internal static unsafe msclr.EdgeArrayCell* AllocEdgeArrayHandle(msclr.EdgeArrayCell* cell, global::Autodesk.Revit.DB.EdgeArray t)
    {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)cell = pointer.ToInt64();
        return cell;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe ATFPRevitLumpInfo GetLumpInfoFromHandle(msclr.RevitLumpInfoCell* cell)
    {
        ATFPRevitLumpInfo info;
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        info = (ATFPRevitLumpInfo)handle.Target;
        return info;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe ATFPRevitLumpInfo GetLumpInfoHandleTarget(msclr.RevitLumpInfoCell* cell)
    {
        ATFPRevitLumpInfo info;
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        info = (ATFPRevitLumpInfo)handle.Target;
        return info;
    }
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeLumpInfoHandle(msclr.RevitLumpInfoCell* cell)
    {
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(long*)cell = 0L;
    }
    /// <summary>
    /// Allocates a normal handle for the lump info and stores it in the cell as a 64-bit value.
    /// </summary>
    internal static unsafe msclr.RevitLumpInfoCell* AllocLumpInfoHandle(msclr.RevitLumpInfoCell* cell, ATFPRevitLumpInfo t)
    {
        System.IntPtr pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)cell = pointer.ToInt64();
        return cell;
    }
    /// <summary>
    /// Tears down a NURBS curve: ReleaseNurbsCurveBase runs first, then, only with flag bit 1, a
    /// delete with size 40. It returns the same address.
    /// </summary>
    internal static unsafe void* DestroyNurbsCurveImpl(ATFPNurbsCurveImpl* curve, uint flags)
    {
        ReleaseNurbsCurveBase(curve);
        if ((flags & 1u) != 0u)
        {
            delete((void*)curve, 40ul);
        }
        void* result = (void*)curve;
        return result;
    }
    internal static unsafe ATFPNurbsCurve* WrapNurbsCurve(ATFPNurbsCurveImpl* curve, IBaseData* owner)
    {
        return CreateNurbsCurve(owner, curve);
    }
    internal static unsafe DataReturnCodeEnum GetNurbsClosedFlag(ATFPNurbsCurveImpl* curve, bool* isClosed)
    {
        int closed;
        double distance;
        XYZ endPoint;
        // For a bound spline, the curve is closed when its two end points are closer than
        // GetVertexTolerance. The test is strict, so a gap exactly equal to the tolerance counts
        // as open. For example, end points 0 apart give closed.
        if (GetRevitCurve((ATFPCurve*)curve).IsBound)
        {
            XYZ startPoint = GetRevitCurve((ATFPCurve*)curve).GetEndPoint(0);
            endPoint = GetRevitCurve((ATFPCurve*)curve).GetEndPoint(1);
            distance = startPoint.DistanceTo(endPoint);
            if (distance < GetVertexTolerance())
            {
                closed = 1;
            }
            else
            {
                closed = 0;
            }
            *isClosed = closed != 0;
        }
        else
        {
            *isClosed = GetRevitCurve((ATFPCurve*)curve).IsCyclic;
        }
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetNurbsPeriodicFlag(ATFPNurbsCurveImpl* curve, bool* isPeriodic)
    {
        *isPeriodic = GetRevitCurve((ATFPCurve*)curve).IsCyclic;
        DataReturnCodeEnum result;
        if (*(byte*)isPeriodic == 0)
        {
            result = DataReturnCodeEnum.Success;
        }
        else
        {
            result = GetNurbsClosedFlag(curve, isPeriodic);
        }
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetNurbsDegree(ATFPNurbsCurveImpl* curve, int* degree)
    {
        *degree = GetNurbSpline(curve).Degree;
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetNurbsKnotCount(ATFPNurbsCurveImpl* curve, int* numberOfKnots)
    {
        *numberOfKnots = GetNurbsKnots(curve).Size;
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetNurbsControlPointCount(ATFPNurbsCurveImpl* curve, int* numberOfControlPts)
    {
        *numberOfControlPts = GetNurbsControlPoints(curve).Count;
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetNurbsRationalFlag(ATFPNurbsCurveImpl* curve, bool* isRational)
    {
        *isRational = GetNurbSpline(curve).isRational;
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe DataReturnCodeEnum GetNurbsKnot(ATFPNurbsCurveImpl* curve, int index, double* knot)
    {
        // The index is not checked before the lookup. A Revit ArgumentException from it becomes a
        // debug warning and a Failure result, and *knot keeps its previous value. Other exceptions
        // are not caught here.
        try
        {
            DoubleArray knots = GetNurbsKnots(curve);
            *knot = knots[index];
            return DataReturnCodeEnum.Success;
        }
        catch (global::Autodesk.Revit.Exceptions.ArgumentException)
        {
            Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPNurbsCurveImpl::Knot: invalid input.", "Dana Whitfield", "Feb 2024", 111, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPNurbsCurve.cpp");
            return DataReturnCodeEnum.Failure;
        }
    }
    internal static unsafe DataReturnCodeEnum GetNurbsControlPoint(ATFPNurbsCurveImpl* curve, int index, double* x, double* y, double* z, double* weight)
    {
        double pointWeight;
        try
        {
            // Rational splines take their weight from the Weights array at the same index.
            // Non-rational splines always report weight 1.
            if (GetNurbSpline(curve).isRational)
            {
                pointWeight = GetNurbsWeights(curve)[index];
            }
            else
            {
                pointWeight = 1d;
            }
            *weight = pointWeight;
            return GetXyzComponents(GetNurbsControlPoints(curve)[index], x, y, z);
        }
        catch (System.ArgumentOutOfRangeException)
        {
            Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPNurbsCurveImpl::ControlPoint: invalid input.", "Curve Group.", "May 2019", 127, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPNurbsCurve.cpp");
            return DataReturnCodeEnum.Failure;
        }
    }
    internal static unsafe DataReturnCodeEnum GetNurbsKnotTolerance(ATFPNurbsCurveImpl* curve, double* knotTol)
    {
        *knotTol = 0d;
        DataReturnCodeEnum result = DataReturnCodeEnum.Success;
        return result;
    }
    internal static unsafe NurbSpline GetNurbSpline(ATFPNurbsCurveImpl* curve)
    {
        // The as-cast gives null for any curve that is not a NurbSpline. The knot, weight, degree
        // and rational queries all depend on this cast.
        return GetRevitCurve((ATFPCurve*)curve) as NurbSpline;
    }
    internal static unsafe DoubleArray GetNurbsKnots(ATFPNurbsCurveImpl* curve)
    {
        return GetNurbSpline(curve).Knots;
    }
    internal static unsafe DoubleArray GetNurbsWeights(ATFPNurbsCurveImpl* curve)
    {
        return GetNurbSpline(curve).Weights;
    }
    /// <summary>
    /// Despite its name, this releases a NURBS curve holder. When the pointer field is nonzero, it
    /// passes the curve to ReleaseCurveImpl, with the holder reinterpreted as the deleter. The
    /// field is not cleared.
    /// </summary>
    internal static unsafe void ReleasePointListHolder(NativeInterop.NurbsCurveImplPtr* holder)
    {
        if (*(long*)holder != 0L)
        {
            NativeInterop.NurbsCurveDeleter* deleter = (NativeInterop.NurbsCurveDeleter*)ReinterpretAsNurbsCurveDeleter((NativeInterop.CurvePtrPair*)holder);
            ATFPNurbsCurveImpl* curve = *(ATFPNurbsCurveImpl**)holder;
            ReleaseCurveImpl((NativeInterop.CurveDeleter*)deleter, curve);
        }
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Generic.IList<global::Autodesk.Revit.DB.XYZ> GetPointListFromHandle(msclr.XyzListCell* cell)
    {
        System.Collections.Generic.IList<Autodesk.Revit.DB.XYZ> points;
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        points = (System.Collections.Generic.IList<Autodesk.Revit.DB.XYZ>)handle.Target;
        return points;
    }
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe msclr.XyzListCell* SetPointListHandleTarget(msclr.XyzListCell* cell, System.Collections.Generic.IList<global::Autodesk.Revit.DB.XYZ> t)
    {
        msclr.XyzListCell* result;
        nint pointer = new System.IntPtr(*(long*)cell);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = t;
        result = cell;
        return result;
    }
}
