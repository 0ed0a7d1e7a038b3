internal static partial class Module1{
/// <summary>
/// Frees the GCHandle whose address sits in the first 8 bytes of the cell, then writes 0 into those
/// bytes. Clearing comes after Free because the stored value is the only way to reach the handle;
/// once it is 0, a later read sees an empty cell instead of a handle that is already gone.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
internal static unsafe void ReleaseGcHandle(msclr.XyzListCell* self)
{
// The cell holds the handle as a raw 64-bit value, so it is rebuilt into an IntPtr and then into a
// GCHandle through the explicit conversion.
System.IntPtr intPtr =  new System.IntPtr(*(long*)self);
System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle )intPtr;
gchandle.Free();
*(long*)self = 0L;
}
/// <summary>
/// Allocates a normal GCHandle with a null target and stores its address in the cell, so the cell
/// holds a live handle before any object is attached. It returns self so it can be used as a
/// constructor-style call. The handle stays allocated until ReleaseGcHandle frees it.
/// </summary>
[System.Security.SecuritySafeCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe msclr.XyzListCell* AllocEmptyGcHandle(msclr.XyzListCell* self)
{
// GCHandle.Alloc(null) still creates a real handle slot, so the stored value is nonzero even
// though Target is null.
System.IntPtr intPtr = (System.IntPtr )System.Runtime.InteropServices.GCHandle.Alloc(null);
*(long*)self = (long)intPtr.ToPointer();
return self;
}
/// <summary>
/// A pointer cast only: the deleter view and the pointer pair share the same address, so no memory
/// is read or written here.
/// </summary>
internal static unsafe NativeInterop.CurveDeleter* ReinterpretAsNurbsCurveDeleter(NativeInterop.CurvePtrPair* self)
{
NativeInterop.CurveDeleter* result = (NativeInterop.CurveDeleter*)self;
return result;
}
/// <summary>
/// Destroys the curve object the raw pointer refers to; self is not read. A null pointer does
/// nothing. Otherwise flag 1 is passed, which is the bit the Destroy* methods shown below test
/// before they free the object's storage as well as destructing it.
/// </summary>
internal static unsafe void ReleaseCurveImpl(NativeInterop.CurveDeleter* self, ATFRevitProducer.ATFPNurbsCurveImpl* _Ptr)
{
var impl = _Ptr;
if (impl != null)
{
DestroyNurbsCurveImpl(impl, 1u);
}
}
/// <summary>
/// Builds an empty curve holder by zeroing its pointer slot. The default tag value has no data;
/// only its type chooses the zero-argument overload of the pair initializer.
/// </summary>
internal static unsafe NativeInterop.NurbsCurveImplPtr* InitZeroArgsNurbsCurveHolder(NativeInterop.NurbsCurveImplPtr* self, void* unused)
{
NativeInterop._Zero_then_variadic_args_t zero_then_variadic_args_t = default(NativeInterop._Zero_then_variadic_args_t);
// The holder and the pointer pair start at the same address, so zeroing the pair through this cast
// empties the holder.
ZeroInitNurbsCurvePtrPair((NativeInterop.CurvePtrPair*)self, zero_then_variadic_args_t);
return self;
}
/// <summary>
/// Writes 0 into the first 8 bytes, which is the state that the Release*Iter methods treat as
/// "nothing to delete".
/// </summary>
internal static unsafe NativeInterop.CurvePtrPair* ZeroInitNurbsCurvePtrPair(NativeInterop.CurvePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag)
{
*(long*)self = 0L;
return self;
}
/// <summary>
/// Copies the pointer value held at *source into the pair. Source is only read, so afterwards both
/// places hold the same address and each one could lead to the same object being released.
/// </summary>
internal static unsafe NativeInterop.CurvePtrPair* CopyFromCurvePtr(NativeInterop.CurvePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPNurbsCurveImpl** source)
{
*(long*)self = *(long*)(void*)ForwardCurvePtrRef(source);
return self;
}
/// <summary>
/// Returns its argument unchanged; it passes the pointer-to-pointer through without copying what it
/// points to.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPNurbsCurveImpl** ForwardCurvePtrRef(ATFRevitProducer.ATFPNurbsCurveImpl** _Arg)
{
ATFRevitProducer.ATFPNurbsCurveImpl** result = _Arg;
return result;
}
/// <summary>
/// Always reports a knot tolerance of 0.0 with Success, whatever surface self refers to.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetKnotTolerance(ATFRevitProducer.ATFPNurbsSurfaceImpl* self, double* knotTol)
{
*knotTol = 0.0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Writes false (a single zero byte each) to both closed flags and returns Success for every
/// surface. Callers therefore always see the surface as open in U and V.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetClosedFlags(ATFRevitProducer.ATFPNurbsSurfaceImpl* self, bool* isClosedU, bool* isClosedV)
{
*(sbyte*)isClosedU = 0;
*(sbyte*)isClosedV = 0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Same pattern as GetClosedFlags: both periodic flags come back false with Success for every
/// surface.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetPeriodicFlags(ATFRevitProducer.ATFPNurbsSurfaceImpl* self, bool* isPeriodicU, bool* isPeriodicV)
{
*(sbyte*)isPeriodicU = 0;
*(sbyte*)isPeriodicV = 0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Reads the raw pointer held in the holder's first 8 bytes. An empty holder gives null, so callers
/// must check before dereferencing.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPNurbsSurfaceImpl* GetSurfacePtr(NativeInterop.NurbsSurfaceImplPtr* self)
{
ATFRevitProducer.ATFPNurbsSurfaceImpl* result = (ATFRevitProducer.ATFPNurbsSurfaceImpl*)*(long*)self;
return result;
}
/// <summary>
/// Deletes the surface only when the holder is nonzero, so an empty or zero-initialized holder is a
/// no-op. The deleter view is the same address as the holder.
/// </summary>
internal static unsafe void ReleaseSurfacePtr(NativeInterop.NurbsSurfaceImplPtr* self)
{
if (*(long*)self != 0L)
{
// The holder's slot is not cleared here, so it still holds the old address after this call.
NativeInterop.SurfaceDeleter* deleter = ReinterpretSurfaceIter((NativeInterop.SurfacePtrPair*)((void*)self));
long baseAddress = *(long*)self;
DeleteNurbsSurfaceImpl(deleter, (ATFRevitProducer.ATFPNurbsSurfaceImpl*)baseAddress);
}
}
/// <summary>
/// Turns the handle stored in the cell back into the NurbsSurfaceData object it keeps alive. The
/// cell must hold a handle from StoreNurbsSurfaceData that has not been freed yet. A target of
/// another type makes the cast throw, and a null target gives null.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe Autodesk.Revit.DB.NurbsSurfaceData GetNurbsSurfaceData(msclr.NurbsSurfaceDataCell* self)
{
Autodesk.Revit.DB.NurbsSurfaceData result;
System.IntPtr intPtr =  new System.IntPtr(*(long*)self);
System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle )intPtr;
result = (Autodesk.Revit.DB.NurbsSurfaceData)gchandle.Target;
return result;
}
/// <summary>
/// Releases the handle created by StoreNurbsSurfaceData and zeroes the cell. After this the data
/// object is no longer kept alive by the cell, and GetNurbsSurfaceData must not be called on it.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe void FreeNurbsSurfaceData(msclr.NurbsSurfaceDataCell* self)
{
System.IntPtr intPtr =  new System.IntPtr(*(long*)self);
System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle )intPtr;
gchandle.Free();
*(long*)self = 0L;
}
/// <summary>
/// Pins nothing; it allocates a normal GCHandle, which keeps t reachable for the garbage collector
/// while native memory refers to it. The handle's address goes into the cell, and self is returned
/// for chaining.
/// </summary>
internal static unsafe msclr.NurbsSurfaceDataCell* StoreNurbsSurfaceData(msclr.NurbsSurfaceDataCell* self, Autodesk.Revit.DB.NurbsSurfaceData t)
{
// Whatever the cell held before is overwritten, not freed, so the cell is expected to be empty or
// already released when this runs.
System.IntPtr intPtr = (System.IntPtr )System.Runtime.InteropServices.GCHandle.Alloc(t);
*(long*)self = (long)intPtr.ToPointer();
return self;
}
/// <summary>
/// A pointer cast only: it gives the deleter view at the same address as the surface pointer pair.
/// </summary>
internal static unsafe NativeInterop.SurfaceDeleter* ReinterpretSurfaceIter(NativeInterop.SurfacePtrPair* self)
{
NativeInterop.SurfaceDeleter* result = (NativeInterop.SurfaceDeleter*)self;
return result;
}
/// <summary>
/// Empties a surface holder by zeroing its pointer slot through the pair view at the same address.
/// </summary>
internal static unsafe NativeInterop.NurbsSurfaceImplPtr* InitSurfaceHolder(NativeInterop.NurbsSurfaceImplPtr* self, void* unused)
{
NativeInterop._Zero_then_variadic_args_t zero_then_variadic_args_t = default(NativeInterop._Zero_then_variadic_args_t);
ZeroInitSurfaceIter((NativeInterop.SurfacePtrPair*)self, zero_then_variadic_args_t);
return self;
}
/// <summary>
/// Returns the deleter view of a surface holder; because every view here starts at offset 0, this
/// is the holder's own address.
/// </summary>
internal static unsafe NativeInterop.SurfaceDeleter* GetSurfaceIter(NativeInterop.NurbsSurfaceImplPtr* self)
{
NativeInterop.SurfaceDeleter* result = ReinterpretSurfaceIter((NativeInterop.SurfacePtrPair*)self);
return result;
}
/// <summary>
/// Writes 0 into the pointer slot, which marks the pair as holding no surface.
/// </summary>
internal static unsafe NativeInterop.SurfacePtrPair* ZeroInitSurfaceIter(NativeInterop.SurfacePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag)
{
*(long*)self = 0L;
return self;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe NativeInterop.SurfaceDeleter* ForwardSurfaceIter(NativeInterop.SurfaceDeleter* _Arg)
{
NativeInterop.SurfaceDeleter* result = _Arg;
return result;
}
/// <summary>
/// Variant of the pair initializer that also takes a deleter. That deleter is passed through
/// ForwardSurfaceIter and its result is dropped, so only the surface pointer is stored.
/// </summary>
internal static unsafe NativeInterop.SurfacePtrPair* CopyFromSurfaceIter(NativeInterop.SurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.SurfaceDeleter* _Val1, ATFRevitProducer.ATFPNurbsSurfaceImpl** source)
{
ForwardSurfaceIter(_Val1);
*(long*)self = *(long*)(void*)SurfacePtrRef(source);
return self;
}
/// <summary>
/// Zero-tag variant: stores the pointer read from *source with no deleter argument.
/// </summary>
internal static unsafe NativeInterop.SurfacePtrPair* CopyFromSurfacePtr(NativeInterop.SurfacePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPNurbsSurfaceImpl** source)
{
*(long*)self = *(long*)(void*)SurfacePtrRefCopy(source);
return self;
}
/// <summary>
/// Puts the value at *_New_val into *_Val and returns the old value. Example: *_Val = A and
/// *_New_val = 0 give a result of A and leave *_Val at 0, which takes the pointer out of the slot
/// without deleting it.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPNurbsSurfaceImpl* ExchangeSurfacePtr(ATFRevitProducer.ATFPNurbsSurfaceImpl** _Val, void** _New_val)
{
ATFRevitProducer.ATFPNurbsSurfaceImpl* _Result;
// The old value must be read before the overwrite on the next line, or it would be lost.
ATFRevitProducer.ATFPNurbsSurfaceImpl* result = (ATFRevitProducer.ATFPNurbsSurfaceImpl*)*(long*)_Val;
*(long*)_Val = *(long*)_New_val;
_Result = result;
return _Result;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPNurbsSurfaceImpl** SurfacePtrRef(ATFRevitProducer.ATFPNurbsSurfaceImpl** _Arg)
{
ATFRevitProducer.ATFPNurbsSurfaceImpl** result = _Arg;
return result;
}
/// <summary>
/// Returns its argument unchanged; it is kept apart from SurfacePtrRef only so the two copy
/// routines each have their own forwarding call.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPNurbsSurfaceImpl** SurfacePtrRefCopy(ATFRevitProducer.ATFPNurbsSurfaceImpl** _Arg)
{
ATFRevitProducer.ATFPNurbsSurfaceImpl** result = _Arg;
return result;
}
/// <summary>
/// Gets the shared Revit surface through the base-surface view at the same address. The `as` cast
/// gives null when that surface is not an OffsetSurface.
/// </summary>
internal static unsafe Autodesk.Revit.DB.OffsetSurface GetOffsetSurface(ATFRevitProducer.ATFPOffsetSurfaceImpl* self)
{
Autodesk.Revit.DB.OffsetSurface result = GetRevitSurface((ATFRevitProducer.ATFPSurface*)((void*)self)) as Autodesk.Revit.DB.OffsetSurface;
return result;
}
/// <summary>
/// Reports a signed offset distance. The sign is positive when the offset surface keeps its basis
/// surface's orientation and negative otherwise. Example: a distance of 2.5 on a reversed surface
/// is written as -2.5. It always returns Success.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetOffsetDistance(ATFRevitProducer.ATFPOffsetSurfaceImpl* self, double* offDist)
{
Autodesk.Revit.DB.OffsetSurface offsetSurface = default(Autodesk.Revit.DB.OffsetSurface);
offsetSurface = GetOffsetSurface(self);
double sign;
if (offsetSurface.IsOrientationSameAsBasisSurface())
{
sign = 1.0;
}
else
{
sign = -1.0;
}
*offDist = sign * offsetSurface.GetOffsetDistance();
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Reads the raw offset-surface pointer from the holder's first 8 bytes; it is null for an empty
/// holder.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPOffsetSurfaceImpl* GetOffsetSurfaceImpl(NativeInterop.OffsetSurfaceImplPtr* self)
{
ATFRevitProducer.ATFPOffsetSurfaceImpl* result = (ATFRevitProducer.ATFPOffsetSurfaceImpl*)*(long*)self;
return result;
}
/// <summary>
/// Deletes the held offset surface only when the slot is nonzero. The slot is not zeroed
/// afterwards.
/// </summary>
internal static unsafe void ReleaseOffsetSurfaceImplIter(NativeInterop.OffsetSurfaceImplPtr* self)
{
if (*(long*)self != 0L)
{
NativeInterop.OffsetDeleter* deleter = ReinterpretOffsetIter((NativeInterop.OffsetPtrPair*)((void*)self));
long baseAddress = *(long*)self;
DeleteOffsetSurfaceImpl(deleter, (ATFRevitProducer.ATFPOffsetSurfaceImpl*)baseAddress);
}
}
/// <summary>
/// A pointer cast only, to the offset deleter view at the same address.
/// </summary>
internal static unsafe NativeInterop.OffsetDeleter* ReinterpretOffsetIter(NativeInterop.OffsetPtrPair* self)
{
NativeInterop.OffsetDeleter* result = (NativeInterop.OffsetDeleter*)self;
return result;
}
/// <summary>
/// Empties an offset-surface holder by zeroing its pointer slot through the pair view.
/// </summary>
internal static unsafe NativeInterop.OffsetSurfaceImplPtr* InitOffsetHolder(NativeInterop.OffsetSurfaceImplPtr* self, void* unused)
{
NativeInterop._Zero_then_variadic_args_t zero_then_variadic_args_t = default(NativeInterop._Zero_then_variadic_args_t);
ZeroInitOffsetIter((NativeInterop.OffsetPtrPair*)self, zero_then_variadic_args_t);
return self;
}
/// <summary>
/// Returns the negation of IsNotEqualSurface for _Right. The first argument passed on is null, and
/// the unnamed first parameter here is not forwarded. The result is marshalled as a one-byte bool.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsNotAtEnd(void* unused, NativeInterop.SurfaceHandle* _Right)
{
bool result = !IsNotEqualSurface(null, _Right);
return result;
}
/// <summary>
/// Returns the offset deleter view of the holder, which is the holder's own address.
/// </summary>
internal static unsafe NativeInterop.OffsetDeleter* GetOffsetIter(NativeInterop.OffsetSurfaceImplPtr* self)
{
NativeInterop.OffsetDeleter* result = ReinterpretOffsetIter((NativeInterop.OffsetPtrPair*)((void*)self));
return result;
}
/// <summary>
/// Reinterprets the surface handle as an interface-surface pointer pair and hands it to
/// CastToSetCell to get the set slot.
/// </summary>
internal static unsafe NativeInterop.SetSlot* GetIterFromBase(NativeInterop.SurfaceHandle* self)
{
NativeInterop.SetSlot* result = CastToSetCell((NativeInterop.ISurfacePtrPair*)((void*)self));
return result;
}
/// <summary>
/// Writes 0 into the pointer slot, which marks the pair as empty.
/// </summary>
internal static unsafe NativeInterop.OffsetPtrPair* ZeroInitOffsetIter(NativeInterop.OffsetPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag)
{
*(long*)self = 0L;
return self;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe NativeInterop.OffsetDeleter* ForwardOffsetIter(NativeInterop.OffsetDeleter* _Arg)
{
NativeInterop.OffsetDeleter* result = _Arg;
return result;
}
/// <summary>
/// The deleter argument is forwarded and its result dropped; only the offset-surface pointer from
/// *source is stored.
/// </summary>
internal static unsafe NativeInterop.OffsetPtrPair* CopyFromOffsetIter(NativeInterop.OffsetPtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.OffsetDeleter* _Val1, ATFRevitProducer.ATFPOffsetSurfaceImpl** source)
{
ForwardOffsetIter(_Val1);
*(long*)self = *(long*)(void*)OffsetSurfacePtrRef(source);
return self;
}
/// <summary>
/// Same one-tag pattern for interface surfaces: the set slot goes through ForwardSetSlot and is not
/// kept, and the pointer value at *source is copied into the pair.
/// </summary>
internal static unsafe NativeInterop.ISurfacePtrPair* CopyFromISurfaceIter(NativeInterop.ISurfacePtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.SetSlot* _Val1, ATFRevitProducer.ATFPISurface** source)
{
ForwardSetSlot(_Val1);
*(long*)self = *(long*)(void*)ISurfacePtrRef(source);
return self;
}
/// <summary>
/// Zero-tag variant: stores the pointer read from *source with no deleter.
/// </summary>
internal static unsafe NativeInterop.OffsetPtrPair* CopyFromOffsetPtr(NativeInterop.OffsetPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPOffsetSurfaceImpl** source)
{
*(long*)self = *(long*)(void*)OffsetSurfacePtrRefCopy(source);
return self;
}
/// <summary>
/// Puts *_New_val into *_Val and returns the previous pointer. The old value is read first so it is
/// not lost by the overwrite.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPOffsetSurfaceImpl* ExchangeOffsetSurfacePtr(ATFRevitProducer.ATFPOffsetSurfaceImpl** _Val, void** _New_val)
{
ATFRevitProducer.ATFPOffsetSurfaceImpl* _Result;
ATFRevitProducer.ATFPOffsetSurfaceImpl* result = (ATFRevitProducer.ATFPOffsetSurfaceImpl*)*(long*)_Val;
*(long*)_Val = *(long*)_New_val;
_Result = result;
return _Result;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPOffsetSurfaceImpl** OffsetSurfacePtrRef(ATFRevitProducer.ATFPOffsetSurfaceImpl** _Arg)
{
ATFRevitProducer.ATFPOffsetSurfaceImpl** result = _Arg;
return result;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPISurface** ISurfacePtrRef(ATFRevitProducer.ATFPISurface** _Arg)
{
ATFRevitProducer.ATFPISurface** result = _Arg;
return result;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPOffsetSurfaceImpl** OffsetSurfacePtrRefCopy(ATFRevitProducer.ATFPOffsetSurfaceImpl** _Arg)
{
ATFRevitProducer.ATFPOffsetSurfaceImpl** result = _Arg;
return result;
}
/// <summary>
/// Runs the plane's destructor chain, then frees its 40-byte block only when bit 0 of flags is set.
/// Example: flags 1 destructs and frees, flags 0 only destructs, which suits objects whose storage
/// someone else owns. It returns self either way, and after a free that address must not be used.
/// </summary>
internal static unsafe void* DestroyPlaneImpl(ATFRevitProducer.ATFPPlaneImpl* self, uint flags)
{
DestructPlaneBase(self);
if ((flags & 1u) != 0u)
{
delete((void*)self, 40uL);
}
void* result = (void*)self;
return result;
}
/// <summary>
/// A plane adds nothing of its own to tear down, so destruction goes straight to the base surface
/// through the same address.
/// </summary>
internal static unsafe void DestructPlaneBase(ATFRevitProducer.ATFPPlaneImpl* self)
{
DestructSurface((ATFRevitProducer.ATFPSurface*)((void*)self));
}
/// <summary>
/// Writes the plane origin into x, y and z. If the surface is not a Revit Plane, it posts a debug
/// warning, returns Failure and leaves the outputs untouched. Otherwise the result code is whatever
/// GetXyzComponents reports.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetPlaneCenter(ATFRevitProducer.ATFPPlaneImpl* self, double* x, double* y, double* z)
{
Autodesk.Revit.DB.Plane plane = default(Autodesk.Revit.DB.Plane);
plane = GetRevitPlane(self);
ATF.DataReturnCodeEnum result;
if (null == plane)
{
Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPPlaneImpl::Center: failed to get Revit Plane.", "Geometry Crew", "May 2019", 41, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPPlane.cpp");
result = ATF.DataReturnCodeEnum.Failure;
}
else
{
result = GetXyzComponents(plane.Origin, x, y, z);
}
return result;
}
/// <summary>
/// Writes the plane normal, flipped when the plane's orientation does not match its parametric
/// orientation. Example: normal (0,0,1) with the flag false is reported as (0,0,-1). A missing
/// plane gives a debug warning and Failure.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetPlaneNormal(ATFRevitProducer.ATFPPlaneImpl* self, double* i, double* j, double* k)
{
Autodesk.Revit.DB.Plane plane = default(Autodesk.Revit.DB.Plane);
Autodesk.Revit.DB.XYZ normal = default(Autodesk.Revit.DB.XYZ);
plane = GetRevitPlane(self);
ATF.DataReturnCodeEnum result;
if (null == plane)
{
Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPPlaneImpl::Normal: failed to get Revit Plane.", "Geometry Crew", "May 2019", 49, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPPlane.cpp");
result = ATF.DataReturnCodeEnum.Failure;
}
else
{
normal = plane.Normal;
// The flip happens before the components are extracted, so callers always get the oriented normal
// and never the raw one.
if (!plane.OrientationMatchesParametricOrientation)
{
normal = -normal;
}
result = GetXyzComponents(normal, i, j, k);
}
return result;
}
/// <summary>
/// Writes the plane's XVec as the U axis. Unlike the normal, it is not flipped for orientation. A
/// missing plane gives a debug warning and Failure.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetPlaneUAxis(ATFRevitProducer.ATFPPlaneImpl* self, double* i, double* j, double* k)
{
Autodesk.Revit.DB.Plane plane = default(Autodesk.Revit.DB.Plane);
plane = GetRevitPlane(self);
ATF.DataReturnCodeEnum result;
if (null == plane)
{
Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPPlaneImpl::UAxis: failed to get Revit Plane.", "Geometry Crew", "May 2019", 78, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPPlane.cpp");
result = ATF.DataReturnCodeEnum.Failure;
}
else
{
result = GetXyzComponents(plane.XVec, i, j, k);
}
return result;
}
/// <summary>
/// Gets the Revit surface through the base view and casts it with `as`, so a non-plane surface
/// gives null. That null is the case each plane getter checks for.
/// </summary>
internal static unsafe Autodesk.Revit.DB.Plane GetRevitPlane(ATFRevitProducer.ATFPPlaneImpl* self)
{
Autodesk.Revit.DB.Plane result = GetRevitSurface((ATFRevitProducer.ATFPSurface*)((void*)self)) as Autodesk.Revit.DB.Plane;
return result;
}
/// <summary>
/// Deletes the held plane only when the slot is nonzero, through ReleasePlaneImpl; the slot keeps
/// its old value afterwards.
/// </summary>
internal static unsafe void ReleasePlaneImplIter(NativeInterop.PlaneImplPtr* self)
{
if (*(long*)self != 0L)
{
NativeInterop.PlaneDeleter* deleter = ReinterpretPlaneIter((NativeInterop.PlanePtrPair*)((void*)self));
long baseAddress = *(long*)self;
ReleasePlaneImpl(deleter, (ATFRevitProducer.ATFPPlaneImpl*)baseAddress);
}
}
/// <summary>
/// A pointer cast only, to the plane deleter view at the same address.
/// </summary>
internal static unsafe NativeInterop.PlaneDeleter* ReinterpretPlaneIter(NativeInterop.PlanePtrPair* self)
{
NativeInterop.PlaneDeleter* result = (NativeInterop.PlaneDeleter*)self;
return result;
}
/// <summary>
/// Destroys and frees a plane through DestroyPlaneImpl with flag 1; a null pointer does nothing,
/// and self is not read.
/// </summary>
internal static unsafe void ReleasePlaneImpl(NativeInterop.PlaneDeleter* self, ATFRevitProducer.ATFPPlaneImpl* _Ptr)
{
var impl = _Ptr;
if (impl != null)
{
DestroyPlaneImpl(impl, 1u);
}
}
/// <summary>
/// Empties a plane holder by zeroing its pointer slot through the pair view at the same address.
/// </summary>
internal static unsafe NativeInterop.PlaneImplPtr* InitPlaneHolder(NativeInterop.PlaneImplPtr* self, void* unused)
{
NativeInterop._Zero_then_variadic_args_t zero_then_variadic_args_t = default(NativeInterop._Zero_then_variadic_args_t);
ZeroInitPlaneIter((NativeInterop.PlanePtrPair*)self, zero_then_variadic_args_t);
return self;
}
/// <summary>
/// Writes 0 into the pointer slot, which marks the pair as empty.
/// </summary>
internal static unsafe NativeInterop.PlanePtrPair* ZeroInitPlaneIter(NativeInterop.PlanePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag)
{
*(long*)self = 0L;
return self;
}
/// <summary>
/// Copies the plane pointer value from *source; source is only read, not cleared.
/// </summary>
internal static unsafe NativeInterop.PlanePtrPair* CopyFromPlaneIter(NativeInterop.PlanePtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPPlaneImpl** source)
{
*(long*)self = *(long*)(void*)PlaneImplPtrRef(source);
return self;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPPlaneImpl** PlaneImplPtrRef(ATFRevitProducer.ATFPPlaneImpl** _Arg)
{
ATFRevitProducer.ATFPPlaneImpl** result = _Arg;
return result;
}
/// <summary>
/// Returns the untyped target of the handle stored in the cell. The cell must hold a live handle
/// from StoreManagedObject.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe object GetManagedObject(msclr.ManagedObjectCell* self)
{
object target;
System.IntPtr intPtr =  new System.IntPtr(*(long*)self);
System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle )intPtr;
target = gchandle.Target;
return target;
}
/// <summary>
/// Frees the cell's handle and then zeroes the cell, in that order, for the same reason as
/// ReleaseGcHandle.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
internal static unsafe void FreeManagedObject(msclr.ManagedObjectCell* self)
{
System.IntPtr intPtr =  new System.IntPtr(*(long*)self);
System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle )intPtr;
gchandle.Free();
*(long*)self = 0L;
}
/// <summary>
/// Allocates a normal GCHandle for t and stores its address in the cell. Any previous contents are
/// overwritten, not freed.
/// </summary>
internal static unsafe msclr.ManagedObjectCell* StoreManagedObject(msclr.ManagedObjectCell* self, object t)
{
System.IntPtr intPtr = (System.IntPtr )System.Runtime.InteropServices.GCHandle.Alloc(t);
*(long*)self = (long)intPtr.ToPointer();
return self;
}
/// <summary>
/// Runs the revolved-surface destructor, then frees its 48-byte block when bit 0 of flags is set.
/// It returns self in both cases.
/// </summary>
internal static unsafe void* DestroyRevolvedSurfaceImpl(ATFRevitProducer.ATFPRevolvedSurfaceImpl* self, uint flags)
{
DestructRevolvedSurface(self);
if ((flags & 1u) != 0u)
{
delete((void*)self, 48uL);
}
void* result = (void*)self;
return result;
}
/// <summary>
/// Writes the revolved surface's origin into x, y and z. A surface that is not a RevolvedSurface
/// gives a debug warning and Failure, with the outputs untouched.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetRevolvedCenter(ATFRevitProducer.ATFPRevolvedSurfaceImpl* self, double* x, double* y, double* z)
{
Autodesk.Revit.DB.RevolvedSurface revolvedSurface = default(Autodesk.Revit.DB.RevolvedSurface);
revolvedSurface = GetRevolvedSurface(self);
ATF.DataReturnCodeEnum result;
if (null == revolvedSurface)
{
Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPRevolvedSurfaceImpl::Center: failed to get Revit RevolvedSurface.", "Geometry Crew", "May 2019", 120, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPRevolvedSurface.cpp");
result = ATF.DataReturnCodeEnum.Failure;
}
else
{
result = GetXyzComponents(revolvedSurface.Origin, x, y, z);
}
return result;
}
/// <summary>
/// Writes the revolution axis direction into i, j and k. The failure handling is the same as for
/// the center.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetRevolvedCenterAxis(ATFRevitProducer.ATFPRevolvedSurfaceImpl* self, double* i, double* j, double* k)
{
Autodesk.Revit.DB.RevolvedSurface revolvedSurface = default(Autodesk.Revit.DB.RevolvedSurface);
revolvedSurface = GetRevolvedSurface(self);
ATF.DataReturnCodeEnum result;
if (null == revolvedSurface)
{
Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPRevolvedSurfaceImpl::CenterAxis: failed to get Revit RevolvedSurface.", "Geometry Crew", "May 2019", 129, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPRevolvedSurface.cpp");
result = ATF.DataReturnCodeEnum.Failure;
}
else
{
result = GetXyzComponents(revolvedSurface.Axis, i, j, k);
}
return result;
}
/// <summary>
/// Every revolved surface is reported as not closed in U or V, with Success.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetRevolvedClosedFlags(ATFRevitProducer.ATFPRevolvedSurfaceImpl* self, bool* isClosedU, bool* isClosedV)
{
*(sbyte*)isClosedU = 0;
*(sbyte*)isClosedV = 0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Every revolved surface is reported as not periodic in U or V, with Success.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetRevolvedPeriodicFlags(ATFRevitProducer.ATFPRevolvedSurfaceImpl* self, bool* isPeriodicU, bool* isPeriodicV)
{
*(sbyte*)isPeriodicU = 0;
*(sbyte*)isPeriodicV = 0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Casts the shared Revit surface to RevolvedSurface, giving null for any other kind.
/// </summary>
internal static unsafe Autodesk.Revit.DB.RevolvedSurface GetRevolvedSurface(ATFRevitProducer.ATFPRevolvedSurfaceImpl* self)
{
Autodesk.Revit.DB.RevolvedSurface result = GetRevitSurface((ATFRevitProducer.ATFPSurface*)((void*)self)) as Autodesk.Revit.DB.RevolvedSurface;
return result;
}
/// <summary>
/// Reads the raw revolved-surface pointer from the holder; it is null when the holder is empty.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPRevolvedSurfaceImpl* GetRevolvedSurfaceImpl(NativeInterop.RevolvedSurfaceImplPtr* self)
{
ATFRevitProducer.ATFPRevolvedSurfaceImpl* result = (ATFRevitProducer.ATFPRevolvedSurfaceImpl*)*(long*)self;
return result;
}
/// <summary>
/// Deletes the held revolved surface only when the slot is nonzero; the slot is not zeroed
/// afterwards.
/// </summary>
internal static unsafe void ReleaseRevolvedSurfaceImplIter(NativeInterop.RevolvedSurfaceImplPtr* self)
{
if (*(long*)self != 0L)
{
NativeInterop.RevolvedDeleter* deleter = ReinterpretRevolvedIter((NativeInterop.RevolvedPtrPair*)((void*)self));
long baseAddress = *(long*)self;
ReleaseRevolvedSurfaceImpl(deleter, (ATFRevitProducer.ATFPRevolvedSurfaceImpl*)baseAddress);
}
}
/// <summary>
/// A pointer cast only, to the revolved deleter view at the same address.
/// </summary>
internal static unsafe NativeInterop.RevolvedDeleter* ReinterpretRevolvedIter(NativeInterop.RevolvedPtrPair* self)
{
NativeInterop.RevolvedDeleter* result = (NativeInterop.RevolvedDeleter*)self;
return result;
}
/// <summary>
/// Destroys and frees the surface with flag 1 when the pointer is non-null; self is not read.
/// </summary>
internal static unsafe void ReleaseRevolvedSurfaceImpl(NativeInterop.RevolvedDeleter* self, ATFRevitProducer.ATFPRevolvedSurfaceImpl* _Ptr)
{
var impl = _Ptr;
if (impl != null)
{
DestroyRevolvedSurfaceImpl(impl, 1u);
}
}
/// <summary>
/// Empties the holder by zeroing its pointer slot.
/// </summary>
internal static unsafe NativeInterop.RevolvedSurfaceImplPtr* InitRevolvedHolder(NativeInterop.RevolvedSurfaceImplPtr* self, void* unused)
{
NativeInterop._Zero_then_variadic_args_t zero_then_variadic_args_t = default(NativeInterop._Zero_then_variadic_args_t);
ZeroInitRevolvedIter((NativeInterop.RevolvedPtrPair*)self, zero_then_variadic_args_t);
return self;
}
/// <summary>
/// Has the same effect as InitRevolvedHolder but without the extra parameter.
/// </summary>
internal static unsafe NativeInterop.RevolvedSurfaceImplPtr* ZeroInitRevolvedHolder(NativeInterop.RevolvedSurfaceImplPtr* self)
{
NativeInterop._Zero_then_variadic_args_t zero_then_variadic_args_t = default(NativeInterop._Zero_then_variadic_args_t);
ZeroInitRevolvedIter((NativeInterop.RevolvedPtrPair*)self, zero_then_variadic_args_t);
return self;
}
/// <summary>
/// Returns the negation of IsCurveHolderNull for _Right, passing null as the first argument. The
/// result is marshalled as a one-byte bool.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsNotAtEndRevolved(void* unused, NativeInterop.NodeBufferCell* _Right)
{
bool result = !IsCurveHolderNull(null, _Right);
return result;
}
/// <summary>
/// Moves the pointer at *_New_val into *_Val and returns the old one. This typed overload reads the
/// new value through a revolved-surface pointer slot.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPRevolvedSurfaceImpl* ExchangeRevolvedSurfacePtr(ATFRevitProducer.ATFPRevolvedSurfaceImpl** _Val, ATFRevitProducer.ATFPRevolvedSurfaceImpl** _New_val)
{
ATFRevitProducer.ATFPRevolvedSurfaceImpl* _Result;
ATFRevitProducer.ATFPRevolvedSurfaceImpl* result = (ATFRevitProducer.ATFPRevolvedSurfaceImpl*)*(long*)_Val;
*(long*)_Val = *(long*)_New_val;
_Result = result;
return _Result;
}
/// <summary>
/// Returns the revolved deleter view, which is the holder's own address.
/// </summary>
internal static unsafe NativeInterop.RevolvedDeleter* GetRevolvedIter(NativeInterop.RevolvedSurfaceImplPtr* self)
{
NativeInterop.RevolvedDeleter* result = ReinterpretRevolvedIter((NativeInterop.RevolvedPtrPair*)((void*)self));
return result;
}
/// <summary>
/// Writes 0 into the pointer slot, which marks the pair as empty.
/// </summary>
internal static unsafe NativeInterop.RevolvedPtrPair* ZeroInitRevolvedIter(NativeInterop.RevolvedPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag)
{
*(long*)self = 0L;
return self;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe NativeInterop.RevolvedDeleter* ForwardRevolvedIter(NativeInterop.RevolvedDeleter* _Arg)
{
NativeInterop.RevolvedDeleter* result = _Arg;
return result;
}
/// <summary>
/// The deleter is forwarded and dropped; only the pointer value at *source is stored, and source
/// keeps its value.
/// </summary>
internal static unsafe NativeInterop.RevolvedPtrPair* CopyFromRevolvedIter(NativeInterop.RevolvedPtrPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.RevolvedDeleter* _Val1, ATFRevitProducer.ATFPRevolvedSurfaceImpl** source)
{
ForwardRevolvedIter(_Val1);
*(long*)self = *(long*)(void*)RevolvedSurfacePtrRef(source);
return self;
}
/// <summary>
/// Same exchange as ExchangeRevolvedSurfacePtr, except the new value comes through an untyped
/// pointer slot.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPRevolvedSurfaceImpl* ExchangeRevolvedSurfacePtrVoid(ATFRevitProducer.ATFPRevolvedSurfaceImpl** _Val, void** _New_val)
{
ATFRevitProducer.ATFPRevolvedSurfaceImpl* _Result;
ATFRevitProducer.ATFPRevolvedSurfaceImpl* result = (ATFRevitProducer.ATFPRevolvedSurfaceImpl*)*(long*)_Val;
*(long*)_Val = *(long*)_New_val;
_Result = result;
return _Result;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPRevolvedSurfaceImpl** RevolvedSurfacePtrRef(ATFRevitProducer.ATFPRevolvedSurfaceImpl** _Arg)
{
ATFRevitProducer.ATFPRevolvedSurfaceImpl** result = _Arg;
return result;
}
/// <summary>
/// Returns _Where as given, so no memory is allocated and size is not used. The object is then
/// built in storage the caller already owns.
/// </summary>
internal static unsafe void* PlacementNew(ulong size, void* _Where, ClrPlacementSecondary.__clr_placement_new_t tag)
{
void* result = _Where;
return result;
}
/// <summary>
/// Runs the ruled-surface destructor, then frees its 56-byte block when bit 0 of flags is set; it
/// returns self either way.
/// </summary>
internal static unsafe void* DestroyRuledSurfaceImpl(ATFRevitProducer.ATFPRuledSurfaceImpl* self, uint flags)
{
DestructRuledSurface(self);
if ((flags & 1u) != 0u)
{
delete((void*)self, 56uL);
}
void* result = (void*)self;
return result;
}
/// <summary>
/// Every ruled surface is reported as not closed in U or V, with Success.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetRuledClosedFlags(ATFRevitProducer.ATFPRuledSurfaceImpl* self, bool* isClosedU, bool* isClosedV)
{
*(sbyte*)isClosedU = 0;
*(sbyte*)isClosedV = 0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Every ruled surface is reported as not periodic in U or V, with Success.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetRuledPeriodicFlags(ATFRevitProducer.ATFPRuledSurfaceImpl* self, bool* isPeriodicU, bool* isPeriodicV)
{
*(sbyte*)isPeriodicU = 0;
*(sbyte*)isPeriodicV = 0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Reports which profile of a ruled surface ends in a single point. Only the first profile gives 1
/// plus that point. Only the second gives 2 plus that point. Neither gives 0, with x, y and z
/// untouched. Both, or a surface that is not ruled, give Failure with pointForBoundary untouched.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetRuledProfileBoundary(ATFRevitProducer.ATFPRuledSurfaceImpl* self, int* pointForBoundary, double* x, double* y, double* z)
{
ATF.DataReturnCodeEnum result;
Autodesk.Revit.DB.RuledSurface ruledSurface = default(Autodesk.Revit.DB.RuledSurface);
ruledSurface = (GetRevitSurface((ATFRevitProducer.ATFPSurface*)((void*)self)) as Autodesk.Revit.DB.RuledSurface);
if (null == ruledSurface)
{
result = ATF.DataReturnCodeEnum.Failure;
}
else
{
bool hasFirst = ruledSurface.HasFirstProfilePoint();
bool hasSecond = ruledSurface.HasSecondProfilePoint();
// Both profiles being points cannot be reported through one index, so that case fails before any
// output is written.
if (hasFirst && hasSecond)
{
result = ATF.DataReturnCodeEnum.Failure;
}
else
{
if (hasFirst)
{
// The point is extracted first; if that fails, pointForBoundary keeps its old value, so callers
// should read it only after Success.
if (GetXyzComponents(ruledSurface.GetFirstProfilePoint(), x, y, z) != ATF.DataReturnCodeEnum.Success)
{
result = ATF.DataReturnCodeEnum.Failure;
return result;
}
*pointForBoundary = 1;
result = ATF.DataReturnCodeEnum.Success;
return result;
}
if (hasSecond)
{
if (GetXyzComponents(ruledSurface.GetSecondProfilePoint(), x, y, z) != ATF.DataReturnCodeEnum.Success)
{
result = ATF.DataReturnCodeEnum.Failure;
return result;
}
*pointForBoundary = 2;
result = ATF.DataReturnCodeEnum.Success;
return result;
}
else
{
*pointForBoundary = 0;
result = ATF.DataReturnCodeEnum.Success;
}
}
}
return result;
}
/// <summary>
/// Always reports the ruled surface as not reversed, whatever surface self refers to.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsRuledSurfaceReversed(ATFRevitProducer.ATFPRuledSurfaceImpl* self)
{
bool result = false;
return result;
}
/// <summary>
/// Deletes the held ruled surface only when the slot is nonzero; the slot keeps its old value
/// afterwards.
/// </summary>
internal static unsafe void ReleaseRuledSurfaceImplIter(NativeInterop.RuledSurfaceImplPtr* self)
{
if (*(long*)self != 0L)
{
NativeInterop.RuledDeleter* deleter = ReinterpretRuledIter((NativeInterop.RuledPtrPair*)((void*)self));
long baseAddress = *(long*)self;
ReleaseRuledSurfaceImpl(deleter, (ATFRevitProducer.ATFPRuledSurfaceImpl*)baseAddress);
}
}
/// <summary>
/// A pointer cast only, to the ruled deleter view at the same address.
/// </summary>
internal static unsafe NativeInterop.RuledDeleter* ReinterpretRuledIter(NativeInterop.RuledPtrPair* self)
{
NativeInterop.RuledDeleter* result = (NativeInterop.RuledDeleter*)self;
return result;
}
/// <summary>
/// Destroys and frees the surface with flag 1 when the pointer is non-null; self is not read.
/// </summary>
internal static unsafe void ReleaseRuledSurfaceImpl(NativeInterop.RuledDeleter* self, ATFRevitProducer.ATFPRuledSurfaceImpl* _Ptr)
{
var impl = _Ptr;
if (impl != null)
{
DestroyRuledSurfaceImpl(impl, 1u);
}
}
/// <summary>
/// Empties the ruled holder by zeroing its pointer slot through the pair view.
/// </summary>
internal static unsafe NativeInterop.RuledSurfaceImplPtr* InitRuledHolder(NativeInterop.RuledSurfaceImplPtr* self, void* unused)
{
NativeInterop._Zero_then_variadic_args_t zero_then_variadic_args_t = default(NativeInterop._Zero_then_variadic_args_t);
ZeroInitRuledIter((NativeInterop.RuledPtrPair*)self, zero_then_variadic_args_t);
return self;
}
/// <summary>
/// Writes 0 into the pointer slot, which marks the pair as empty.
/// </summary>
internal static unsafe NativeInterop.RuledPtrPair* ZeroInitRuledIter(NativeInterop.RuledPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag)
{
*(long*)self = 0L;
return self;
}
/// <summary>
/// Copies the ruled-surface pointer value from *source into the pair; source is only read.
/// </summary>
internal static unsafe NativeInterop.RuledPtrPair* CopyFromRuledIter(NativeInterop.RuledPtrPair* self, NativeInterop._Zero_then_variadic_args_t tag, ATFRevitProducer.ATFPRuledSurfaceImpl** source)
{
*(long*)self = *(long*)(void*)RuledSurfacePtrRef(source);
return self;
}
/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe ATFRevitProducer.ATFPRuledSurfaceImpl** RuledSurfacePtrRef(ATFRevitProducer.ATFPRuledSurfaceImpl** _Arg)
{
ATFRevitProducer.ATFPRuledSurfaceImpl** result = _Arg;
return result;
}
/// <summary>
/// Every shell reports zero wires, with Success.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetShellWireCount(ATFRevitProducer.ATFPShell* self, int* numWires)
{
*numWires = 0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Matches the zero wire count: every index, 0 included, gives a null wire pointer and
/// IndexOutOfRange.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum GetShellWire(ATFRevitProducer.ATFPShell* self, int index, ATF.IWireData** pData)
{
*(long*)pData = 0L;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.IndexOutOfRange;
return result;
}
/// <summary>
/// Writes false and returns Success for any index, even though no index is valid under a wire count
/// of zero.
/// </summary>
internal static unsafe ATF.DataReturnCodeEnum IsShellWireReversed(ATFRevitProducer.ATFPShell* self, int index, bool* reversed)
{
*(sbyte*)reversed = 0;
ATF.DataReturnCodeEnum result = ATF.DataReturnCodeEnum.Success;
return result;
}
/// <summary>
/// Returns the shell info object kept alive by the cell's handle. The cast throws if the target is
/// of another type.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static unsafe ATFRevitProducer.ATFPRevitShellInfo GetRevitShellInfo(msclr.RevitShellInfoCell* self)
{
ATFRevitProducer.ATFPRevitShellInfo result;
System.IntPtr intPtr =  new System.IntPtr(*(long*)self);
System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle )intPtr;
result = (ATFRevitProducer.ATFPRevitShellInfo)gchandle.Target;
return result;
}
/// <summary>
/// Frees the cell's handle and then zeroes the cell. The info object is no longer kept alive by the
/// cell after this.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static unsafe void FreeRevitShellInfo(msclr.RevitShellInfoCell* self)
{
System.IntPtr intPtr =  new System.IntPtr(*(long*)self);
System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle )intPtr;
gchandle.Free();
*(long*)self = 0L;
}
/// <summary>
/// Allocates a normal GCHandle for t and stores its address in the cell, overwriting without
/// freeing; it returns self for chaining.
/// </summary>
internal static unsafe msclr.RevitShellInfoCell* StoreRevitShellInfo(msclr.RevitShellInfoCell* self, ATFRevitProducer.ATFPRevitShellInfo t)
{
System.IntPtr intPtr = (System.IntPtr )System.Runtime.InteropServices.GCHandle.Alloc(t);
*(long*)self = (long)intPtr.ToPointer();
return self;
}
}
