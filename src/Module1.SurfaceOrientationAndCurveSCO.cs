using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using ATF;
using ATFRevitProducerUtil;
using msclr;
using ClrPlacementCurveSCO;
using System.Runtime.CompilerServices;
using Detail;
using ATFRevitProducer;
using System.Security;
using NativeInterop;

internal partial class Module1
{
    /// <summary>
    /// Returns false without storing anything when the uv transform is missing or singular.
    /// Otherwise the determinant's sign decides whether the ATF parameterization keeps orientation,
    /// and that result goes to ApplySurfaceOrientation. Example: scaling u by 2 and v by 3 gives
    /// determinant 6, which keeps orientation. Swapping u and v gives determinant -1, which flips
    /// it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ComputeSurfaceOrientation(
        ATFPSurface* b)
    {
        Transform2D transform2D = Module1.GetUvTransform(b);
        if (null == transform2D)
        {
            Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPSurface::computeAndSetATFSurfOrientMatchesRevitSurfOrient: null uv-transform.", "Geometry Group", "May 2019", 106, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPSurface.cpp");
            return false;
        }
        // The sign of this value is the only part used. Its size matters only for the near-zero
        // check below.
        double determinant = transform2D.Determinant;
        // A near-zero determinant means the map collapses the parameter plane, so its sign says
        // nothing about orientation. The method stops here rather than guess.
        if (MathComparisonUtils.IsAlmostZero(determinant))
        {
            Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPSurface::computeAndSetATFSurfOrientMatchesRevitSurfOrient: singular uv-transform.", "Geometry Group", "May 2019", 114, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPSurface.cpp");
            return false;
        }
        // Exactly zero cannot reach this line, so the comparison splits every remaining case
        // cleanly into flipped and kept.
        bool flag = determinant > 0.0;
        return Module1.ApplySurfaceOrientation(b, flag);
    }

    /// <summary>
    /// The stored flag is the equality of two booleans. It is true when both orientations agree
    /// with their parameterizations, or when both disagree. Example: if the ATF side matches (true)
    /// but the Revit surface does not (false), false is stored. A missing Revit surface returns
    /// false and leaves the stored flag unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ApplySurfaceOrientation(
        ATFPSurface* b,
        [MarshalAs(UnmanagedType.U1)] bool bATFParamOrientMatchesRevitParamOrient)
    {
        Surface surface = Module1.GetRevitSurface(b);
        if (null == surface)
        {
            Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPSurface::computeAndSetATFSurfOrientMatchesRevitSurfOrient: the Revit surface is null.", "Geometry Group", "May 2019", 125, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPSurface.cpp");
            return false;
        }
        // This reads the Revit API property that reports whether the surface normal follows the
        // direction given by its parameterization.
        bool orientationMatchesParametricOrientation = surface.OrientationMatchesParametricOrientation;
        Module1.SetOrientationMatches(b, bATFParamOrientMatchesRevitParamOrient == orientationMatchesParametricOrientation);
        return true;
    }

    /// <summary>
    /// Precondition: the cell was filled by AllocTransform2DHandle and has not been freed. A zero
    /// slot makes GCHandle.FromIntPtr throw. If the handle's target is still empty, the result is
    /// null. A target of another type makes the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Transform2D GetTransform2DFromHandle(
        msclr.Transform2DCell* b)
    {
        // The handle value is stored as a raw 64-bit integer in the native cell, so it must be
        // turned back into an IntPtr before GCHandle can resolve it.
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        return (Transform2D)gcHandle.Target;
    }

    /// <summary>
    /// Changes only the object the handle points at. The handle value in the cell stays the same,
    /// so any other copy of that value now resolves to t. The cell is returned so calls can be
    /// chained.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static msclr.Transform2DCell* SetTransform2DInHandle(
        msclr.Transform2DCell* b,
        Transform2D t)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        gcHandle.Target = t;
        return b;
    }

    /// <summary>
    /// Releases the handle and then zeroes the slot, so the cell no longer names a released handle.
    /// Each allocated handle must be freed exactly once. After this, the cell must be allocated
    /// again before any Get or Set call.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeTransform2DHandle(
        msclr.Transform2DCell* b)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        gcHandle.Free();
        *(long*)b = 0L;
    }

    /// <summary>
    /// Creates a normal handle with no target yet. The Transform2D is attached later through
    /// SetTransform2DInHandle. Until then, GetTransform2DFromHandle returns null.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static msclr.Transform2DCell* AllocTransform2DHandle(
        msclr.Transform2DCell* b)
    {
        // A normal (not pinned) handle keeps its target alive for the garbage collector while the
        // native side holds the cell.
        GCHandle gcHandle = GCHandle.Alloc(null);
        *(long*)b = (long)GCHandle.ToIntPtr(gcHandle);
        return b;
    }

    /// <summary>
    /// Same protocol as the Transform2D cell, but for Surface. The cell must be live, and a target
    /// of another type makes the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Surface GetSurfaceFromHandle(
        msclr.SurfaceCell* b)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        return (Surface)gcHandle.Target;
    }

    /// <summary>
    /// Pairs with AllocSurfaceHandle. Zeroing the slot after Free leaves no released handle value
    /// behind in the cell.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeSurfaceHandle(
        msclr.SurfaceCell* b)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        gcHandle.Free();
        *(long*)b = 0L;
    }

    /// <summary>
    /// Unlike the Transform2D cell, this handle is created already holding t, so a Get immediately
    /// afterwards returns it.
    /// </summary>
    internal unsafe static msclr.SurfaceCell* AllocSurfaceHandle(
        msclr.SurfaceCell* b,
        Surface t)
    {
        GCHandle gcHandle = GCHandle.Alloc(t);
        *(long*)b = (long)GCHandle.ToIntPtr(gcHandle);
        return b;
    }

    /// <summary>
    /// Reads the ATFPVertexInfo held by a live vertex-info cell, with the same preconditions as the
    /// other Get*FromHandle methods.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static ATFPVertexInfo GetVertexInfoFromHandle(
        msclr.VertexInfoCell* b)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        return (ATFPVertexInfo)gcHandle.Target;
    }

    /// <summary>
    /// Releases the vertex-info handle and zeroes the cell. It must be called once per
    /// AllocVertexInfoHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeVertexInfoHandle(
        msclr.VertexInfoCell* b)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        gcHandle.Free();
        *(long*)b = 0L;
    }

    /// <summary>
    /// Stores a new handle holding t in the cell. That handle keeps t alive until
    /// FreeVertexInfoHandle.
    /// </summary>
    internal unsafe static msclr.VertexInfoCell* AllocVertexInfoHandle(
        msclr.VertexInfoCell* b,
        ATFPVertexInfo t)
    {
        GCHandle gcHandle = GCHandle.Alloc(t);
        *(long*)b = (long)GCHandle.ToIntPtr(gcHandle);
        return b;
    }

    internal unsafe static NativeInterop._Nontrivial_dummy_type* PassThroughPointer(NativeInterop._Nontrivial_dummy_type* b) => b;

    /// <summary>
    /// Runs the B-rep destroy step first. Then, only when bit 0 of A_0 is set, it frees the
    /// 200-byte block. Example: A_0 = 1 destroys and frees, while A_0 = 0 only destroys and leaves
    /// the storage to its owner. ResetBRepPointer always passes 1.
    /// </summary>
    internal unsafe static void* DeleteBRep(ATFPBRep* b, uint A_0)
    {
        Module1.DestroyBRep(b);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)b, 200UL);
        return (void*)b;
    }

    /// <summary>
    /// These one-line methods chain the B-rep teardown through its base layers by reinterpreting
    /// the same pointer at each layer. The chain ends at DestroyBRepObjectBase.
    /// </summary>
    internal unsafe static void DestroyBRepBaseLayer1(Detail.SourceRecord* b) => Module1.DestroyBRepBaseLayer2((Detail.WriterRecord*)b);

    internal unsafe static void DestroyBRepBaseLayer2(Detail.WriterRecord* b) => Module1.DestroyBRepObjectBase((Detail.ContextRecord*)b);

    /// <summary>
    /// The vector and pair teardown chains each pass one pointer down through successive layer
    /// types. They end at DestroyVectorStorage and DestroyPairStorage.
    /// </summary>
    internal unsafe static void DestroyVectorBase(NativeInterop.ChangeKeyVariant* b) => Module1.DestroyVectorStep((NativeInterop.KeyStorageStep*)b);

    internal unsafe static void DestroyPairBase(NativeInterop.VariantStorage* b) => Module1.DestroyPairStep((NativeInterop.VariantStorageStep*)b);

    internal unsafe static void DestroyVectorStep(NativeInterop.KeyStorageStep* b) => Module1.DestroyVectorStepB((NativeInterop.KeyStorageStepB*)b);

    internal unsafe static void DestroyPairStep(NativeInterop.VariantStorageStep* b) => Module1.DestroyPairStepB((NativeInterop.VariantStorageStepB*)b);

    internal unsafe static void DestroyVectorStepB(NativeInterop.KeyStorageStepB* b) => Module1.DestroyVectorNode((NativeInterop.KeyStorageNode*)b);

    internal unsafe static void DestroyPairStepB(NativeInterop.VariantStorageStepB* b) => Module1.DestroyPairNode((NativeInterop.VariantStorageNode*)b);

    internal unsafe static void DestroyVectorNode(NativeInterop.KeyStorageNode* b) => Module1.DestroyVectorLeaf((NativeInterop.KeyStorageLeaf*)b);

    internal unsafe static void DestroyPairNode(NativeInterop.VariantStorageNode* b) => Module1.DestroyPairLeaf((NativeInterop.VariantStorageLeaf*)b);

    internal unsafe static void DestroyVectorLeaf(NativeInterop.KeyStorageLeaf* b) => Module1.DestroyVectorStorage((NativeInterop.KeyStorageBase*)b);

    internal unsafe static void DestroyPairLeaf(NativeInterop.VariantStorageLeaf* b) => Module1.DestroyPairValue((NativeInterop.VariantValue*)b);

    internal unsafe static void DestroyPairValue(NativeInterop.VariantValue* b) => Module1.DestroyPairStorage((NativeInterop.VariantValueBase*)b);

    /// <summary>
    /// Always returns true, whatever B-rep is passed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReturnTrue(ATFPBRep* b) => true;

    /// <summary>
    /// These three getters return -1.0 for any B-rep and never read it.
    /// </summary>
    internal unsafe static double GetUnsetDoubleA(ATFPBRep* b) => -1.0;

    internal unsafe static double GetUnsetDoubleB(ATFPBRep* b) => -1.0;

    internal unsafe static double GetUnsetDoubleC(ATFPBRep* b) => -1.0;

    /// <summary>
    /// Stores pCaller in the slot through AssignBRepValue and returns the slot.
    /// </summary>
    internal unsafe static ParameterHandle* InitBRepCaller(
        ParameterHandle* b,
        ATFPBRep* pCaller)
    {
        Module1.AssignBRepValue((NativeInterop.BRepRef*)b, pCaller);
        return b;
    }

    /// <summary>
    /// Reads the object manager pointer held in the first 8 bytes of the document handle, through
    /// GetObjectManager and GetObjectManagerFromSlot.
    /// </summary>
    internal unsafe static ATFPObjectManager* GetObjectManagerPtr(
        DocumentHandle* b)
    {
        return Module1.GetObjectManager(b);
    }

    /// <summary>
    /// Only a non-zero slot is released. The B-rep is deleted with the free flag set. The slot
    /// itself is not zeroed here, so the caller must not read it as live afterwards.
    /// </summary>
    internal unsafe static void ReleaseOptionalBRep(NativeInterop.BRepPtr* b)
    {
        if (*(long*)b != 0L)
        {
            NativeInterop.BRepDeleter* of = Module1.CastToOf((NativeInterop.BRepPointerBase*)b);
            long num = *(long*)b;
            Module1.ResetBRepPointer(of, (ATFPBRep*)num);
        }
    }

    /// <summary>
    /// Treats the slot's first 8 bytes as a pointer. Non-zero means a body data object is present.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasValue(NativeInterop.OptionalBodyData* b) => *(long*)b != 0L;

    /// <summary>
    /// Both getters return the stored pointer itself. No copy of the body data is made, so the slot
    /// still owns it.
    /// </summary>
    internal unsafe static ATFPBodyData* GetBodyData(NativeInterop.OptionalBodyData* b) => (ATFPBodyData*)*(long*)b;

    internal unsafe static ATFPBodyData* GetBodyDataCopy(NativeInterop.OptionalBodyData* b) => (ATFPBodyData*)*(long*)b;

    /// <summary>
    /// Always reports feet as the length unit and marks it Specified. The record is never read.
    /// </summary>
    internal unsafe static IsValueSpecifiedEnum GetLengthUnitSpecified(
        WriterRecord* b,
        UnitTypeEnum* lengthUnit)
    {
        *lengthUnit = UnitTypeEnum.Feet;
        return IsValueSpecifiedEnum.Specified;
    }

    /// <summary>
    /// Same pattern as DeleteBRep: release the string's content, then free its 16 bytes only when
    /// bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteUtf8String(ATF.UTF8String* b, uint A_0)
    {
        Module1.ReleaseUtf8(b);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)b, 16UL);
        return (void*)b;
    }

    /// <summary>
    /// Forwards to NoOpRelease, which has an empty body, so this call changes nothing.
    /// </summary>
    internal unsafe static void ReleaseChangeKeyStorage(NativeInterop.DeallocatableBuffer* b) => Module1.NoOpRelease((NativeInterop.ObjectRef*)b);

    internal unsafe static ATFPObjectManager* GetObjectManager(DocumentHandle* b) => Module1.GetObjectManagerOf(b);

    internal unsafe static NativeInterop.BRepDeleter* CastToOf(NativeInterop.BRepPointerBase* b) => (NativeInterop.BRepDeleter*)b;

    /// <summary>
    /// A null pointer is skipped. Otherwise the B-rep is destroyed and its 200 bytes freed, because
    /// flag 1 is passed.
    /// </summary>
    internal unsafe static void ResetBRepPointer(NativeInterop.BRepDeleter* b, ATFPBRep* _Ptr)
    {
        ATFPBRep* _Val = _Ptr;
        if (_Val != null)
        {
            Module1.DeleteBRep(_Val, 1U);
        }
    }

    /// <summary>
    /// Reinterprets the start of the object's storage as a UTF8String without checking what it
    /// actually holds.
    /// </summary>
    internal unsafe static ATF.UTF8String* GetUtf8FromKey(NativeInterop.ObjectRef* _Obj)
    {
        return Module1.CastToUtf8(_Obj);
    }

    /// <summary>
    /// Reinterprets the object's storage as a PartialChangeKey. As with the UTF-8 view, the caller
    /// must know which kind is stored.
    /// </summary>
    internal unsafe static PartialChangeKey* GetPartialChangeKeyFromObj(NativeInterop.ObjectRef* _Obj)
    {
        return Module1.CastToPartialChangeKey((NativeInterop.PartialKeySlot*)_Obj);
    }

    /// <summary>
    /// Empty body: a visitor passed here does nothing for any index.
    /// </summary>
    internal unsafe static void NoOpFunctor(NativeInterop.VisitHelpers.LambdaScope.KeyVisitor* b, NativeInterop.IndexTag _Ref)
    {
    }

    internal unsafe static void NoOpRelease(NativeInterop.ObjectRef* b)
    {
    }

    /// <summary>
    /// Releases the key's content, then frees its 16 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeletePartialChangeKey(PartialChangeKey* b, uint A_0)
    {
        Module1.ReleasePartialChangeKey(b);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)b, 16UL);
        return (void*)b;
    }

    internal unsafe static ATFPObjectManager* GetObjectManagerOf(DocumentHandle* b) => Module1.GetObjectManagerFromSlot((NativeInterop.ObjectManagerRef*)b);

    internal unsafe static NativeInterop.ObjectRef* CastToChangeKeyStorage(NativeInterop.DeallocatableBuffer* b) => (NativeInterop.ObjectRef*)b;

    internal unsafe static ATF.UTF8String* CastToUtf8(NativeInterop.ObjectRef* b) => (ATF.UTF8String*)b;

    internal unsafe static PartialChangeKey* CastToPartialChangeKey(NativeInterop.PartialKeySlot* b) => (PartialChangeKey*)b;

    /// <summary>
    /// The manager pointer is the first 8 bytes of the referenced slot. Zero gives a null manager.
    /// </summary>
    internal unsafe static ATFPObjectManager* GetObjectManagerFromSlot(NativeInterop.ObjectManagerRef* b) => (ATFPObjectManager*)*(long*)b;

    /// <summary>
    /// Returns the negation of HasValue, so the result is true exactly when the slot is zero. The
    /// first argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEmpty(void* __unnamed000, NativeInterop.OptionalBodyData* _Right) => !Module1.HasValue(_Right);

    /// <summary>
    /// Leaves the slot holding zero, which HasValue and ReleaseOptionalBRep treat as empty.
    /// </summary>
    internal unsafe static NativeInterop.BRepPtr* InitEmptyOptional(NativeInterop.BRepPtr* b, void* A_0)
    {
        NativeInterop._Zero_then_variadic_args_t _Ignored = default(NativeInterop._Zero_then_variadic_args_t);
        Module1.InitZeroOptional((NativeInterop.BRepPointerBase*)b, _Ignored);
        return b;
    }

    internal unsafe static ATFPObjectCommonData* PassThroughCommonData(ATFPObjectCommonData* _Arg) => _Arg;

    internal unsafe static NativeInterop.OptionalBodyData* PassThroughOptional(NativeInterop.OptionalBodyData* _Arg) => _Arg;

    internal unsafe static ATFPBRep* PassThroughBRep(ATFPBRep* _Val) => _Val;

    /// <summary>
    /// Zeroes the slot, then writes the new pointer into it. Any pointer the slot held before is
    /// overwritten without being deleted.
    /// </summary>
    internal unsafe static NativeInterop.BRepRef* AssignBRepValue(NativeInterop.BRepRef* b, ATFPBRep* _Val)
    {
        *(long*)b = 0L;
        NativeInterop.BRepRef* pVal = b;
        ATFPBRep* _Val1 = _Val;
        Module1.PassThroughBRepAlt(_Val1);
        *(long*)pVal = (long)_Val1;
        return b;
    }

    /// <summary>
    /// The index is increased by one before the visitor runs. Example: 0 reaches InvokeFunctorAt as
    /// 1.
    /// </summary>
    internal unsafe static void InvokeAtIndex(ulong _Idx, NativeInterop.ObjectRef* _Obj, NativeInterop.VisitHelpers.LambdaScope.KeyVisitor* _Func)
    {
        ++_Idx;
        Module1.InvokeFunctorAt(_Idx, _Func, _Obj);
    }

    /// <summary>
    /// Returns the body-data deleter view of the same storage through a cast. No value is read.
    /// </summary>
    internal unsafe static NativeInterop.BodyDataDeleter* GetPairFirst(NativeInterop.OptionalBodyData* b)
    {
        return Module1.CastBodyDataPointer((NativeInterop.BodyDataPair*)b);
    }

    internal unsafe static NativeInterop.BRepPointerBase* InitZeroOptional(NativeInterop.BRepPointerBase* b, NativeInterop._Zero_then_variadic_args_t A_0)
    {
        *(long*)b = 0L;
        return b;
    }

    internal unsafe static NativeInterop.BodyDataDeleter* PassThroughPair(NativeInterop.BodyDataDeleter* _Arg) => _Arg;

    /// <summary>
    /// Only the stored body-data pointer is copied, from *_Val2 into the first 8 bytes of b. _Val1
    /// is passed through and not stored here.
    /// </summary>
    internal unsafe static NativeInterop.BodyDataPair* ConstructBodyPair(NativeInterop.BodyDataPair* b, NativeInterop._One_then_variadic_args_t __unnamed000, NativeInterop.BodyDataDeleter* _Val1, ATFPBodyData** _Val2)
    {
        Module1.PassThroughPair(_Val1);
        *(long*)b = *(long*)Module1.PassThroughBodyDataPtr(_Val2);
        return b;
    }

    /// <summary>
    /// Copies the B-rep pointer out of *_Val into the slot. The source slot is left unchanged, so
    /// both slots then hold the same address.
    /// </summary>
    internal unsafe static NativeInterop.BRepPointerBase* ConstructBRepOptional(
        NativeInterop.BRepPointerBase* b,
        NativeInterop._Zero_then_variadic_args_t __unnamed000,
        ATFPBRep** _Val)
    {
        *(long*)b = *(long*)Module1.PassThroughBRepPtr(_Val);
        return b;
    }

    internal unsafe static ATFPRevitProducerImpl** PassThroughImplPointer(ATFPRevitProducerImpl** _Arg) => _Arg;

    internal unsafe static ATFPBRep* PassThroughBRepAlt(ATFPBRep* _Val) => _Val;

    /// <summary>
    /// Swaps in a new pointer and returns the old one. Example: a slot holding A given B ends up
    /// holding B and returns A. The caller then owns A.
    /// </summary>
    internal unsafe static ATFPBodyData* ExchangeBodyData(ATFPBodyData** _Val, void** _New_val)
    {
        ATFPBodyData* atfpBodyDataPtr = (ATFPBodyData*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return atfpBodyDataPtr;
    }

    internal unsafe static ATFPBodyData** PassThroughBodyDataPtr(ATFPBodyData** _Arg) => _Arg;

    internal unsafe static ATFPBRep** PassThroughBRepPtr(ATFPBRep** _Arg) => _Arg;

    /// <summary>
    /// Forwards the assignment through the vector layer types down to AssignVectorNode, returning
    /// the destination b at each level.
    /// </summary>
    internal unsafe static NativeInterop.ChangeKeyVariant* AssignVectorBase(NativeInterop.ChangeKeyVariant* b, NativeInterop.ChangeKeyVariant* A_0)
    {
        Module1.AssignVectorStep((NativeInterop.KeyStorageStep*)b, (NativeInterop.KeyStorageStep*)A_0);
        return b;
    }

    internal unsafe static NativeInterop.KeyStorageStep* AssignVectorStep(NativeInterop.KeyStorageStep* b, NativeInterop.KeyStorageStep* A_0)
    {
        Module1.AssignVectorStepB((NativeInterop.KeyStorageStepB*)b, (NativeInterop.KeyStorageStepB*)A_0);
        return b;
    }

    internal unsafe static NativeInterop.KeyStorageStepB* AssignVectorStepB(NativeInterop.KeyStorageStepB* b, NativeInterop.KeyStorageStepB* A_0)
    {
        Module1.AssignVectorNode((NativeInterop.KeyStorageNode*)b, (NativeInterop.KeyStorageNode*)A_0);
        return b;
    }

    /// <summary>
    /// Same forwarding as the vector chain, ending at AssignPairNode. Each level returns b.
    /// </summary>
    internal unsafe static NativeInterop.VariantStorage* AssignPairBase(NativeInterop.VariantStorage* b, NativeInterop.VariantStorage* A_0)
    {
        Module1.AssignPairStep((NativeInterop.VariantStorageStep*)b, (NativeInterop.VariantStorageStep*)A_0);
        return b;
    }

    internal unsafe static NativeInterop.VariantStorageStep* AssignPairStep(NativeInterop.VariantStorageStep* b, NativeInterop.VariantStorageStep* A_0)
    {
        Module1.AssignPairStepB((NativeInterop.VariantStorageStepB*)b, (NativeInterop.VariantStorageStepB*)A_0);
        return b;
    }

    internal unsafe static NativeInterop.VariantStorageStepB* AssignPairStepB(NativeInterop.VariantStorageStepB* b, NativeInterop.VariantStorageStepB* A_0)
    {
        Module1.AssignPairNode((NativeInterop.VariantStorageNode*)b, (NativeInterop.VariantStorageNode*)A_0);
        return b;
    }

    /// <summary>
    /// These pass-through layers reach ForwardPairStorage or ForwardVectorStorage and return the
    /// original pointer unchanged.
    /// </summary>
    internal unsafe static NativeInterop.VariantStorageLeaf* PassThroughVariantStorageLeaf(NativeInterop.VariantStorageLeaf* b)
    {
        Module1.PassThroughVariantValue((NativeInterop.VariantValue*)b);
        return b;
    }

    internal unsafe static NativeInterop.VariantValue* PassThroughVariantValue(NativeInterop.VariantValue* b)
    {
        Module1.ForwardPairStorage((NativeInterop.VariantValueBase*)b);
        return b;
    }

    internal unsafe static NativeInterop.KeyStorageLeaf* PassThroughKeyStorageLeaf(NativeInterop.KeyStorageLeaf* b)
    {
        Module1.PassThroughKeyStorageBase((NativeInterop.KeyStorageBase*)b);
        return b;
    }

    internal unsafe static NativeInterop.KeyStorageBase* PassThroughKeyStorageBase(NativeInterop.KeyStorageBase* b)
    {
        Module1.ForwardVectorStorage((NativeInterop.DeallocatableBuffer*)b);
        return b;
    }

    /// <summary>
    /// Returns a UTF8String view of the storage through GetUtf8Value, which is a cast and a
    /// pass-through.
    /// </summary>
    internal unsafe static ATF.UTF8String* GetUtf8FromObj(
        NativeInterop.ObjectRef* _Obj)
    {
        return Module1.GetUtf8Value(_Obj);
    }

    internal unsafe static PartialChangeKey* GetPartialKeyFromObj(NativeInterop.ObjectRef* _Obj)
    {
        return Module1.GetPartialKeyValue((NativeInterop.PartialKeySlot*)_Obj);
    }

    /// <summary>
    /// Returns the buffer pointer as an object reference without changing it.
    /// </summary>
    internal unsafe static NativeInterop.ObjectRef* CastToChangeKeyStorageFromVariant(NativeInterop.DeallocatableBuffer* b)
    {
        NativeInterop.DeallocatableBuffer* odPtr = Module1.PassThroughChangeKeyVariant(b);
        return (NativeInterop.ObjectRef*)odPtr;
    }

    internal unsafe static ATF.UTF8String* GetUtf8Value(NativeInterop.ObjectRef* b)
    {
        ATF.UTF8String* _Arg = (ATF.UTF8String*)b;
        return Module1.PassThroughUtf8(_Arg);
    }

    internal unsafe static NativeInterop.ObjectRef* PassThroughChangeKeyStorage(NativeInterop.ObjectRef* b) => b;

    internal unsafe static PartialChangeKey* GetPartialKeyValue(NativeInterop.PartialKeySlot* b)
    {
        PartialChangeKey* _Arg = (PartialChangeKey*)b;
        return Module1.PassThroughPartialKey(_Arg);
    }

    internal unsafe static NativeInterop.DeallocatableBuffer* PassThroughChangeKeyVariant(NativeInterop.DeallocatableBuffer* _Arg) => _Arg;

    /// <summary>
    /// Like InvokeAtIndex, this adds one to the index before calling InvokeCallbackAt. Example: 4
    /// arrives as 5.
    /// </summary>
    internal unsafe static void InvokeAtIndexAlt(ulong _Idx, NativeInterop.ObjectRef* _Obj, NativeInterop.CallbackTarget* _Func)
    {
        ++_Idx;
        Module1.InvokeCallbackAt(_Idx, _Func, _Obj);
    }

    internal unsafe static ATF.UTF8String* PassThroughUtf8(
        ATF.UTF8String* _Arg)
    {
        return _Arg;
    }

    internal unsafe static PartialChangeKey* PassThroughPartialKey(PartialChangeKey* _Arg) => _Arg;

    internal unsafe static ATF.UTF8String* GetUtf8FromVariantValue(NativeInterop.VariantValue* b)
    {
        return Module1.PassThroughUtf8((ATF.UTF8String*)b);
    }

    internal unsafe static NativeInterop.VariantValue* PassThroughVariantValueAlt(NativeInterop.VariantValue* _Arg) => _Arg;

    /// <summary>
    /// Empty body: the target keeps whatever it held before.
    /// </summary>
    internal unsafe static void AssignFunctorSource(NativeInterop.CallbackTarget* b, NativeInterop.CallbackSource* _Source)
    {
    }

    internal unsafe static ATF.UTF8String* PassThroughUtf8Alt(ATF.UTF8String* _Arg) => _Arg;

    /// <summary>
    /// Places a 16-byte UTF8String at _Obj's address through PlacementNewSized, then joins b into
    /// it. _Obj must point at at least 16 writable bytes that hold no live string.
    /// </summary>
    internal unsafe static void AssignUtf8Value(ATF.UTF8String* _Obj, ATF.UTF8String* b) => Module1.JoinUtf8((ATF.UTF8String*)Module1.PlacementNewSized(16UL, (void*)Module1.PassThroughUtf8Value(_Obj)), Module1.PassThroughUtf8Alt(b));

    /// <summary>
    /// Constructs a 16-byte string in the object's storage. The tag is copied by value and
    /// forwarded, but AssignUtf8Pair does not use it.
    /// </summary>
    internal unsafe static void AssignUtf8IntoObj(NativeInterop.ObjectRef* _Obj, NativeInterop.Utf8Tag* b, ATF.UTF8String* c) => Module1.AssignUtf8Pair((NativeInterop.ObjectRef*)Module1.PlacementNewSized(16UL, (void*)Module1.PassThroughChangeKeyStorageAlt(_Obj)), *Module1.PassThroughUtf8Tag(b), Module1.PassThroughUtf8Alt(c));

    /// <summary>
    /// Like AssignUtf8IntoObj, but places a partial change key and fills it through
    /// AssignPartialKeyPair.
    /// </summary>
    internal unsafe static void AssignPartialKeyIntoObj(
        NativeInterop.ObjectRef* _Obj,
        NativeInterop.PartialKeyTag* b,
        PartialChangeKey* c)
    {
        NativeInterop.ObjectRef* pType = (NativeInterop.ObjectRef*)Module1.PlacementNewSized(16UL, (void*)Module1.PassThroughChangeKeyStorageAlt(_Obj));
        PartialChangeKey* pKey = Module1.PassThroughPartialKeyAlt(c);
        Module1.AssignPartialKeyPair(pType, *Module1.PassThroughPartialKeyTag(b), pKey);
    }

    internal unsafe static ATF.UTF8String* PassThroughUtf8Value(
        ATF.UTF8String* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The tag argument is not read. The UTF-8 value is joined into the storage at b, and b is
    /// returned.
    /// </summary>
    internal unsafe static NativeInterop.ObjectRef* AssignUtf8Pair(
        NativeInterop.ObjectRef* b,
        NativeInterop.Utf8Tag _Uninitialized,
        ATF.UTF8String* Optional_NullableGetValue)
    {
        Module1.JoinUtf8((ATF.UTF8String*)b, Optional_NullableGetValue);
        return b;
    }

    internal unsafe static NativeInterop.ObjectRef* PassThroughChangeKeyStorageAlt(NativeInterop.ObjectRef* _Val) => _Val;

    internal unsafe static NativeInterop.Utf8Tag* PassThroughUtf8Tag(NativeInterop.Utf8Tag* _Arg) => _Arg;

    internal unsafe static NativeInterop.PartialKeyTag* PassThroughPartialKeyTag(NativeInterop.PartialKeyTag* _Arg) => _Arg;

    internal unsafe static PartialChangeKey* PassThroughPartialKeyAlt(PartialChangeKey* _Arg) => _Arg;

    internal unsafe static void NoOpPartialKeySlot(NativeInterop.PartialKeySlot* b)
    {
    }

    /// <summary>
    /// Merges the given key into the key already stored at b. The tag is not read.
    /// </summary>
    internal unsafe static NativeInterop.PartialKeySlot* AssignPartialKeyValue(
        NativeInterop.PartialKeySlot* b,
        NativeInterop.Utf8Tag _Uninitialized,
        PartialChangeKey* Optional_NullableGetValue)
    {
        Module1.MergeChangeKeys((PartialChangeKey*)b, Optional_NullableGetValue);
        return b;
    }

    /// <summary>
    /// Allocates nothing. It returns _Where so a constructor can run in place there.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ClrPlacementCurveSCO.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Destroys the curve SCO, then frees its 240 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteCurveSco(ATFPCurveSCO* b, uint A_0)
    {
        Module1.DestroyCurveSco(b);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)b, 240UL);
        return (void*)b;
    }

    /// <summary>
    /// The curve SCO teardown passes through two base layers and ends at DestroyCurveScoObjectBase.
    /// </summary>
    internal unsafe static void DestroyCurveScoBaseLayer1(Detail.TargetRecord* b) => Module1.DestroyCurveScoBaseLayer2((Detail.EntryRecord*)b);

    internal unsafe static void DestroyCurveScoBaseLayer2(Detail.EntryRecord* b) => Module1.DestroyCurveScoObjectBase((Detail.BindingRecord*)b);

    /// <summary>
    /// These three getters return -1.0 for any curve SCO.
    /// </summary>
    internal unsafe static double GetUnsetDoubleD(ATFPCurveSCO* b) => -1.0;

    internal unsafe static double GetUnsetDoubleE(ATFPCurveSCO* b) => -1.0;

    internal unsafe static double GetUnsetDoubleF(ATFPCurveSCO* b) => -1.0;

    /// <summary>
    /// Deletes the polyline only when the slot is non-zero. The slot is not zeroed afterwards.
    /// </summary>
    internal unsafe static void ReleaseOptionalCurve(NativeInterop.PolyLinePtr* b)
    {
        if (*(long*)b != 0L)
        {
            NativeInterop.PolyLineDeleter* ps = Module1.CastToPolyLineDeleter((NativeInterop.PolyLinePointerBase*)b);
            long num = *(long*)b;
            Module1.ResetPolyLinePointer(ps, (ATFPPolyLine*)num);
        }
    }

    /// <summary>
    /// Reads the stored creator pointer. The slot keeps ownership.
    /// </summary>
    internal unsafe static ATFPICurveCreator* GetCurveCreator(NativeInterop.CurveCreatorPtr* b) => (ATFPICurveCreator*)*(long*)b;

    /// <summary>
    /// The stored value is passed to ResetCurvePointer as an ATFPICurve pointer. A zero slot is
    /// skipped.
    /// </summary>
    internal unsafe static void ReleaseCurvePointer(NativeInterop.CurveCreatorPtr* b)
    {
        if (*(long*)b != 0L)
        {
            NativeInterop.CurveDeleter* pu = Module1.CastToCurveDeleter((NativeInterop.CurvePointerPair*)b);
            long num = *(long*)b;
            Module1.ResetCurvePointer(pu, (ATFPICurve*)num);
        }
    }

    /// <summary>
    /// A non-zero slot leads to DeleteCurveSco with the free flag, releasing 240 bytes. The slot is
    /// not zeroed.
    /// </summary>
    internal unsafe static void ReleaseCurveSco(NativeInterop.CurveScoPtr* b)
    {
        if (*(long*)b != 0L)
        {
            NativeInterop.CurveScoDeleter* pw = Module1.CastToCurveScoDeleter((NativeInterop.CurveScoPointerBase*)b);
            long num = *(long*)b;
            Module1.ResetCurveScoPointer(pw, (ATFPCurveSCO*)num);
        }
    }

    /// <summary>
    /// Reads the vector's data pointer from its first 8 bytes and steps _Pos entries of 8 bytes
    /// each. Example: position 3 lands 24 bytes past the start. There is no bounds check, so _Pos
    /// must be below the element count.
    /// </summary>
    internal unsafe static NativeInterop.CurveCreatorPtr* GetCurveAtPosition(NativeInterop.CurveCreatorVector* b, ulong _Pos)
    {
        return (NativeInterop.CurveCreatorPtr*)(*(long*)(NativeInterop.CurveVectorValue*)b + (long)(_Pos * 8UL));
    }

    /// <summary>
    /// Passes the pointer through unchanged, then lets EmplaceCurvePointer add it to the vector.
    /// </summary>
    internal unsafe static void PushCurvePointer(NativeInterop.CurveCreatorVector* b, NativeInterop.CurveCreatorPtr* _Val) => Module1.EmplaceCurvePointer(b, Module1.PassThroughCurvePtr(_Val));

    internal unsafe static void ClearCurveVector(NativeInterop.CurveCreatorVector* b) => Module1.ClearCurveStorage(b);

    /// <summary>
    /// Always reports feet as Specified for curve records. The record is never read.
    /// </summary>
    internal unsafe static IsValueSpecifiedEnum GetCurveLengthUnitSpecified(
        EntryRecord* b,
        UnitTypeEnum* lengthUnit)
    {
        *lengthUnit = UnitTypeEnum.Feet;
        return IsValueSpecifiedEnum.Specified;
    }

    internal unsafe static NativeInterop.PolyLineDeleter* CastToPolyLineDeleter(NativeInterop.PolyLinePointerBase* b) => (NativeInterop.PolyLineDeleter*)b;

    /// <summary>
    /// A null pointer is skipped. Otherwise the polyline is destroyed and its 56 bytes freed.
    /// </summary>
    internal unsafe static void ResetPolyLinePointer(NativeInterop.PolyLineDeleter* b, ATFPPolyLine* _Ptr)
    {
        ATFPPolyLine* _Val = _Ptr;
        if (_Val != null)
        {
            Module1.DeletePolyLine(_Val, 1U);
        }
    }

    internal unsafe static NativeInterop.CurveDeleter* CastToCurveDeleter(NativeInterop.CurvePointerPair* b) => (NativeInterop.CurveDeleter*)b;

    internal unsafe static NativeInterop.CurveScoDeleter* CastToCurveScoDeleter(NativeInterop.CurveScoPointerBase* b) => (NativeInterop.CurveScoDeleter*)b;

    internal unsafe static void ResetCurveScoPointer(NativeInterop.CurveScoDeleter* b, ATFPCurveSCO* _Ptr)
    {
        ATFPCurveSCO* _Val = _Ptr;
        if (_Val != null)
        {
            Module1.DeleteCurveSco(_Val, 1U);
        }
    }

    /// <summary>
    /// Returns the allocator view of the vector's own storage. No separate allocator object is
    /// involved.
    /// </summary>
    internal unsafe static NativeInterop.CurveAllocator* GetCurveStorage(NativeInterop.CurveCreatorVector* b)
    {
        NativeInterop.CurveVectorPair* qaPtr = (NativeInterop.CurveVectorPair*)b;
        return Module1.CastToPx2(qaPtr);
    }

    /// <summary>
    /// Destroys the polyline, then frees its 56 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeletePolyLine(ATFPPolyLine* b, uint A_0)
    {
        Module1.DestroyPolyLine(b);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)b, 56UL);
        return (void*)b;
    }

    /// <summary>
    /// Releases the handle held in a polyline cell and zeroes the slot. The cell must hold a live
    /// handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeCurveHandle(msclr.PolyLineCell* b)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)b));
        gcHandle.Free();
        *(long*)b = 0L;
    }

    internal unsafe static NativeInterop.CurveAllocator* CastToPx2(NativeInterop.CurveVectorPair* b) => (NativeInterop.CurveAllocator*)b;

    /// <summary>
    /// The byte count is the number of pointers times 8. Example: 5 entries release 40 bytes. A
    /// null allocator instance is passed to DeallocateBytes.
    /// </summary>
    internal unsafe static void DeallocateCurves(NativeInterop.CurveAllocator* b, NativeInterop.CurveCreatorPtr* _Ptr, ulong _Count)
    {
        ulong _Bytes = _Count * 8UL;
        Module1.DeallocateBytes(null, (sbyte*)_Ptr, _Bytes);
    }

    /// <summary>
    /// Zeroes the slot so it reads as holding no curve SCO.
    /// </summary>
    internal unsafe static NativeInterop.CurveScoPtr* InitEmptyCurveSco(NativeInterop.CurveScoPtr* b, void* A_0)
    {
        NativeInterop._Zero_then_variadic_args_t _Ignored = default(NativeInterop._Zero_then_variadic_args_t);
        Module1.InitZeroCurveSco((NativeInterop.CurveScoPointerBase*)b, _Ignored);
        return b;
    }

    /// <summary>
    /// True exactly when the creator slot is zero. The first argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsCurveNotEqual(void* __unnamed000, NativeInterop.CurveCreatorPtr* _Right) => !Module1.HasCurvePointer(_Right);

    internal unsafe static NativeInterop.CurveCreatorPtr* PassThroughCurvePtr(NativeInterop.CurveCreatorPtr* _Arg) => _Arg;

    internal unsafe static NativeInterop.CurveCreatorVector* PassThroughCurveVector(NativeInterop.CurveCreatorVector* _Arg) => _Arg;

    /// <summary>
    /// True exactly when the polyline slot is zero. The first argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsOptionalCurveNotEqual(void* __unnamed000, NativeInterop.PolyLinePtr* _Right) => !Module1.HasOptionalCurve(_Right);

    internal unsafe static NativeInterop.PolyLinePtr* PassThroughOptionalCurve(NativeInterop.PolyLinePtr* _Arg) => _Arg;

    internal unsafe static NativeInterop.CurveAllocator* PassThroughCurveAllocator(NativeInterop.CurveAllocator* _Arg) => _Arg;

    /// <summary>
    /// Stores the new pointer and returns the previous one, which the caller must then manage.
    /// </summary>
    internal unsafe static NativeInterop.CurveCreatorPtr* ExchangeCurvePointer(NativeInterop.CurveCreatorPtr** _Val, void** _New_val)
    {
        NativeInterop.CurveCreatorPtr* plPtr = (NativeInterop.CurveCreatorPtr*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return plPtr;
    }

    /// <summary>
    /// Reads three stored pointers in the order _Val4, _Val3, _Val2, but hands them to
    /// InitCurveRange as _Val2, _Val3, _Val4. The allocator argument is only passed through.
    /// </summary>
    internal unsafe static NativeInterop.CurveVectorPair* ConstructCurveRange(
        NativeInterop.CurveVectorPair* b,
        NativeInterop._One_then_variadic_args_t __unnamed000,
        NativeInterop.CurveAllocator* _Val1,
        NativeInterop.CurveCreatorPtr** _Val2,
        NativeInterop.CurveCreatorPtr** _Val3,
        NativeInterop.CurveCreatorPtr** _Val4)
    {
        Module1.PassCurveAllocatorPointer((NativeInterop.PlAllocator*)_Val1);
        long num3 = *(long*)Module1.PassCurveCreatorOwnerPointerPointer(_Val4);
        long num2 = *(long*)Module1.PassCurveCreatorOwnerPointerPointer(_Val3);
        long num1 = *(long*)Module1.PassCurveCreatorOwnerPointerPointer(_Val2);
        Module1.InitCurveRange((NativeInterop.CurveVectorValue*)b, num1, num2, num3);
        return b;
    }

    /// <summary>
    /// The allocator step only passes the pointer through. InitCurveRange with no pointers then
    /// sets up the range.
    /// </summary>
    internal unsafe static NativeInterop.CurveVectorPair* InitEmptyCurveRange(NativeInterop.CurveVectorPair* b, NativeInterop._Zero_then_variadic_args_t A_0)
    {
        Module1.PassThroughCurveAllocatorAlt((NativeInterop.CurveAllocator*)b);
        Module1.InitCurveRange((NativeInterop.CurveVectorValue*)b);
        return b;
    }

    /// <summary>
    /// Returns b and copies nothing from A_0.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeInterop.CurveAllocator* AssignCurveStorage(NativeInterop.CurveAllocator* b, NativeInterop.CurveAllocator* A_0) => b;

    /// <summary>
    /// Non-zero first 8 bytes mean a polyline is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasOptionalCurve(NativeInterop.PolyLinePtr* b) => *(long*)b != 0L;

    /// <summary>
    /// Returns the deleter view of the same polyline slot through two casts.
    /// </summary>
    internal unsafe static NativeInterop.PolyLineDeleter* GetPolyLineDeleter(NativeInterop.PolyLinePtr* b)
    {
        NativeInterop.PolyLinePointerBase* pr = (NativeInterop.PolyLinePointerBase*)b;
        return Module1.CastToPolyLineDeleter(pr);
    }

    /// <summary>
    /// Non-zero first 8 bytes mean a curve creator is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasCurvePointer(NativeInterop.CurveCreatorPtr* b) => *(long*)b != 0L;

    internal unsafe static NativeInterop.CurveAllocator* PassThroughCurveAllocatorAlt(NativeInterop.CurveAllocator* b) => b;

    /// <summary>
    /// Writes zero so that later releases skip this slot.
    /// </summary>
    internal unsafe static NativeInterop.CurveScoPointerBase* InitZeroCurveSco(NativeInterop.CurveScoPointerBase* b, NativeInterop._Zero_then_variadic_args_t A_0)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// First forwards the deleter part taken from _Val1, then writes the curve pointer read from
    /// *_Val2 into the first 8 bytes of b.
    /// </summary>
    internal unsafe static NativeInterop.CurvePointerPair* ConstructCurvePair(
        NativeInterop.CurvePointerPair* b,
        NativeInterop._One_then_variadic_args_t __unnamed000,
        NativeInterop.NodeBuffer* _Val1,
        ATFPICurve** _Val2)
    {
        Module1.PassCurveCreatorDeleterPointer((NativeInterop.CurveCreatorDeleter*)b, Module1.ForwardCurveControl(_Val1));
        *(long*)b = *(long*)Module1.ForwardCurvePointerRef(_Val2);
        return b;
    }

    /// <summary>
    /// Copies the curve SCO pointer from *_Val into the slot. Both locations then name the same
    /// object.
    /// </summary>
    internal unsafe static NativeInterop.CurveScoPointerBase* ConstructCurveScoOptional(
        NativeInterop.CurveScoPointerBase* b,
        NativeInterop._Zero_then_variadic_args_t __unnamed000,
        ATFPCurveSCO** _Val)
    {
        *(long*)b = *(long*)Module1.PassCurveScoPointer(_Val);
        return b;
    }

    internal unsafe static NativeInterop.PolyLineDeleter* PassThroughPolyLineDeleter(NativeInterop.PolyLineDeleter* _Arg) => _Arg;
}
