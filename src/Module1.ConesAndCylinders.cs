internal partial class Module1
{
  /// <summary>
  /// Gives self its own GCHandle to the object that other's handle targets. The object is shared,
  /// not copied, so self and other then hold separate handles, and each must be freed on its own.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe msclr.EdgeCell* CopyGcHandle(msclr.EdgeCell* self, msclr.EdgeCell* other)
  {
    // The cell's first eight bytes hold the handle as an integer. Converting zero back to a
    // GCHandle throws InvalidOperationException, so other must hold a live handle.
    nint sourcePtr = new System.IntPtr(*(long*)other);
    nint copyPtr;
    System.Runtime.InteropServices.GCHandle sourceHandle =
      (System.Runtime.InteropServices.GCHandle)sourcePtr;
    // GCHandle.Alloc without a type argument makes a normal handle, which keeps the target
    // reachable until this new handle is freed.
    copyPtr =
      (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
    *(long*)self = (long)copyPtr;
    return self;
  }

  /// <summary>
  /// Returns the same pointer it receives; nothing in the pair is read or written.
  /// </summary>
  internal static unsafe NativeInterop.EdgeHandleRefTuple* ReturnSameEdgePair(NativeInterop.EdgeHandleRefTuple* _Arg)
  {
    NativeInterop.EdgeHandleRefTuple* result = _Arg;
    return result;
  }

  /// <summary>
  /// Views self as an int-curve cell and zeroes its first eight bytes, so the pointer slot reads as
  /// empty. The default tag is passed along but carries no data.
  /// </summary>
  internal static unsafe NativeInterop.IntCurveImplPtr* ZeroInitIntCurvePointer(NativeInterop.IntCurveImplPtr* self)
  {
    NativeInterop._Zero_then_variadic_args_t tag = default;
    ZeroInitIntCurveCell((NativeInterop.IntCurveCell*)self, tag);
    return self;
  }

  internal static unsafe NativeInterop.FaceHandleRefTuple* ReturnSameFacePair(NativeInterop.FaceHandleRefTuple* _Arg)
  {
    NativeInterop.FaceHandleRefTuple* result = _Arg;
    return result;
  }

  /// <summary>
  /// Same pattern for a surface handle: ZeroInitSurfacePointerPair sets the first eight bytes to
  /// zero.
  /// </summary>
  internal static unsafe NativeInterop.SurfaceHandle* ZeroInitSurfaceHandle(NativeInterop.SurfaceHandle* self)
  {
    NativeInterop._Zero_then_variadic_args_t tag = default;
    ZeroInitSurfacePointerPair((NativeInterop.ISurfacePtrPair*)self, tag);
    return self;
  }

  /// <summary>
  /// The tag is never read; only the eight-byte slot is written. A zero slot is what the release
  /// methods in this class test for before destroying anything.
  /// </summary>
  internal static unsafe NativeInterop.IntCurveCell* ZeroInitIntCurveCell(
    NativeInterop.IntCurveCell* self,
    NativeInterop._Zero_then_variadic_args_t tag)
  {
    *(long*)self = 0L;
    return self;
  }

  internal static unsafe NativeInterop.ISurfacePtrPair* ZeroInitSurfacePointerPair(
    NativeInterop.ISurfacePtrPair* self,
    NativeInterop._Zero_then_variadic_args_t tag)
  {
    *(long*)self = 0L;
    return self;
  }

  /// <summary>
  /// Performs no allocation: size and tag are ignored and the caller's address comes back
  /// unchanged. The caller must already own storage large enough for whatever is built there.
  /// </summary>
  internal static unsafe void* PlacementNew(
    ulong size,
    void* _Where,
    ClrSupport.__clr_placement_new_t tag)
  {
    void* result = _Where;
    return result;
  }

  /// <summary>
  /// An assignment with nothing to transfer: neither pair is read or changed, and self is returned
  /// so calls can be chained.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe NativeInterop.PairBase* AssignEmptyPairBase(NativeInterop.PairBase* self, NativeInterop.PairBase* other)
  {
    return self;
  }

  internal static long MaxInt64()
  {
    long result = long.MaxValue;
    return result;
  }

  /// <summary>
  /// Returns whichever pointer addresses the smaller value. On a tie the strict less-than fails and
  /// _Left is returned, so 5 and 5 give _Left, while a left of 7 and a right of 3 give _Right.
  /// </summary>
  internal static unsafe ulong* SelectSmallerUlong(ulong* _Left, ulong* _Right)
  {
    ulong* smaller;
    if (*_Right < *_Left)
    {
      smaller = _Right;
    }
    else
    {
      smaller = _Left;
    }
    ulong* result = smaller;
    return result;
  }

  /// <summary>
  /// Reinterprets the object as its base and forwards it. The chain ends in DestroyException on the
  /// same address, so no managed exception is thrown here.
  /// </summary>
  internal static unsafe void RaiseBadArrayNewLength(NativeInterop.bad_array_new_length* self)
  {
    RaiseBadAlloc((NativeInterop.bad_alloc*)self);
  }

  /// <summary>
  /// Forwards the same address, viewed as the exception base, to DestroyException.
  /// </summary>
  internal static unsafe void RaiseBadAlloc(NativeInterop.bad_alloc* self)
  {
    DestroyException((NativeInterop.exception*)self);
  }

  /// <summary>
  /// Empty body: this code releases nothing for this type.
  /// </summary>
  internal static unsafe void ReleaseContainerBase(NativeInterop._Container_base0* self)
  {
  }

  /// <summary>
  /// Empty body, like ReleaseContainerBase.
  /// </summary>
  internal static unsafe void ReleaseFakeProxy(NativeInterop._Fake_proxy_ptr_impl* self)
  {
  }

  /// <summary>
  /// Neither the allocator nor the container is read, and self is returned unchanged.
  /// </summary>
  internal static unsafe NativeInterop._Fake_proxy_ptr_impl* InitFakeProxy(
    NativeInterop._Fake_proxy_ptr_impl* self,
    NativeInterop._Fake_allocator* allocator,
    NativeInterop._Container_base0* container)
  {
    return self;
  }

  internal static int MaxInt32()
  {
    int result = int.MaxValue;
    return result;
  }

  internal static unsafe void RaiseBadOptionalAccess(NativeInterop.bad_optional_access* self)
  {
    DestroyException((NativeInterop.exception*)self);
  }

  /// <summary>
  /// Releases the body data's contents first, then frees its memory only when bit 0 of flags is
  /// set. With flags 0 the object is emptied in place and its storage stays with the caller. The
  /// returned pointer equals self either way, so after a freeing call it must not be dereferenced.
  /// </summary>
  internal static unsafe void* DestroyBodyData(ATFRevitProducer.ATFPBodyData* self, uint flags)
  {
    ReleaseBodyData(self);
    if ((flags & 1u) != 0u)
    {
      delete((void*)self, 104ul);
    }
    void* result = (void*)self;
    return result;
  }

  /// <summary>
  /// Rebuilds lumps from a Revit solid. The result is one lump of type Solid holding one shell made
  /// from all of the solid's faces.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static bool TryBuildLumpInfo(Autodesk.Revit.DB.Solid hBrep,
    ref System.Collections.Generic.List<ATFRevitProducer.ATFPRevitLumpInfo> lumps)
  {
    System.Collections.Generic.List<ATFRevitProducer.ATFPRevitShellInfo> shells;
    bool succeeded;
    ATFRevitProducer.ATFPRevitLumpInfo lump;
    ATFRevitProducer.ATFPRevitShellInfo shell;
    Autodesk.Revit.DB.FaceArray faces = null;
    shell = null;
    shells = null;
    lump = null;
    // Clearing comes first, so earlier entries never survive. A list holding three lumps ends with
    // zero after a failure or exactly one after a success.
    if (null != lumps)
    {
      lumps.Clear();
    }
    // A null solid returns false. The list is left cleared, or still null if it came in null.
    if (null == hBrep)
    {
      succeeded = false;
    }
    else
    {
      faces = hBrep.Faces;
      shell = ATFRevitProducer.ATFPRevitShellInfo.create(faces);
      shells =
        new
          System.Collections.Generic.List<ATFRevitProducer.ATFPRevitShellInfo>();
      shells.Add(shell);
      ATFRevitProducer.ATFPLumpType lumpType = ATFRevitProducer.ATFPLumpType.Solid;
      lump = ATFRevitProducer.ATFPRevitLumpInfo.create(shells, lumpType);
      // A null list is created here, and because it is passed by ref, the caller receives the new
      // list.
      if (null == lumps)
      {
        lumps =
          new
            System.Collections.Generic.List<ATFRevitProducer.ATFPRevitLumpInfo>();
      }
      lumps.Add(lump);
      succeeded = true;
    }
    return succeeded;
  }

  /// <summary>
  /// Reads the first eight bytes of the handle as the BRep pointer, via ReadBRepPointer and then
  /// ReadBRepFromHandle. The BRep itself is not copied.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPBRep* GetBRepFromHandle(ATFRevitProducer.ParameterHandle* self)
  {
    ATFRevitProducer.ATFPBRep* result = ReadBRepPointer(self);
    return result;
  }

  /// <summary>
  /// A zero slot means the owner holds nothing, so release is skipped. Otherwise the same address
  /// is viewed as its deleter, and the stored pointer goes to ReleaseBodyDataPointer, which
  /// destroys and frees the body data.
  /// </summary>
  internal static unsafe void ReleaseBodyDataVector(NativeInterop.BodyDataOwner* self)
  {
    if (*(long*)self != 0L)
    {
      NativeInterop.BodyDataDeleter* deleter = CastBodyDataPointer((NativeInterop.BodyDataPair*)self);
      long pointer = *(long*)self;
      ReleaseBodyDataPointer(deleter, (ATFRevitProducer.ATFPBodyData*)pointer);
    }
  }

  /// <summary>
  /// Returns the stored pointer without changing which object holds it.
  /// </summary>
  internal static unsafe ATF.SubEntityToStylesMap* ReadStylesMapPointer(NativeInterop.StylesMapPtr* self)
  {
    ATF.SubEntityToStylesMap* result = *(ATF.SubEntityToStylesMap**)self;
    return result;
  }

  /// <summary>
  /// Performs exactly the same read as ReadStylesMapPointer.
  /// </summary>
  internal static unsafe ATF.SubEntityToStylesMap* ReadStylesMapPointerCopy(NativeInterop.StylesMapPtr* self)
  {
    ATF.SubEntityToStylesMap* result = *(ATF.SubEntityToStylesMap**)self;
    return result;
  }

  /// <summary>
  /// Same zero-check-then-release pattern as ReleaseBodyDataVector, applied to a styles map.
  /// </summary>
  internal static unsafe void ReleaseStylesMapVector(NativeInterop.StylesMapPtr* self)
  {
    if (*(long*)self != 0L)
    {
      NativeInterop.StylesMapDeleter* deleter = CastStylesMapPointer((NativeInterop.StylesMapPair*)self);
      long pointer = *(long*)self;
      ReleaseStylesMapPointer(deleter, (ATF.SubEntityToStylesMap*)pointer);
    }
  }

  /// <summary>
  /// Returns the stored id-map pointer as is.
  /// </summary>
  internal static unsafe ATF.EditableDataIdToPersistentIdMap* ReadIdMapPointer(NativeInterop.IdMapPtr* self)
  {
    ATF.EditableDataIdToPersistentIdMap* result = *(ATF.EditableDataIdToPersistentIdMap**)self;
    return result;
  }

  /// <summary>
  /// Same zero-check-then-release pattern as ReleaseBodyDataVector, applied to an id map.
  /// </summary>
  internal static unsafe void ReleaseIdMapVector(NativeInterop.IdMapPtr* self)
  {
    if (*(long*)self != 0L)
    {
      NativeInterop.IdMapDeleter* deleter = CastIdMapPointer((NativeInterop.IdMapPair*)self);
      long pointer = *(long*)self;
      ReleaseIdMapPointer(deleter, (ATF.EditableDataIdToPersistentIdMap*)pointer);
    }
  }

  /// <summary>
  /// Returns the stored body-cache pointer as is.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPBodyCache* ReadBodyCachePointer(NativeInterop.BodyCachePtr* self)
  {
    ATFRevitProducer.ATFPBodyCache* result = *(ATFRevitProducer.ATFPBodyCache**)self;
    return result;
  }

  /// <summary>
  /// Returns the id manager that the cell's GCHandle targets. The cast throws InvalidCastException
  /// if the target has another type, and yields null for a null target.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe ATFRevitProducer.ATFPIdManager GetIdManager(msclr.IdManagerCell* self)
  {
    ATFRevitProducer.ATFPIdManager manager;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    manager = (ATFRevitProducer.ATFPIdManager)handle.Target;
    return manager;
  }

  /// <summary>
  /// Frees the handle, then zeroes the cell so it no longer names a freed handle. A later
  /// GetIdManager on this cell fails at the conversion instead.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe void FreeIdManagerHandle(msclr.IdManagerCell* self)
  {
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    handle.Free();
    *(long*)self = 0L;
  }

  /// <summary>
  /// Allocates a new normal handle to value and stores it. Whatever the cell held before is
  /// overwritten without being freed, so a live handle already there must first be released with
  /// FreeIdManagerHandle.
  /// </summary>
  internal static unsafe msclr.IdManagerCell* SetIdManagerHandle(
    msclr.IdManagerCell* self,
    ATFRevitProducer.ATFPIdManager value)
  {
    nint handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(value);
    *(long*)self = (long)handlePtr;
    return self;
  }

  /// <summary>
  /// Returns the lump list that the cell's handle targets. This is null for a cell made by
  /// CreateEmptyLumpListHandle that has not been assigned yet.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe System.Collections.Generic.List<ATFRevitProducer.ATFPRevitLumpInfo> GetLumpList(
    msclr.RevitLumpInfoListCell* self)
  {
    System.Collections.Generic.List<ATFRevitProducer.ATFPRevitLumpInfo> lumps;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    lumps =
      (System.Collections.Generic.List<ATFRevitProducer.ATFPRevitLumpInfo>)
        handle.Target;
    return lumps;
  }

  /// <summary>
  /// Retargets self's existing handle to other's list instead of allocating a new one, so self must
  /// already hold a live handle, such as one from CreateEmptyLumpListHandle. Afterwards both cells
  /// target the same list object, and a change made through one is visible through the other.
  /// </summary>
  internal static unsafe msclr.RevitLumpInfoListCell* AssignLumpList(msclr.RevitLumpInfoListCell* self, msclr.RevitLumpInfoListCell* other)
  {
    System.Collections.Generic.List<ATFRevitProducer.ATFPRevitLumpInfo> lumps =
      null;
    lumps = GetLumpList(other);
    msclr.RevitLumpInfoListCell* result;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    handle.Target = lumps;
    result = self;
    return result;
  }

  /// <summary>
  /// Frees the handle and zeroes the cell, the same way FreeIdManagerHandle does.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe void FreeLumpListHandle(msclr.RevitLumpInfoListCell* self)
  {
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    handle.Free();
    *(long*)self = 0L;
  }

  /// <summary>
  /// Allocates a fresh handle to value; any earlier handle in the cell is overwritten, not freed.
  /// </summary>
  internal static unsafe msclr.RevitLumpInfoListCell* SetLumpListHandle(
    msclr.RevitLumpInfoListCell* self,
    System.Collections.Generic.List<ATFRevitProducer.ATFPRevitLumpInfo> value)
  {
    nint handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(value);
    *(long*)self = (long)handlePtr;
    return self;
  }

  /// <summary>
  /// Allocates a live handle whose target is null. GetLumpList returns null until AssignLumpList
  /// gives it a list, and the handle must still be freed with FreeLumpListHandle.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecuritySafeCritical]
  internal static unsafe msclr.RevitLumpInfoListCell* CreateEmptyLumpListHandle(msclr.RevitLumpInfoListCell* self)
  {
    nint handlePtr =
      (nint)
        System.Runtime.InteropServices.GCHandle.Alloc((object)
          (System.Collections.Generic.List<ATFRevitProducer.ATFPRevitLumpInfo>)
            null);
    *(long*)self = (long)handlePtr;
    return self;
  }

  /// <summary>
  /// Returns the solid targeted by the cell's handle; an InvalidCastException follows if the target
  /// is not a Solid.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Autodesk.Revit.DB.Solid GetSolid(msclr.SolidCell* self)
  {
    Autodesk.Revit.DB.Solid solid;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    solid = (Autodesk.Revit.DB.Solid)handle.Target;
    return solid;
  }

  /// <summary>
  /// Frees the handle and zeroes the cell, like the other free methods here.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe void FreeSolidHandle(msclr.SolidCell* self)
  {
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    handle.Free();
    *(long*)self = 0L;
  }

  /// <summary>
  /// Stores a new handle to value, overwriting the cell's previous contents.
  /// </summary>
  internal static unsafe msclr.SolidCell* SetSolidHandle(
    msclr.SolidCell* self,
    Autodesk.Revit.DB.Solid value)
  {
    nint handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(value);
    *(long*)self = (long)handlePtr;
    return self;
  }

  /// <summary>
  /// Forwards to ReadBRepFromHandle on the same address.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPBRep* ReadBRepPointer(ATFRevitProducer.ParameterHandle* self)
  {
    ATFRevitProducer.ATFPBRep* result = ReadBRepFromHandle((NativeInterop.BRepRef*)self);
    return result;
  }

  /// <summary>
  /// The deleter sits at the same address as the pair, so the cast involves no offset.
  /// </summary>
  internal static unsafe NativeInterop.BodyDataDeleter* CastBodyDataPointer(NativeInterop.BodyDataPair* self)
  {
    NativeInterop.BodyDataDeleter* result = (NativeInterop.BodyDataDeleter*)self;
    return result;
  }

  /// <summary>
  /// A null pointer is skipped. Otherwise DestroyBodyData is called with flag 1, which releases the
  /// contents and then frees the memory; its return value is not used.
  /// </summary>
  internal static unsafe void ReleaseBodyDataPointer(NativeInterop.BodyDataDeleter* self, ATFRevitProducer.ATFPBodyData* _Ptr)
  {
    ATFRevitProducer.ATFPBodyData* pointer = _Ptr;
    void* destroyed;
    if (pointer != null)
    {
      destroyed = DestroyBodyData(pointer, 1u);
    }
    else
    {
      destroyed = null;
    }
  }

  /// <summary>
  /// Reinterprets the same address as a deleter, with no offset.
  /// </summary>
  internal static unsafe NativeInterop.StylesMapDeleter* CastStylesMapPointer(NativeInterop.StylesMapPair* self)
  {
    NativeInterop.StylesMapDeleter* result = (NativeInterop.StylesMapDeleter*)self;
    return result;
  }

  /// <summary>
  /// Reinterprets the same address as a deleter, with no offset.
  /// </summary>
  internal static unsafe NativeInterop.IdMapDeleter* CastIdMapPointer(NativeInterop.IdMapPair* self)
  {
    NativeInterop.IdMapDeleter* result = (NativeInterop.IdMapDeleter*)self;
    return result;
  }

  /// <summary>
  /// Reads the first eight bytes at self as the BRep pointer.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPBRep* ReadBRepFromHandle(NativeInterop.BRepRef* self)
  {
    ATFRevitProducer.ATFPBRep* result = *(ATFRevitProducer.ATFPBRep**)self;
    return result;
  }

  /// <summary>
  /// nullValue is never read. The slot is zeroed through ZeroInitBodyDataPair, so
  /// ReleaseBodyDataVector later finds it empty.
  /// </summary>
  internal static unsafe NativeInterop.BodyDataOwner* ZeroInitBodyDataOwner(NativeInterop.BodyDataOwner* self, void* nullValue)
  {
    NativeInterop._Zero_then_variadic_args_t tag = default;
    ZeroInitBodyDataPair((NativeInterop.BodyDataPair*)self, tag);
    return self;
  }

  internal static unsafe NativeInterop.BodyDataPair* ZeroInitBodyDataPair(
    NativeInterop.BodyDataPair* self,
    NativeInterop._Zero_then_variadic_args_t tag)
  {
    *(long*)self = 0L;
    return self;
  }

  /// <summary>
  /// Copies the pointer stored at *value into self. The body data it points to is not copied, so
  /// self and *value then name the same object.
  /// </summary>
  internal static unsafe NativeInterop.BodyDataPair* CopyInitFromBodyData(
    NativeInterop.BodyDataPair* self,
    NativeInterop._Zero_then_variadic_args_t tag,
    ATFRevitProducer.ATFPBodyData** value)
  {
    *(long*)self = *(long*)ForwardBodyDataPointerPointer(value);
    return self;
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPBodyData** ForwardBodyDataPointerPointer(
    ATFRevitProducer.ATFPBodyData** _Arg)
  {
    ATFRevitProducer.ATFPBodyData** result = _Arg;
    return result;
  }

  /// <summary>
  /// Same pattern as CopyInitFromBodyData: the id-map pointer is copied, and the map is shared.
  /// </summary>
  internal static unsafe NativeInterop.IdMapPair* CopyInitIdMapVector(
    NativeInterop.IdMapPair* self,
    NativeInterop._Zero_then_variadic_args_t tag,
    ATF.EditableDataIdToPersistentIdMap** value)
  {
    *(long*)self = *(long*)ForwardIdMapPointerPointer(value);
    return self;
  }

  /// <summary>
  /// Same pattern for the styles map: the pointer is copied, not the map.
  /// </summary>
  internal static unsafe NativeInterop.StylesMapPair* CopyInitStylesMapVector(
    NativeInterop.StylesMapPair* self,
    NativeInterop._Zero_then_variadic_args_t tag,
    ATF.SubEntityToStylesMap** value)
  {
    *(long*)self = *(long*)ForwardStylesMapPointerPointer(value);
    return self;
  }

  internal static unsafe ATF.EditableDataIdToPersistentIdMap** ForwardIdMapPointerPointer(
    ATF.EditableDataIdToPersistentIdMap** _Arg)
  {
    ATF.EditableDataIdToPersistentIdMap** result = _Arg;
    return result;
  }

  internal static unsafe ATF.SubEntityToStylesMap** ForwardStylesMapPointerPointer(
    ATF.SubEntityToStylesMap** _Arg)
  {
    ATF.SubEntityToStylesMap** result = _Arg;
    return result;
  }

  /// <summary>
  /// Returns the edge targeted by the cell's handle; a zero cell fails at the GCHandle conversion.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Autodesk.Revit.DB.Edge GetEdge(msclr.EdgeCell* self)
  {
    Autodesk.Revit.DB.Edge edge;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    edge = (Autodesk.Revit.DB.Edge)handle.Target;
    return edge;
  }

  /// <summary>
  /// Follows the same release-then-optionally-free shape as DestroyBodyData. The surface base is
  /// destructed, and bit 0 of flags decides whether the memory is freed.
  /// </summary>
  internal static unsafe void* DestroyConeImpl(ATFRevitProducer.ATFPConeImpl* self, uint flags)
  {
    ReleaseConeSurface(self);
    if ((flags & 1u) != 0u)
    {
      delete((void*)self, 40ul);
    }
    void* result = (void*)self;
    return result;
  }

  /// <summary>
  /// Treats the cone as its surface base at the same address and destructs that base.
  /// </summary>
  internal static unsafe void ReleaseConeSurface(ATFRevitProducer.ATFPConeImpl* self)
  {
    DestructSurface((ATFRevitProducer.ATFPSurface*)self);
  }

  /// <summary>
  /// Writes the point reached by adding the cone's Axis, scaled by 1, to its Origin; an origin of
  /// (0,0,5) with an axis of (0,0,1) gives (0,0,6). If the surface is missing or not conical, a
  /// debug warning is posted, Failure is returned, and x, y and z are left unwritten.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetConeCenter(
    ATFRevitProducer.ATFPConeImpl* self,
    double* x,
    double* y,
    double* z)
  {
    Autodesk.Revit.DB.ConicalSurface cone = null;
    cone = GetConicalSurface(self);
    Autodesk.Revit.DB.XYZ offset;
    ATF.DataReturnCodeEnum code;
    if (null == cone)
    {
      Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPConeImpl::Center: failed to get Revit ConicalSurface.",
        "Geometry Crew",
        "May 2019", 116,
        "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCone.cpp");
      code = ATF.DataReturnCodeEnum.Failure;
    }
    else
    {
      Autodesk.Revit.DB.XYZ origin = cone.Origin;
      offset = 1d * cone.Axis;
      code = GetXyzComponents(origin.Add(offset), x, y, z);
    }
    return code;
  }

  /// <summary>
  /// Writes the cone's Axis components without scaling. A missing surface is handled as in
  /// GetConeCenter.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetConeCenterAxis(
    ATFRevitProducer.ATFPConeImpl* self,
    double* i,
    double* j,
    double* k)
  {
    Autodesk.Revit.DB.ConicalSurface cone = null;
    cone = GetConicalSurface(self);
    ATF.DataReturnCodeEnum code;
    if (null == cone)
    {
      Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPConeImpl::CenterAxis: failed to get Revit ConicalSurface.",
        "Geometry Crew",
        "May 2019", 127,
        "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCone.cpp");
      code = ATF.DataReturnCodeEnum.Failure;
    }
    else
    {
      code = GetXyzComponents(cone.Axis, i, j, k);
    }
    return code;
  }

  /// <summary>
  /// Writes XDir scaled by the absolute value of the sine value divided by the cosine value, both
  /// derived from HalfAngle. On any failure the outputs stay unwritten.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetConeMajorAxis(
    ATFRevitProducer.ATFPConeImpl* self,
    double* i,
    double* j,
    double* k)
  {
    Autodesk.Revit.DB.ConicalSurface cone = null;
    cone = GetConicalSurface(self);
    double cosine, sine;
    ATF.DataReturnCodeEnum code;
    if (null == cone)
    {
      Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPConeImpl::MajorAxis: failed to get Revit ConicalSurface.",
        "Geometry Crew",
        "May 2019", 135,
        "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCone.cpp");
      code = ATF.DataReturnCodeEnum.Failure;
    }
    else
    {
      // Both values are checked before the division, so a cosine near zero never reaches it. A
      // sine near zero would give a zero-length vector and is refused as well.
      sine = SineLibrary(cone.HalfAngle);
      cosine = CosineLibrary(cone.HalfAngle);
      if (Autodesk.Revit.DB.MathComparisonUtils.IsAlmostEqual(sine, 0d) ||
        Autodesk.Revit.DB.MathComparisonUtils.IsAlmostEqual(cosine, 0d))
      {
        Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPConeImpl::MajorAxis: cone is degenerate. This likely indicates an error in Revit.",
          "Geometry Crew",
          "May 2019", 144,
          "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCone.cpp");
        code = ATF.DataReturnCodeEnum.Failure;
      }
      else
      {
        // Values of 0.5 and 0.866 give a scale of about 0.577, so an XDir of (1,0,0) is written as
        // about (0.577,0,0). Equal values give a scale of 1 and leave XDir unchanged.
        double scale = 1d * AbsoluteLibrary(sine / cosine);
        code = GetXyzComponents(cone.XDir.Multiply(scale), i, j, k);
      }
    }
    return code;
  }

  /// <summary>
  /// Fixed answer: self is not read and Success is always returned.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetConeRadiusRatio(
    ATFRevitProducer.ATFPConeImpl* self,
    double* radiusRatio)
  {
    *radiusRatio = 1d;
    return ATF.DataReturnCodeEnum.Success;
  }

  /// <summary>
  /// Writes the magnitude of HalfAngle, so a negative half angle comes out positive. The output is
  /// untouched on failure.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetConeHalfAngle(
    ATFRevitProducer.ATFPConeImpl* self,
    double* angleConst)
  {
    Autodesk.Revit.DB.ConicalSurface cone = null;
    cone = GetConicalSurface(self);
    ATF.DataReturnCodeEnum code;
    if (null == cone)
    {
      Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPConeImpl::AngleConst: failed to get Revit ConicalSurface.",
        "Geometry Crew",
        "May 2019", 162,
        "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCone.cpp");
      code = ATF.DataReturnCodeEnum.Failure;
    }
    else
    {
      *angleConst = AbsoluteLibrary(cone.HalfAngle);
      code = ATF.DataReturnCodeEnum.Success;
    }
    return code;
  }

  /// <summary>
  /// Reports both directions as not closed without reading the surface.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetConeClosed(
    ATFRevitProducer.ATFPConeImpl* self,
    bool* isClosedU,
    bool* isClosedV)
  {
    *isClosedU = false;
    *isClosedV = false;
    return ATF.DataReturnCodeEnum.Success;
  }

  /// <summary>
  /// Reports both directions as not periodic without reading the surface.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetConePeriodic(
    ATFRevitProducer.ATFPConeImpl* self,
    bool* isPeriodicU,
    bool* isPeriodicV)
  {
    *isPeriodicU = false;
    *isPeriodicV = false;
    return ATF.DataReturnCodeEnum.Success;
  }

  /// <summary>
  /// The as-cast yields null when GetRevitSurface returns null or a surface of another type. Every
  /// cone getter above treats that null as Failure.
  /// </summary>
  internal static unsafe Autodesk.Revit.DB.ConicalSurface GetConicalSurface(
    ATFRevitProducer.ATFPConeImpl* self)
  {
    Autodesk.Revit.DB.ConicalSurface cone =
      GetRevitSurface((ATFRevitProducer.ATFPSurface*)self) as
        Autodesk.Revit.DB.ConicalSurface;
    return cone;
  }

  /// <summary>
  /// Reads the first eight bytes as the cone pointer.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPConeImpl* ReadConeImplPointer(NativeInterop.ConeImplPtr* self)
  {
    ATFRevitProducer.ATFPConeImpl* result = *(ATFRevitProducer.ATFPConeImpl**)self;
    return result;
  }

  /// <summary>
  /// Same zero-check-then-release pattern as ReleaseBodyDataVector; a non-empty slot is destroyed
  /// and freed through ReleaseConeImplPointer.
  /// </summary>
  internal static unsafe void ReleaseConeImplVector(NativeInterop.ConeImplPtr* self)
  {
    if (*(long*)self != 0L)
    {
      NativeInterop.ConeImplDeleter* deleter = CastConeVectorPointer((NativeInterop.ConeImplPair*)self);
      long pointer = *(long*)self;
      ReleaseConeImplPointer(deleter, (ATFRevitProducer.ATFPConeImpl*)pointer);
    }
  }

  /// <summary>
  /// Reinterprets the same address as the deleter.
  /// </summary>
  internal static unsafe NativeInterop.ConeImplDeleter* CastConeVectorPointer(NativeInterop.ConeImplPair* self)
  {
    NativeInterop.ConeImplDeleter* result = (NativeInterop.ConeImplDeleter*)self;
    return result;
  }

  /// <summary>
  /// A null pointer is skipped. Otherwise DestroyConeImpl runs with flag 1, which destructs the
  /// surface and frees the memory.
  /// </summary>
  internal static unsafe void ReleaseConeImplPointer(
    NativeInterop.ConeImplDeleter* self,
    ATFRevitProducer.ATFPConeImpl* _Ptr)
  {
    ATFRevitProducer.ATFPConeImpl* pointer = _Ptr;
    void* destroyed;
    if (pointer != null)
    {
      destroyed = DestroyConeImpl(pointer, 1u);
    }
    else
    {
      destroyed = null;
    }
  }

  /// <summary>
  /// nullValue is never read. The slot is zeroed, so ReleaseConeImplVector treats it as empty.
  /// </summary>
  internal static unsafe NativeInterop.ConeImplPtr* ZeroInitConeVector(NativeInterop.ConeImplPtr* self, void* nullValue)
  {
    NativeInterop._Zero_then_variadic_args_t tag = default;
    ZeroInitConeVectorInner((NativeInterop.ConeImplPair*)self, tag);
    return self;
  }

  /// <summary>
  /// Returns the deleter at the same address, via CastConeVectorPointer.
  /// </summary>
  internal static unsafe NativeInterop.ConeImplDeleter* GetConeVectorPointer(NativeInterop.ConeImplPtr* self)
  {
    NativeInterop.ConeImplDeleter* result = CastConeVectorPointer((NativeInterop.ConeImplPair*)self);
    return result;
  }

  internal static unsafe NativeInterop.ConeImplPair* ZeroInitConeVectorInner(
    NativeInterop.ConeImplPair* self,
    NativeInterop._Zero_then_variadic_args_t tag)
  {
    *(long*)self = 0L;
    return self;
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal static unsafe NativeInterop.ConeImplDeleter* ForwardConeImplPointer(NativeInterop.ConeImplDeleter* _Arg)
  {
    NativeInterop.ConeImplDeleter* result = _Arg;
    return result;
  }

  /// <summary>
  /// Only the pointer read through value is stored. _Val1 passes through ForwardConeImplPointer,
  /// the result is discarded, and the deleter adds no data to self.
  /// </summary>
  internal static unsafe NativeInterop.ConeImplPair* CopyInitConeVectorValue(
    NativeInterop.ConeImplPair* self,
    NativeInterop._One_then_variadic_args_t tag,
    NativeInterop.ConeImplDeleter* _Val1,
    ATFRevitProducer.ATFPConeImpl** value)
  {
    ForwardConeImplPointer(_Val1);
    *(long*)self = *(long*)ForwardConeImplPointerPointer(value);
    return self;
  }

  /// <summary>
  /// Copies the cone pointer from *value into self, so both refer to the same cone object.
  /// </summary>
  internal static unsafe NativeInterop.ConeImplPair* CopyInitConeVector(
    NativeInterop.ConeImplPair* self,
    NativeInterop._Zero_then_variadic_args_t tag,
    ATFRevitProducer.ATFPConeImpl** value)
  {
    *(long*)self = *(long*)ForwardConeImplPointerCopy(value);
    return self;
  }

  /// <summary>
  /// Exchanges a pointer: writes *_New_val into *_Val and returns what *_Val held before. A slot
  /// holding A, given B, ends up holding B and returns A.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPConeImpl* SwapConeImplPointer(
    ATFRevitProducer.ATFPConeImpl** _Val,
    void** _New_val)
  {
    ATFRevitProducer.ATFPConeImpl* result;
    ATFRevitProducer.ATFPConeImpl* previous = *_Val;
    *(long*)_Val = *(long*)_New_val;
    result = previous;
    return result;
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPConeImpl** ForwardConeImplPointerPointer(
    ATFRevitProducer.ATFPConeImpl** _Arg)
  {
    ATFRevitProducer.ATFPConeImpl** result = _Arg;
    return result;
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal static unsafe ATFRevitProducer.ATFPConeImpl** ForwardConeImplPointerCopy(
    ATFRevitProducer.ATFPConeImpl** _Arg)
  {
    ATFRevitProducer.ATFPConeImpl** result = _Arg;
    return result;
  }

  /// <summary>
  /// Builds a Transform1D from 1 and 0, passes it with bSetDomain to ApplyTransform, and returns
  /// that call's result unchanged.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TryApplyIdentityTransform(
    ATFRevitProducer.ATFPCurve* self,
    [System.
      Runtime.
      InteropServices.
      MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSetDomain)
  {
    Autodesk.Revit.DB.Transform1D identity = null;
    bool applied;
    identity = new Autodesk.Revit.DB.Transform1D(1d, 0d);
    applied = ApplyTransform(self, identity, bSetDomain);
    return applied;
  }

  /// <summary>
  /// Returns the transform targeted by the cell's handle.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Autodesk.Revit.DB.Transform1D GetTransform1D(msclr.Transform1DCell* self)
  {
    Autodesk.Revit.DB.Transform1D transform;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    transform = (Autodesk.Revit.DB.Transform1D)handle.Target;
    return transform;
  }

  /// <summary>
  /// Performs the same read as GetTransform1D and returns the same object, not a copy.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Autodesk.Revit.DB.Transform1D GetTransform1DCopy(msclr.Transform1DCell* self)
  {
    Autodesk.Revit.DB.Transform1D transform;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    transform = (Autodesk.Revit.DB.Transform1D)handle.Target;
    return transform;
  }

  /// <summary>
  /// Changes the target of the cell's existing handle instead of allocating one, so the cell must
  /// already hold a live handle. CreateTransform1DHandle is the method that allocates.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe msclr.Transform1DCell* SetTransform1DTarget(
    msclr.Transform1DCell* self,
    Autodesk.Revit.DB.Transform1D value)
  {
    msclr.Transform1DCell* result;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    handle.Target = value;
    result = self;
    return result;
  }

  /// <summary>
  /// Frees the handle and zeroes the cell.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe void FreeTransform1DHandle(msclr.Transform1DCell* self)
  {
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    handle.Free();
    *(long*)self = 0L;
  }

  /// <summary>
  /// Allocates a new handle to value and overwrites the cell with it.
  /// </summary>
  internal static unsafe msclr.Transform1DCell* CreateTransform1DHandle(
    msclr.Transform1DCell* self,
    Autodesk.Revit.DB.Transform1D value)
  {
    nint handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(value);
    *(long*)self = (long)handlePtr;
    return self;
  }

  /// <summary>
  /// Returns the curve targeted by the cell's handle.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe Autodesk.Revit.DB.Curve GetCurve(msclr.CurveCell* self)
  {
    Autodesk.Revit.DB.Curve curve;
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    curve = (Autodesk.Revit.DB.Curve)handle.Target;
    return curve;
  }

  /// <summary>
  /// Frees the handle and zeroes the cell.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void FreeCurveHandle(msclr.CurveCell* self)
  {
    nint handlePtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle handle =
      (System.Runtime.InteropServices.GCHandle)handlePtr;
    handle.Free();
    *(long*)self = 0L;
  }

  /// <summary>
  /// Allocates a new handle to value and overwrites the cell with it.
  /// </summary>
  internal static unsafe msclr.CurveCell* CreateCurveHandle(
    msclr.CurveCell* self,
    Autodesk.Revit.DB.Curve value)
  {
    nint handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(value);
    *(long*)self = (long)handlePtr;
    return self;
  }

  /// <summary>
  /// Same shape as DestroyConeImpl: destruct the surface base, then free the memory only if bit 0
  /// of flags is set.
  /// </summary>
  internal static unsafe void* DestroyCylinderImpl(
    ATFRevitProducer.ATFPCylinderImpl* self,
    uint flags)
  {
    ReleaseCylinderSurface(self);
    if ((flags & 1u) != 0u)
    {
      delete((void*)self, 40ul);
    }
    void* result = (void*)self;
    return result;
  }

  /// <summary>
  /// Destructs the surface base at the same address.
  /// </summary>
  internal static unsafe void ReleaseCylinderSurface(ATFRevitProducer.ATFPCylinderImpl* self)
  {
    DestructSurface((ATFRevitProducer.ATFPSurface*)self);
  }

  /// <summary>
  /// Writes the cylinder's Origin unchanged; unlike the cone center, no axis offset is added. A
  /// missing surface posts a warning and returns Failure with the outputs unwritten.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetCylinderCenter(
    ATFRevitProducer.ATFPCylinderImpl* self,
    double* x,
    double* y,
    double* z)
  {
    Autodesk.Revit.DB.CylindricalSurface cylinder = null;
    cylinder = GetCylindricalSurface(self);
    ATF.DataReturnCodeEnum code;
    if (null == cylinder)
    {
      Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPCylinderImpl::Center: failed to get Revit CylindricalSurface.",
        "Geometry Crew",
        "May 2019", 88,
        "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCylinder.cpp");
      code = ATF.DataReturnCodeEnum.Failure;
    }
    else
    {
      code = GetXyzComponents(cylinder.Origin, x, y, z);
    }
    return code;
  }

  /// <summary>
  /// Writes the Axis components without scaling.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetCylinderCenterAxis(
    ATFRevitProducer.ATFPCylinderImpl* self,
    double* i,
    double* j,
    double* k)
  {
    Autodesk.Revit.DB.CylindricalSurface cylinder = null;
    cylinder = GetCylindricalSurface(self);
    ATF.DataReturnCodeEnum code;
    if (null == cylinder)
    {
      Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPCylinderImpl::CenterAxis: failed to get Revit CylindricalSurface.",
        "Geometry Crew",
        "May 2019", 97,
        "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCylinder.cpp");
      code = ATF.DataReturnCodeEnum.Failure;
    }
    else
    {
      code = GetXyzComponents(cylinder.Axis, i, j, k);
    }
    return code;
  }

  /// <summary>
  /// Writes XDir scaled by Radius, so a radius of 2 with an XDir of (1,0,0) gives (2,0,0).
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetCylinderMajorAxis(
    ATFRevitProducer.ATFPCylinderImpl* self,
    double* i,
    double* j,
    double* k)
  {
    Autodesk.Revit.DB.CylindricalSurface cylinder = null;
    cylinder = GetCylindricalSurface(self);
    ATF.DataReturnCodeEnum code;
    if (null == cylinder)
    {
      Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("ATFPCylinderImpl::MajorAxis: failed to get Revit CylindricalSurface.",
        "Geometry Crew",
        "May 2019", 106,
        "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\atf\\BRep\\ATFPCylinder.cpp");
      code = ATF.DataReturnCodeEnum.Failure;
    }
    else
    {
      Autodesk.Revit.DB.XYZ direction = cylinder.XDir;
      double radius = cylinder.Radius;
      // Any code other than Success from GetXyzComponents becomes Failure, so this method returns
      // only those two codes.
      if (GetXyzComponents(direction.Multiply(radius), i, j, k) != ATF.DataReturnCodeEnum.Success)
      {
        code = ATF.DataReturnCodeEnum.Failure;
      }
      else
      {
        code = ATF.DataReturnCodeEnum.Success;
      }
    }
    return code;
  }

  /// <summary>
  /// Fixed ratio of 1, regardless of the surface.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetCylinderRadiusRatio(
    ATFRevitProducer.ATFPCylinderImpl* self,
    double* radiusRatio)
  {
    *radiusRatio = 1d;
    return ATF.DataReturnCodeEnum.Success;
  }

  /// <summary>
  /// Fixed value of 0, whereas the cone reports its half angle.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetCylinderAngleConst(
    ATFRevitProducer.ATFPCylinderImpl* self,
    double* angleconst)
  {
    *angleconst = 0d;
    return ATF.DataReturnCodeEnum.Success;
  }

  /// <summary>
  /// Reports both directions as not closed without reading the surface.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetCylinderClosed(
    ATFRevitProducer.ATFPCylinderImpl* self,
    bool* isClosedU,
    bool* isClosedV)
  {
    *isClosedU = false;
    *isClosedV = false;
    return ATF.DataReturnCodeEnum.Success;
  }

  /// <summary>
  /// Reports both directions as not periodic without reading the surface.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetCylinderPeriodic(
    ATFRevitProducer.ATFPCylinderImpl* self,
    bool* isPeriodicU,
    bool* isPeriodicV)
  {
    *isPeriodicU = false;
    *isPeriodicV = false;
    return ATF.DataReturnCodeEnum.Success;
  }

  /// <summary>
  /// Always reports right-handed, without reading the surface.
  /// </summary>
  internal static unsafe ATF.DataReturnCodeEnum GetCylinderIsRightHanded(
    ATFRevitProducer.ATFPCylinderImpl* self,
    bool* IsRightHanded)
  {
    *IsRightHanded = true;
    return ATF.DataReturnCodeEnum.Success;
  }

  /// <summary>
  /// The as-cast yields null for a missing or non-cylindrical surface, and each cylinder getter
  /// treats that null as Failure.
  /// </summary>
  internal static unsafe Autodesk.Revit.DB.CylindricalSurface GetCylindricalSurface(
    ATFRevitProducer.ATFPCylinderImpl* self)
  {
    Autodesk.Revit.DB.CylindricalSurface cylinder =
      GetRevitSurface((ATFRevitProducer.ATFPSurface*)self) as
        Autodesk.Revit.DB.CylindricalSurface;
    return cylinder;
  }
}
