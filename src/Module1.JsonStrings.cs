/*
 * Low-level helpers for the Revit exporter, grouped into five kinds. Some build JSON values in
 * place; some read, resize and copy character buffers of native-layout strings. Others install,
 * exchange and reset raw owning pointers for node processors and curve implementations, and others
 * read or retarget GCHandle-backed cells that hold Revit objects. The rest build Revit element
 * filters for rooms and spaces tied to a 3D view. Most helpers take a pointer to a struct and read
 * or write its first 8 bytes as a pointer value, so callers depend on that field being at offset
 * zero.
 */
using ATF;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using ATFRevitProducer;
using System;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Mechanical;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics;

internal partial class Module1
{
  /// <summary>
  /// Writes the allocator pointer c into the first 8 bytes of b and returns b so the call can be
  /// chained; no other field of b is touched.
  /// </summary>
  internal static unsafe nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2* StorePointer(
    nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2* b,
    NativeInterop.JsonStringAllocator* c)
  {
    *(long*) b = (long) c;
    return b;
  }

  /// <summary>
  /// Reinterprets the pointer without copying anything, so both types must share the same layout.
  /// </summary>
  internal static unsafe nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2* CastToJsonStringDeleter(NativeInterop.JsonStringCreatePtr2* b)
  {
    return (nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2*) b;
  }

  /// <summary>
  /// The to_json_fn argument b is never read; the int is fetched through PassIntPointer and stored
  /// into j by WriteJsonInt.
  /// </summary>
  internal static unsafe void WriteIntJson(
    nlohmann.detail.to_json_fn* b,
    nlohmann.BasicJson* j,
    int* val)
  {
    Module1.WriteJsonInt(j, (int) *Module1.PassIntPointer(val));
  }

  internal static unsafe nlohmann.detail.JsonRef* ForwardJsonPointer(nlohmann.detail.JsonRef* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Constructs a 16-byte json value directly at _Ptr from b; the allocator is ignored. _Ptr must
  /// point to 16 writable bytes with no live value in them, because nothing is destroyed before
  /// construction.
  /// </summary>
  internal static unsafe void WriteJsonValueNew(
    NativeInterop.JsonValueAllocator* __unnamed000,
    nlohmann.BasicJson* _Ptr,
    nlohmann.detail.JsonRef* b)
  {
    ulong num = 16;
    void* where = (void*) _Ptr;
    Module1.ConstructJsonWrapper((nlohmann.BasicJson*) Module1.PlacementNewSized(num, where), Module1.ForwardJsonPointer(b));
  }

  /// <summary>
  /// Reads the tree's head pointer from the first 8 bytes of the value returned by
  /// GetMutableJsonObjectScaryValue. It then asks BuyJsonObjectNode to make a node from entry c,
  /// using the tree's own node allocator.
  /// </summary>
  internal static unsafe NativeInterop.JsonObjectNode* CreateFromPointer(NativeInterop.JsonObjectMapTree* b, NativeInterop.JsonObjectEntry* c)
  {
    NativeInterop.JsonObjectEntry* _Last = Module1.ForwardJsonObjectEntry(c);
    long num = *(long*) Module1.GetMutableJsonObjectScaryValue(b);
    return Module1.BuyJsonObjectNode(Module1.GetJsonObjectNodeAllocator(b), num, _Last);
  }

  internal static unsafe nlohmann.BasicJson* ConstructJsonWrapper(
    nlohmann.BasicJson* b,
    nlohmann.detail.JsonRef* @ref)
  {
    Module1.ConstructJsonFromRef(@ref, b);
    return b;
  }

  internal static unsafe void WriteJsonInt(nlohmann.BasicJson* j, int val)
  {
    Module1.ToJsonInt(j, val);
  }

  /// <summary>
  /// The integral-constant tag only selects this overload; b is treated as IValuePtr storage and
  /// initialized from c.
  /// </summary>
  internal static unsafe NativeInterop.PropertyVariantValueStorage* InitFromIterator(
    NativeInterop.PropertyVariantValueStorage* b,
    NativeInterop.IntegralConstant0 __unnamed000,
    NativeInterop.ValueJsonPtr* c)
  {
    Module1.ConstructIValuePtrFromValueJson((NativeInterop.IValuePtr*) b, c);
    return b;
  }

  internal static unsafe NativeInterop.JsonObjectEntry* ForwardJsonObjectEntry(NativeInterop.JsonObjectEntry* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Copies only the stored allocator pointer, which is the first 8 bytes, from A_0 into b.
  /// </summary>
  internal static unsafe nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2* CopyPointerValue(
    nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2* b,
    nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2* A_0)
  {
    *(long*) b = *(long*) A_0;
    return b;
  }

  /// <summary>
  /// Copy-constructs a 48-byte object entry at _Ptr from b; the node allocator argument is not
  /// used, and _Ptr must have room for 48 bytes.
  /// </summary>
  internal static unsafe void ConstructNodeInPlace(
    NativeInterop.JsonObjectNodeAllocator* __unnamed000,
    NativeInterop.JsonObjectEntry* _Ptr,
    NativeInterop.JsonObjectEntry* b)
  {
    ulong num = 48;
    void* where = (void*) _Ptr;
    Module1.CopyConstructJsonObjectEntry((NativeInterop.JsonObjectEntry*) Module1.PlacementNewSized(num, where), Module1.ForwardJsonObjectEntry(b));
  }

  internal static unsafe nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2* ForwardJsonStringCreateDeleter2(nlohmann.CreateJsonString2.__l2.JsonStringCreateDeleter2* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Treats the owning pointer as a pointer/deleter pair and returns the deleter part.
  /// </summary>
  internal static unsafe NativeInterop.ValueJsonDeleter* GetWrappedIterator(NativeInterop.ValueJsonPtr* b)
  {
    return Module1.GetValueJsonDeleter((NativeInterop.ValueJsonPtrPair*) b);
  }

  internal static unsafe NativeInterop.ValueJsonDeleter* ForwardValueJsonDeleter(NativeInterop.ValueJsonDeleter* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// PassThroughIValueDeleter only returns b, so the deleter adds no state; the ValueJSON pointer
  /// read from *c then becomes the pair's first 8 bytes.
  /// </summary>
  internal static unsafe NativeInterop.IValuePtrPair* ConstructPairWithValue(
    NativeInterop.IValuePtrPair* b,
    NativeInterop._One_then_variadic_args_t __unnamed000,
    NativeInterop.ValueJsonDeleter* _Val1,
    ATF.ValueJSON** c)
  {
    Module1.PassThroughIValueDeleter((NativeInterop.IValueDeleter*) b, Module1.ForwardValueJsonDeleter(_Val1));
    *(long*) b = *(long*) Module1.ForwardJsonValueSlot(c);
    return b;
  }

  /// <summary>
  /// Stores *_New_val into *_Val and hands back the previous pointer, which the caller now has to
  /// release or keep.
  /// </summary>
  internal static unsafe ValueJSON* ExchangeJsonValuePointer(ValueJSON** _Val, void** _New_val)
  {
    ValueJSON* voidP = (ValueJSON*) *_Val;
    *_Val = (ValueJSON*) *_New_val;
    return voidP;
  }

  internal static unsafe NativeInterop.IValueDeleter* PassThroughIValueDeleter(NativeInterop.IValueDeleter* b, NativeInterop.ValueJsonDeleter* A_0) => b;

  internal static unsafe ValueJSON** ForwardJsonValueSlot(ValueJSON** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Returns null whatever type_info is passed, so a deleter lookup through this base finds
  /// nothing.
  /// </summary>
  internal static unsafe void* ReturnNullPointer(NativeInterop._Ref_count_base* b, type_info* A_0)
  {
    return (void*) null;
  }

  internal static unsafe sbyte* ReadCharPointerValue(sbyte** _Val) => *_Val;

  internal static unsafe sbyte* ReadCharPointerCopy(sbyte** _Val) => *_Val;

  internal static unsafe void AssignEmptyIterator(NativeInterop.StdStringIterator* b, NativeInterop.StdStringIterator* _Right)
  {
  }

  /// <summary>
  /// Converts an element count into a byte count for 4-byte elements. The limit 4611686018427387903
  /// is ulong.MaxValue / 4, the largest count whose product still fits; anything above goes to
  /// ThrowBadArrayNewLength. Example: 10 gives 40.
  /// </summary>
  internal static ulong ComputeByteSize(ulong _Count)
  {
    if (_Count > 4611686018427387903UL)
      Module1.ThrowBadArrayNewLength();
    return _Count * 4UL;
  }

  internal static unsafe sbyte* ReadIteratorPointer(sbyte** _It) => *_It;

  /// <summary>
  /// Stores the character pointer _Parg in the iterator's first 8 bytes, then passes the owning
  /// string to ReleaseIterator.
  /// </summary>
  internal static unsafe NativeInterop.StdStringIterator* InitStringIterator(
    NativeInterop.StdStringIterator* b,
    sbyte* _Parg,
    NativeInterop._Container_base0* _Pstring)
  {
    *(long*) b = (long) _Parg;
    Module1.ReleaseIterator((NativeInterop._Iterator_base0*) b, (void*) _Pstring);
    return b;
  }

  /// <summary>
  /// Reads back the character pointer that InitStringIterator stored in the first 8 bytes.
  /// </summary>
  internal static unsafe sbyte* GetIteratorPointer(NativeInterop.StdStringIterator* b) => (sbyte*) *(long*) b;

  internal static unsafe void CheckRangeNoop(sbyte** _First, sbyte** _Last)
  {
  }

  internal static unsafe void ReleaseRefCountNoop(NativeInterop._Ref_count_base* b)
  {
  }

  /// <summary>
  /// _dsign reports whether the sign bit is set, so a nonzero result marks the value as negative.
  /// </summary>
  internal static bool signbit(double _X) => _dsign(_X) != 0;

  /// <summary>
  /// Keeps only the low 8 bits as a signed value; for example 200 becomes -56.
  /// </summary>
  internal static sbyte ToSignedByte(int _Meta) => (sbyte) _Meta;

  internal static unsafe NativeInterop.StdString* AssignStringFrom(NativeInterop.StdString* b, NativeInterop.StdString* _Right)
  {
    return Module1.AssignStdString(b, _Right);
  }

  /// <summary>
  /// True when fpclassify returns a class code of zero or below; which classes pass depends on the
  /// codes fpclassify assigns.
  /// </summary>
  internal static bool IsNaNValue(double _X) => fpclassify(_X) <= 0;

  internal static long GetMinLong() => long.MinValue;

  /// <summary>
  /// When the new size is not larger, the string is cut by writing the terminator at _New_size.
  /// Otherwise the missing count of _Ch is appended: size 5 resized to 8 with 'x' appends 3
  /// characters. An equal size just rewrites the terminator.
  /// </summary>
  internal static unsafe void ResizeStringFill(
    NativeInterop.StdString* b,
    ulong _New_size,
    sbyte _Ch)
  {
    ulong num = Module1.GetStdStringSize(b);
    if (_New_size <= num)
      Module1.TerminateStdStringAt(b, _New_size);
    else
      Module1.AppendStdStringChars(b, _New_size - num, _Ch);
  }

  /// <summary>
  /// The length comes from GetCStringLength, so _Ptr must be null-terminated.
  /// </summary>
  internal static unsafe NativeInterop.StdString* AppendCString(NativeInterop.StdString* b, sbyte* _Ptr)
  {
    return Module1.AppendStdStringBuffer(b, _Ptr, Module1.ForwardLength(Module1.GetCStringLength(_Ptr)));
  }

  /// <summary>
  /// memmove copes with overlapping source and destination; CopyChars below uses CopyMemory and
  /// expects separate ranges.
  /// </summary>
  internal static unsafe sbyte* MoveChars(
    sbyte* _First1,
    sbyte* _First2,
    ulong _Count)
  {
    memmove((void*) _First1, (void*) _First2, _Count);
    return _First1;
  }

  /// <summary>
  /// Destruction runs down the chain ios_base::failure, system_error, _System_error, runtime_error
  /// and then the exception base, each level delegating to the next.
  /// </summary>
  internal static unsafe void DestroyIosFailure(NativeInterop.ios_base.failure* b)
  {
    Module1.DestroySystemError((NativeInterop.system_error*) b);
  }

  internal static unsafe void DestroySystemError(NativeInterop.system_error* b)
  {
    Module1.DestroyInternalSystemError((NativeInterop._System_error*) b);
  }

  internal static unsafe void DestroyInternalSystemError(NativeInterop._System_error* b)
  {
    Module1.DestroyRuntimeError((NativeInterop.runtime_error*) b);
  }

  internal static unsafe NativeInterop.StdString* ForwardStringPointer(NativeInterop.StdString* _Arg)
  {
    return _Arg;
  }

  internal static unsafe NativeInterop.CharAllocator* ForwardAllocatorPointer(NativeInterop.CharAllocator* b, NativeInterop.CharAllocator* _Al) => b;

  /// <summary>
  /// Placement form: nothing is allocated, the target address is returned as is, and the size and
  /// tag are ignored.
  /// </summary>
  internal static unsafe void* PlacementNew(
    ulong __unnamed000,
    void* _Where,
    ClrPlacementJson.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// -1 serves as the "no position" sentinel.
  /// </summary>
  internal static int GetNoPositionValue() => -1;

  /// <summary>
  /// Going through byte maps negative chars to 128..255, so -1 becomes 255; the result is never
  /// negative and cannot be confused with the -1 sentinel.
  /// </summary>
  internal static int WidenCharToInt(sbyte _Ch) => (int) (byte) _Ch;

  internal static ulong ForwardLength(ulong _Len) => _Len;

  internal static unsafe void DestroyRuntimeError(NativeInterop.runtime_error* b)
  {
    Module1.DestroyExceptionBase((NativeInterop.exception*) b);
  }

  internal static unsafe NativeInterop.CharAllocator* ForwardAllocator(NativeInterop.CharAllocator* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The allocator is only forwarded, not stored; the string part is set to the empty state.
  /// </summary>
  internal static unsafe NativeInterop.StdStringPair* ConstructWithAllocator(
    NativeInterop.StdStringPair* b,
    NativeInterop._One_then_variadic_args_t __unnamed000,
    NativeInterop.CharAllocator* _Val1)
  {
    Module1.ForwardAllocator(_Val1);
    Module1.InitEmptyStdString((NativeInterop.StdStringVal*) b);
    return b;
  }

  internal static unsafe NativeInterop.CharAllocator* ForwardAllocatorRef(NativeInterop.CharAllocator* _Arg)
  {
    return _Arg;
  }

  internal static unsafe NativeInterop.StdStringVal* ForwardBufferPointer(NativeInterop.StdStringVal* _Val)
  {
    return _Val;
  }

  internal static unsafe void SwapContainers(NativeInterop.StdString* b, NativeInterop.StdString* _Right)
  {
    Module1.NoOpContainerBase((NativeInterop._Container_base0*) b, (NativeInterop._Container_base0*) _Right);
  }

  internal static unsafe sbyte** ForwardCharPointerSlot(sbyte** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Constructs an 8-byte pointer slot at _Obj by placement and copies the character pointer held
  /// in *b into it.
  /// </summary>
  internal static unsafe void AssignCharPointerSlot(sbyte** _Obj, sbyte** b)
  {
    ulong _Count = 8;
    void* _Where = (void*) Module1.ForwardCharSlot(_Obj);
    sbyte** slot = (sbyte**) Module1.PlacementNewSized(_Count, _Where);
    *slot = *Module1.ForwardCharPointerSlot(b);
  }

  internal static unsafe void DestroyBufferNoop(NativeInterop.StdStringVal* b)
  {
  }

  /// <summary>
  /// CopyMemory expects separate ranges; use MoveChars when source and destination may overlap.
  /// </summary>
  internal static unsafe sbyte* CopyChars(
    sbyte* _First1,
    sbyte* _First2,
    ulong _Count)
  {
    Module1.CopyMemory((void*) _First1, (void*) _First2, _Count);
    return _First1;
  }

  /// <summary>
  /// When IsLargeStringEngaged reports a heap buffer, the first 8 bytes hold the pointer to the
  /// characters. Otherwise the characters sit inline at b itself.
  /// </summary>
  internal static unsafe sbyte* GetBufferData(NativeInterop.StdStringVal* b)
  {
    sbyte* yArray = (sbyte*) b;
    if (Module1.IsLargeStringEngaged(b))
      yArray = Module1.ForwardCharPointer((sbyte*) *(long*) b);
    return yArray;
  }

  internal static unsafe NativeInterop.CharAllocator* ForwardAllocatorValue(NativeInterop.CharAllocator* b) => b;

  /// <summary>
  /// The zero-args tag means no allocator is supplied; the pair is used in place as its own
  /// allocator and the string starts empty.
  /// </summary>
  internal static unsafe NativeInterop.StdStringPair* ConstructEmptyWithAllocator(NativeInterop.StdStringPair* b, NativeInterop._Zero_then_variadic_args_t A_0)
  {
    Module1.ForwardAllocatorValue((NativeInterop.CharAllocator*) b);
    Module1.InitEmptyStdString((NativeInterop.StdStringVal*) b);
    return b;
  }

  /// <summary>
  /// No allocator limit is imposed: the maximum is reported as ulong.MaxValue.
  /// </summary>
  internal static unsafe ulong GetMaxSize(NativeInterop.CharAllocator* A_0) => ulong.MaxValue;

  internal static unsafe NativeInterop.CharAllocator* CastToAllocator(NativeInterop.StdStringPair* b) => (NativeInterop.CharAllocator*) b;

  internal static unsafe NativeInterop.CharAllocator* CastStringToAllocator(NativeInterop.StdString* b)
  {
    return Module1.CastToAllocator((NativeInterop.StdStringPair*) b);
  }

  /// <summary>
  /// Returns the pointer to the larger count; on a tie _Left is returned.
  /// </summary>
  internal static unsafe ulong* MaxPointer(ulong* _Left, ulong* _Right) => (ulong) *_Left >= (ulong) *_Right ? _Left : _Right;

  internal static unsafe sbyte* AllocateFromCount(NativeInterop.CharAllocator* _Al, ulong* _Count) => Module1.AllocateBytes(_Al, (ulong) *_Count);

  /// <summary>
  /// Bumps the capacity by one so the allocation includes room for the terminator, then restores
  /// it. For example, a capacity of 15 allocates 16 bytes and *_Capacity reads 15 again afterwards.
  /// </summary>
  internal static unsafe sbyte* AllocateWithTemporaryCount(NativeInterop.CharAllocator* _Al, ulong* _Capacity)
  {
    *(long*) _Capacity = *(long*) _Capacity + 1L;
    sbyte* yArray = Module1.AllocateFromCount(_Al, _Capacity);
    *(long*) _Capacity = *(long*) _Capacity - 1L;
    return yArray;
  }

  internal static unsafe sbyte** ForwardCharSlot(sbyte** _Val) => _Val;

  internal static unsafe sbyte** ForwardCharSlotAlt(sbyte** _Arg)
  {
    return _Arg;
  }

  internal static unsafe void AssignCharSlotAlt(sbyte** _Obj, sbyte** b)
  {
    ulong _Count = 8;
    void* _Where = (void*) Module1.ForwardCharSlot(_Obj);
    sbyte** slot = (sbyte**) Module1.PlacementNewSized(_Count, _Where);
    *slot = *Module1.ForwardCharSlotAlt(b);
  }

  /// <summary>
  /// memset writes the low byte of _Ch into each of the _Count bytes.
  /// </summary>
  internal static unsafe sbyte* FillChars(
    sbyte* _First,
    ulong _Count,
    sbyte _Ch)
  {
    return (sbyte*) memset((void*) _First, (int) _Ch, _Count);
  }

  internal static unsafe void DestroyBxtyNoop(NativeInterop.StdStringVal._Bxty* b)
  {
  }

  internal static unsafe void DestroyBufferBase(NativeInterop.StdStringVal* b)
  {
    Module1.DestroyBxtyNoop((NativeInterop.StdStringVal._Bxty*) b);
  }

  /// <summary>
  /// Destruction of the string pair goes to the buffer base and then to the union, and both of
  /// those do nothing.
  /// </summary>
  internal static unsafe void DestroyWrapper(NativeInterop.StdStringPair* b)
  {
    Module1.DestroyBufferBase((NativeInterop.StdStringVal*) b);
  }

  internal static unsafe NativeInterop.CharAllocator* CastWrapperToAllocator(NativeInterop.StdStringPair* b) => (NativeInterop.CharAllocator*) b;

  internal static unsafe NativeInterop.CharAllocator* CastStringToAllocatorAlt(NativeInterop.StdString* b)
  {
    return Module1.CastWrapperToAllocator((NativeInterop.StdStringPair*) b);
  }

  internal static unsafe void DeallocateBytes(NativeInterop.CharAllocator* b, sbyte* _Ptr, ulong _Count)
  {
    Module1.DeallocateRawBytes((void*) _Ptr, _Count);
  }

  /// <summary>
  /// Frees capacity + 1 bytes to match the extra terminator byte added by
  /// AllocateWithTemporaryCount; a capacity of 15 frees 16 bytes.
  /// </summary>
  internal static unsafe void DeallocateWithCapacity(NativeInterop.CharAllocator* _Al, sbyte* _Old_ptr, ulong _Capacity)
  {
    Module1.DeallocateBytes(_Al, _Old_ptr, _Capacity + 1UL);
  }

  internal static unsafe void ReleaseCharSlotNoop(sbyte** _Obj)
  {
  }

  internal static unsafe void ReleaseBxty(NativeInterop.StdStringVal._Bxty* b)
  {
    Module1.ReleaseCharSlotNoop((sbyte**) b);
  }

  internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
  {
    *_Left = *_Right;
  }

  internal static unsafe sbyte* ForwardCharPointer(sbyte* _Ptr) => _Ptr;

  /// <summary>
  /// Uses the same inline-or-heap choice as GetBufferData: the heap pointer when a large buffer is
  /// engaged, otherwise b itself.
  /// </summary>
  internal static unsafe sbyte* GetBufferPointer(NativeInterop.StdStringVal* b)
  {
    sbyte* yArray = (sbyte*) b;
    if (Module1.IsLargeStringEngaged(b))
      yArray = Module1.ForwardCharPointer((sbyte*) *(long*) b);
    return yArray;
  }

  internal static unsafe sbyte* GetStringPointer(NativeInterop.StdString* b)
  {
    return Module1.GetBufferPointer((NativeInterop.StdStringVal*) b);
  }

  /// <summary>
  /// Returns null for a null document, a null id or InvalidElementId. Otherwise the element is
  /// looked up and cast with as, so an element that is not a View also gives null.
  /// </summary>
  internal static View GetViewById(Document hDoc, ElementId hViewId)
  {
    return (object) hDoc == null || (ElementId) null == hViewId || ElementId.InvalidElementId == hViewId ? (View) null : hDoc.GetElement(hViewId) as View;
  }

  /// <summary>
  /// No file query is made; the result is always null.
  /// </summary>
  internal static unsafe FileQueryResult* GetNullQueryResult(ATFPRevitProducerImpl* b) => (FileQueryResult*) null;

  internal static unsafe void HandleObjectIdNoop(ATFPRevitProducerImpl* b, UTF8String* objId)
  {
  }

  /// <summary>
  /// Only the base part of the context is built, from A_0; nothing else is initialized here.
  /// </summary>
  internal static unsafe ATFPExportWithoutGeometryContext* InitExportContext(ATFPExportWithoutGeometryContext* b, FamilyHandle A_0)
  {
    Module1.ConstructExportContextBase((OptionHandle*) b, A_0);
    return b;
  }

  /// <summary>
  /// Stores pCaller in the handle through AssignRevitProducerImpl and returns the handle.
  /// </summary>
  internal static unsafe FamilyHandle* InitContextWithProducer(FamilyHandle* b, ATFPRevitProducerImpl* pCaller)
  {
    Module1.AssignRevitProducerImpl((NativeInterop.RevitProducerImplRef*) b, pCaller);
    return b;
  }

  internal static unsafe LinkHandle* InitExportContextHandle(LinkHandle* b, ATFPExportWithoutGeometryContext* pCaller)
  {
    Module1.InitExportContextHolder((NativeInterop.ExportContextRef*) b, pCaller);
    return b;
  }

  /// <summary>
  /// Reads the raw processor pointer without taking it out of the owning slot.
  /// </summary>
  internal static unsafe ATFPExporterContextNodeProcessor* GetNodeProcessor(NativeInterop.NodeProcessorPtr* b) => (ATFPExporterContextNodeProcessor*) *(long*) b;

  /// <summary>
  /// The void* argument only selects the null overload; the slot is reset to null through
  /// ResetNodeProcessorPointer.
  /// </summary>
  internal static unsafe NativeInterop.NodeProcessorPtr* ResetNodeProcessor(NativeInterop.NodeProcessorPtr* b, void* A_0)
  {
    Module1.ResetNodeProcessorPointer(b, (ATFPExporterContextNodeProcessor*) null);
    return b;
  }

  internal static unsafe ATFPObjectManager* GetObjectManager(NativeInterop.ObjectManagerPtr* b) => (ATFPObjectManager*) *(long*) b;

  internal static unsafe ATFPObjectManager* GetObjectManagerAlt(NativeInterop.ObjectManagerPtr* b) => (ATFPObjectManager*) *(long*) b;

  /// <summary>
  /// The nullopt tag selects construction of an empty optional bool.
  /// </summary>
  internal static unsafe NativeInterop.BoolOptional* ResetOptionalEmpty(NativeInterop.BoolOptional* b, NativeInterop.nullopt_t A_0)
  {
    Module1.ConstructOptionalBoolFromNullopt((NativeInterop.BoolOptionalBase*) b);
    return b;
  }

  internal static unsafe NativeInterop.BoolOptional* ResetOptional(NativeInterop.BoolOptional* b)
  {
    Module1.ConstructEmptyOptionalBool((NativeInterop.BoolOptionalLayer*) b);
    return b;
  }

  /// <summary>
  /// The cell keeps a GCHandle as an integer in its first 8 bytes. Its target is cast to
  /// Application, so a target of another type throws InvalidCastException, and a zero handle makes
  /// GCHandle.FromIntPtr throw.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe Autodesk.Revit.ApplicationServices.Application GetApplicationFromHandle(msclr.ApplicationHandleCell* b)
  {
    return (Autodesk.Revit.ApplicationServices.Application) GCHandle.FromIntPtr(new IntPtr(*(long*) b)).Target;
  }

  /// <summary>
  /// Starts the owner empty through the zero-args constructor of the pointer/deleter pair.
  /// </summary>
  internal static unsafe NativeInterop.NodeProcessorPtr* ResetNodeProcessorDefault(NativeInterop.NodeProcessorPtr* b)
  {
    NativeInterop._Zero_then_variadic_args_t t1 = default(NativeInterop._Zero_then_variadic_args_t);
    Module1.ConstructEmptyNodeProcessorOwner((NativeInterop.NodeProcessorPtrPair*) b, t1);
    return b;
  }

  /// <summary>
  /// Move assignment: the pointer released from _Right is installed in b through
  /// ResetNodeProcessorPointer. The deleter lookups that follow only reinterpret the pairs and
  /// change no state.
  /// </summary>
  internal static unsafe NativeInterop.NodeProcessorPtr* AssignNodeProcessor(NativeInterop.NodeProcessorPtr* b, NativeInterop.NodeProcessorPtr* _Right)
  {
    Module1.ResetNodeProcessorPointer(b, Module1.ReleaseNodeProcessorPointer(_Right));
    Module1.ForwardNodeProcessorDeleter((NativeInterop.NodeProcessorDefaultDelete*) Module1.CastToNodeProcessorDeleter((NativeInterop.NodeProcessorPointerPair*) _Right));
    Module1.CastToNodeProcessorDeleter((NativeInterop.NodeProcessorPointerPair*) b);
    return b;
  }

  /// <summary>
  /// The unnamed argument stands for a null comparison and is ignored; the slot counts as empty
  /// when HasNodeValue is false.
  /// </summary>
  internal static unsafe bool IsNodeEmpty(void* __unnamed000, NativeInterop.NodeProcessorPtr* _Right)
  {
    return !Module1.HasNodeValue(_Right);
  }

  internal static unsafe bool IsNodeNonEmpty(void* __unnamed000, NativeInterop.NodeProcessorPtr* _Right)
  {
    return !Module1.IsNodeEmpty((void*) null, _Right);
  }

  /// <summary>
  /// Zeroes the slot first, then stores the context pointer, so the holder is never left with a
  /// stale value between the two writes.
  /// </summary>
  internal static unsafe NativeInterop.ExportContextRef* InitExportContextHolder(NativeInterop.ExportContextRef* b, ATFPExportWithoutGeometryContext* _Val)
  {
    *(long*) b = 0L;
    ATFPExportWithoutGeometryContext* geometryContextImpl = _Val;
    *(long*) b = (long) Module1.ForwardExportContext(geometryContextImpl);
    return b;
  }

  /// <summary>
  /// Same exchange pattern as ExchangeJsonValuePointer: the caller receives the previous processor
  /// pointer.
  /// </summary>
  internal static unsafe ATFPExporterContextNodeProcessor* ExchangeNodeProcessor(
    ATFPExporterContextNodeProcessor** _Val,
    ATFPExporterContextNodeProcessor** _New_val)
  {
    ATFPExporterContextNodeProcessor* voidP = (ATFPExporterContextNodeProcessor*) *_Val;
    *_Val = (ATFPExporterContextNodeProcessor*) *_New_val;
    return voidP;
  }

  /// <summary>
  /// A slot is non-empty when its first 8 bytes are nonzero.
  /// </summary>
  internal static unsafe bool HasNodeValue(NativeInterop.NodeProcessorPtr* b) => *(long*) b != 0L;

  internal static unsafe FamilyHandle* ForwardProducerImplHandle(FamilyHandle* _Arg)
  {
    return _Arg;
  }

  internal static unsafe NativeInterop.NodeProcessorDefaultDelete* ForwardNodeProcessorDeleter(NativeInterop.NodeProcessorDefaultDelete* _Arg) => _Arg;

  internal static unsafe ATFPExportWithoutGeometryContext* ForwardExportContext(ATFPExportWithoutGeometryContext* _Val)
  {
    return _Val;
  }

  internal static unsafe ATFPExporterContextNodeProcessor* ExchangeNodeProcessorFromVoid(
    ATFPExporterContextNodeProcessor** _Val,
    void** _New_val)
  {
    ATFPExporterContextNodeProcessor* voidP = (ATFPExporterContextNodeProcessor*) *_Val;
    *_Val = (ATFPExporterContextNodeProcessor*) *_New_val;
    return voidP;
  }

  /// <summary>
  /// The object manager pointer from *c is copied into the holder's first 8 bytes; no deleter state
  /// is stored.
  /// </summary>
  internal static unsafe NativeInterop.ObjectManagerPtrPair* ConstructObjectManagerHolder(
    NativeInterop.ObjectManagerPtrPair* b,
    NativeInterop._Zero_then_variadic_args_t __unnamed000,
    ATFPObjectManager** c)
  {
    *(long*) b = *(long*) Module1.ForwardObjectManagerSlot(c);
    return b;
  }

  internal static unsafe ATFPObjectManager** ForwardObjectManagerSlot(ATFPObjectManager** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// These casts rely on the deleter sitting at the holder's base address, so the holder pointer is
  /// returned as the deleter pointer.
  /// </summary>
  internal static unsafe NativeInterop.CylindricalHelixImplDeleter* CastHelixHolderToDeleter(NativeInterop.CylindricalHelixImplPtr* b) => (NativeInterop.CylindricalHelixImplDeleter*) Module1.CastToHelixHolderBase((NativeInterop.HelixHolderPair*) b);

  internal static unsafe NativeInterop.EllipseImplDeleter* CastEllipseHolderToDeleter(NativeInterop.EllipseImplPtr* b) => (NativeInterop.EllipseImplDeleter*) Module1.CastToEllipseHolderBase((NativeInterop.EllipseHolderPair*) b);

  internal static unsafe NativeInterop.LineImplDeleter* CastLineHolderToDeleter(NativeInterop.LineImplPtr* b) => (NativeInterop.LineImplDeleter*) Module1.CastToLineHolderBase((NativeInterop.LineHolderPair*) b);

  internal static unsafe NativeInterop.NurbsCurveImplDeleter* CastNurbsCurveHolderToDeleter(NativeInterop.NurbsCurveImplPtr* b) => (NativeInterop.NurbsCurveImplDeleter*) Module1.ReinterpretAsNurbsCurveDeleter((NativeInterop.CurvePtrPair*) b);

  internal static unsafe NativeInterop.NurbsCurveImplDeleter* ForwardNurbsCurveDeleter(NativeInterop.NurbsCurveImplDeleter* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// AttachNurbsCurve returns b unchanged, so the deleter adds no state; the raw curve pointer read
  /// from *c is stored in the first 8 bytes. The line, ellipse and helix constructors below follow
  /// the same steps.
  /// </summary>
  internal static unsafe NativeInterop.NodeBufferSlot* ConstructNurbsCurveWrapper(
    NativeInterop.NodeBufferSlot* b,
    NativeInterop._One_then_variadic_args_t __unnamed000,
    NativeInterop.NurbsCurveImplDeleter* _Val1,
    ATFPNurbsCurveImpl** c)
  {
    Module1.AttachNurbsCurve((NativeInterop.NodeBuffer*) b, Module1.ForwardNurbsCurveDeleter(_Val1));
    *(long*) b = *(long*) Module1.ForwardNurbsSlot(c);
    return b;
  }

  internal static unsafe NativeInterop.LineImplDeleter* ForwardLineDeleter(NativeInterop.LineImplDeleter* _Arg)
  {
    return _Arg;
  }

  internal static unsafe NativeInterop.NodeBufferSlot* ConstructLineWrapper(
    NativeInterop.NodeBufferSlot* b,
    NativeInterop._One_then_variadic_args_t __unnamed000,
    NativeInterop.LineImplDeleter* _Val1,
    ATFPLineImpl** c)
  {
    Module1.AttachLine((NativeInterop.NodeBuffer*) b, Module1.ForwardLineDeleter(_Val1));
    *(long*) b = *(long*) Module1.ForwardLineSlot(c);
    return b;
  }

  internal static unsafe NativeInterop.EllipseImplDeleter* ForwardEllipseDeleter(NativeInterop.EllipseImplDeleter* _Arg)
  {
    return _Arg;
  }

  internal static unsafe NativeInterop.NodeBufferSlot* ConstructEllipseWrapper(
    NativeInterop.NodeBufferSlot* b,
    NativeInterop._One_then_variadic_args_t __unnamed000,
    NativeInterop.EllipseImplDeleter* _Val1,
    ATFPEllipseImpl** c)
  {
    Module1.AttachEllipse((NativeInterop.NodeBuffer*) b, Module1.ForwardEllipseDeleter(_Val1));
    *(long*) b = *(long*) Module1.ForwardEllipseSlot(c);
    return b;
  }

  internal static unsafe NativeInterop.CylindricalHelixImplDeleter* ForwardHelixDeleter(NativeInterop.CylindricalHelixImplDeleter* _Arg)
  {
    return _Arg;
  }

  internal static unsafe NativeInterop.NodeBufferSlot* ConstructHelixWrapper(
    NativeInterop.NodeBufferSlot* b,
    NativeInterop._One_then_variadic_args_t __unnamed000,
    NativeInterop.CylindricalHelixImplDeleter* _Val1,
    ATFPCylindricalHelixImpl** c)
  {
    Module1.AttachHelix((NativeInterop.NodeBuffer*) b, Module1.ForwardHelixDeleter(_Val1));
    *(long*) b = *(long*) Module1.ForwardHelixSlot(c);
    return b;
  }

  /// <summary>
  /// Each Exchange*Impl stores the new pointer and returns the old one, leaving its release to the
  /// caller.
  /// </summary>
  internal static unsafe ATFPCylindricalHelixImpl* ExchangeHelixImpl(
    ATFPCylindricalHelixImpl** _Val,
    void** _New_val)
  {
    ATFPCylindricalHelixImpl* helixImpl = (ATFPCylindricalHelixImpl*) *_Val;
    *_Val = (ATFPCylindricalHelixImpl*) *_New_val;
    return helixImpl;
  }

  internal static unsafe ATFPEllipseImpl* ExchangeEllipseImpl(ATFPEllipseImpl** _Val, void** _New_val)
  {
    ATFPEllipseImpl* atfpEllipseImpl = (ATFPEllipseImpl*) *_Val;
    *_Val = (ATFPEllipseImpl*) *_New_val;
    return atfpEllipseImpl;
  }

  internal static unsafe ATFPLineImpl* ExchangeLineImpl(ATFPLineImpl** _Val, void** _New_val)
  {
    ATFPLineImpl* atfpLineImpl = (ATFPLineImpl*) *_Val;
    *_Val = (ATFPLineImpl*) *_New_val;
    return atfpLineImpl;
  }

  internal static unsafe ATFPNurbsCurveImpl* ExchangeNurbsCurveImpl(ATFPNurbsCurveImpl** _Val, void** _New_val)
  {
    ATFPNurbsCurveImpl* curveImpl = (ATFPNurbsCurveImpl*) *_Val;
    *_Val = (ATFPNurbsCurveImpl*) *_New_val;
    return curveImpl;
  }

  /// <summary>
  /// The Attach functions ignore the deleter and only return the buffer pointer.
  /// </summary>
  internal static unsafe NativeInterop.NodeBuffer* AttachNurbsCurve(NativeInterop.NodeBuffer* b, NativeInterop.NurbsCurveImplDeleter* A_0) => b;

  internal static unsafe NativeInterop.NodeBuffer* AttachLine(NativeInterop.NodeBuffer* b, NativeInterop.LineImplDeleter* A_0) => b;

  internal static unsafe NativeInterop.NodeBuffer* AttachEllipse(NativeInterop.NodeBuffer* b, NativeInterop.EllipseImplDeleter* A_0) => b;

  internal static unsafe NativeInterop.NodeBuffer* AttachHelix(NativeInterop.NodeBuffer* b, NativeInterop.CylindricalHelixImplDeleter* A_0) => b;

  internal static unsafe ATFPNurbsCurveImpl** ForwardNurbsSlot(ATFPNurbsCurveImpl** _Arg)
  {
    return _Arg;
  }

  internal static unsafe ATFPLineImpl** ForwardLineSlot(ATFPLineImpl** _Arg)
  {
    return _Arg;
  }

  internal static unsafe ATFPEllipseImpl** ForwardEllipseSlot(ATFPEllipseImpl** _Arg)
  {
    return _Arg;
  }

  internal static unsafe ATFPCylindricalHelixImpl** ForwardHelixSlot(ATFPCylindricalHelixImpl** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Treats the id as a UTF8String at offset zero and fills it from parametersId through
  /// ConcatUtf8.
  /// </summary>
  internal static unsafe ATFPParametersId* InitParametersId(
    ATFPParametersId* b,
    UTF8String* parametersId)
  {
    Module1.ConcatUtf8((UTF8String*) b, parametersId);
    return b;
  }

  internal static unsafe ATFPParametersId* AssignParametersId(
    ATFPParametersId* b,
    UTF8String* parametersId)
  {
    Module1.JoinUtf8((UTF8String*) b, Module1.PassThroughUtf8(parametersId));
    return b;
  }

  /// <summary>
  /// Both comparisons go straight to the UTF8String comparisons, so ids compare by their string
  /// content.
  /// </summary>
  internal static unsafe bool IsSameParametersId(ATFPParametersId* b, ATFPParametersId* rhs)
  {
    return Module1.AreUtf8Equal((UTF8String*) b, (UTF8String*) rhs);
  }

  internal static unsafe bool IsDifferentParametersId(ATFPParametersId* b, ATFPParametersId* rhs)
  {
    return Module1.AreUtf8Different((UTF8String*) b, (UTF8String*) rhs);
  }

  internal static unsafe UTF8String* CastParametersIdToUtf8(ATFPParametersId* b) => (UTF8String*) b;

  /// <summary>
  /// The view id sits in a GCHandle-backed cell at the start of the options struct.
  /// </summary>
  internal static unsafe ElementId GetViewIdOption(ATFPRevitProducerOptionsImpl* b)
  {
    return (ElementId) Module1.GetElementId((msclr.ElementIdCell*) b);
  }

  internal static unsafe void SetViewIdOption(ATFPRevitProducerOptionsImpl* b, ElementId hViewId)
  {
    Module1.SetElementIdTarget((msclr.ElementIdCell*) b, hViewId);
  }

  /// <summary>
  /// Swaps the target of the handle already stored in the cell; the handle itself is kept, so the
  /// cell must hold an allocated handle first. The two setters that follow work the same way.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe msclr.GeometryObjectListCell* SetGeometryObjects(msclr.GeometryObjectListCell* b, IList<GeometryObject> t)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*) b));
    handle.Target = t;
    return b;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe msclr.MulticategoryFilterCell* SetMulticategoryFilter(msclr.MulticategoryFilterCell* b, ElementMulticategoryFilter t)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*) b));
    handle.Target = t;
    return b;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe msclr.ElementIdCell* SetElementIdTarget(msclr.ElementIdCell* b, ElementId t)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*) b));
    handle.Target = t;
    return b;
  }

  /// <summary>
  /// Matches elements of class SpatialElement that are either rooms or spaces.
  /// </summary>
  internal static ElementFilter CreateRoomAndSpaceFilter() => (ElementFilter) new LogicalAndFilter((ElementFilter) new ElementClassFilter(typeof(SpatialElement)), (ElementFilter) new LogicalOrFilter((ElementFilter) new RoomFilter(), (ElementFilter) new SpaceFilter()));

  /// <summary>
  /// Reads a built-in parameter from the view, identified by a numeric code. It returns null unless
  /// that parameter stores a valid ElementId, then builds a filter keeping elements whose other
  /// built-in parameter equals that id.
  /// </summary>
  internal static ElementFilter CreateViewParameterFilter(View3D view)
  {
    ParameterValueProvider parameterValueProvider = (ParameterValueProvider) null;
    FilterElementIdRule rule = (FilterElementIdRule) null;
    Parameter parameter2 = view.get_Parameter((BuiltInParameter) (-1012102));
    if (null == parameter2 || StorageType.ElementId != parameter2.StorageType)
      return (ElementFilter) null;
    ElementId elementId2 = parameter2.AsElementId();
    if ((ElementId) null == elementId2 || ElementId.InvalidElementId == elementId2)
      return (ElementFilter) null;
    ElementId parameterId = new ElementId((BuiltInParameter) (-1012113));
    parameterValueProvider = new ParameterValueProvider(parameterId);
    rule = new FilterElementIdRule((FilterableValueProvider) parameterValueProvider, (FilterNumericRuleEvaluator) new FilterNumericEquals(), elementId2);
    return (ElementFilter) new ElementParameterFilter((FilterRule) rule);
  }

  /// <summary>
  /// Returns null if either filter cannot be built; otherwise it lists the room and space filter
  /// first and the view parameter filter second.
  /// </summary>
  internal static List<ElementFilter> CreateViewFilters(View3D view)
  {
    ElementFilter elementFilter3 = Module1.CreateRoomAndSpaceFilter();
    if (null == elementFilter3)
      return (List<ElementFilter>) null;
    ElementFilter elementFilter4 = Module1.CreateViewParameterFilter(view);
    if (null == elementFilter4)
      return (List<ElementFilter>) null;
    return new List<ElementFilter>()
    {
      elementFilter3,
      elementFilter4
    };
  }
}
