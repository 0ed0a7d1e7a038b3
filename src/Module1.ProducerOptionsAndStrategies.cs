/*
 * These helpers support a Revit exporter by managing raw native storage from managed code. Pointer
 * slots holding strategy, value and deleter pointers are treated as 8-byte words, and they are
 * released only when that word is nonzero. Managed Revit objects (geometry lists, filters, element
 * ids, elements, transforms) are parked in native cells as GCHandle values and read back through
 * Target. Other helpers classify elements and views, turn creation-result codes into names, and
 * walk exporter context nodes to find instance children. Setting a link context pushes a linked
 * document onto an object manager, and clearing it undoes those steps in reverse order. Many
 * functions only cast or return their argument, so the real work sits at the end of each call
 * chain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security;
using System.Runtime.CompilerServices;

using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// The size argument is ignored, and the block goes to the one-argument overload. A pointer
    /// passed here must therefore come from the unmanaged global heap that Marshal.FreeHGlobal
    /// releases.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static void delete(void* p0, ulong p1) => delete(p0);

    /// <summary>
    /// Marshal.FreeHGlobal only accepts blocks obtained from Marshal.AllocHGlobal. Passing memory
    /// from any other allocator, or freeing the same block twice, is undefined.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static void delete(void* p0) => Marshal.FreeHGlobal((IntPtr)p0);

    /// <summary>
    /// The slot's first 8 bytes are the owned pointer. A zero word means the slot is empty and
    /// nothing is called. Otherwise the deleter view of the same address is invoked with that
    /// pointer value. The slot is left unchanged afterwards, so the caller decides whether it can
    /// be released again.
    /// </summary>
    internal static void ReleaseIfSet(NativeInterop.DelayedPropertyPtr* _This)
    {
        if (*(long*)_This != 0)
        {
            NativeInterop.DelayedPropertyDefaultDelete* _First;
            // The deleter view and the stored pointer begin at the same address, so this is a
            // reinterpretation of _This and not a separate lookup.
            _First = CastToDelayedPropertyDeleter((NativeInterop.DelayedPropertyCompressedPair*)_This);
            long _Count;
            _Count = *(long*)_This;
            InvokeDelayedPropertyDeleter(_First, _Count);
        }
    }

    /// <summary>
    /// Pure reinterpretation: the returned pointer has the same address as _Src. No fields are read
    /// or moved.
    /// </summary>
    internal static NativeInterop.DelayedPropertyDefaultDelete* CastToDelayedPropertyDeleter(NativeInterop.DelayedPropertyCompressedPair* _Src)
    {

        NativeInterop.DelayedPropertyDefaultDelete* _UFirst;
        _UFirst = (NativeInterop.DelayedPropertyDefaultDelete*)_Src;

        return _UFirst;
    }

    internal static void ReleaseContainerBase(NativeInterop._Container_base12* @this)
    {
    }

    /// <summary>
    /// This placement-delete overload does nothing because PlacementNew never allocates. The
    /// storage at A_0 stays owned by whoever supplied it.
    /// </summary>
    internal static void delete(void* A_0, void* A_1, ClrPlacement.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// The byte count and the tag are ignored, and _Where comes back unchanged. The caller must
    /// already own storage at least as large as the object built there.
    /// </summary>
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, ClrPlacement.__clr_placement_new_t __unnamed002)
    {
        void* result = _Where;


        return result;
    }

    internal static void* DestroyRevitProducerOptions(ATF.RevitProducerOptions* @this, uint A_0)
    {

        ReleaseRevitProducerOptions(@this);
        if ((A_0 & 1u) != 0)
        {
            delete(@this, 16uL);
        }

        void* result;

        result = (void*)@this;

        return result;
    }

    /// <summary>
    /// Only the first byte is zeroed. Any bytes after it keep their previous contents.
    /// </summary>
    internal static ATFRevitProducer.ATFPRevitProducerOptionsImpl.OptionalFlag* ResetOptionalFlag(ATFRevitProducer.ATFPRevitProducerOptionsImpl.OptionalFlag* @this)
    {
        *(sbyte*)@this = 0;


        return @this;
    }

    /// <summary>
    /// Same pattern as DestroyRevitProducerOptions, but bit 0 of A_0 frees a 40-byte block.
    /// Releasing the contents happens first regardless of the flag.
    /// </summary>
    internal static void* DestroyProducerOptionsImpl(ATFRevitProducer.ATFPRevitProducerOptionsImpl* @this, uint A_0)
    {

        ReleaseProducerOptionsImpl(@this);
        if ((A_0 & 1u) != 0)
        {
            delete(@this, 40uL);
        }

        void* result;

        result = (void*)@this;

        return result;
    }

    /// <summary>
    /// The cell's first 8 bytes hold the IntPtr form of a GCHandle, and the list is read through
    /// Target. A null target yields null, and a target of another type throws InvalidCastException.
    /// A zero word throws InvalidOperationException, because a zero IntPtr cannot be converted to a
    /// GCHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static IList<GeometryObject> GetGeometryObjectList(msclr.GeometryObjectListCell* __unnamed000)
    {
        IList<GeometryObject> result;

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)__unnamed000);
        GCHandle gcHandle;
        gcHandle = (GCHandle)ptr;
        result = (IList<GeometryObject>)gcHandle.Target;
        return result;
    }

    /// <summary>
    /// A new, separate handle is allocated to the same target as _Right, so the two cells can be
    /// freed independently. Any handle _Left held before is overwritten without being freed here.
    /// _Left is therefore expected to be uninitialized or already released.
    /// </summary>
    [SpecialName]
    internal static msclr.GeometryObjectListCell* AssignGcHandle(msclr.GeometryObjectListCell* _Left, msclr.GeometryObjectListCell* _Right)
    {

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)_Right);
        ptr = (System.IntPtr)GCHandle.Alloc(((GCHandle)ptr).Target);
        *(void**)_Left = ptr.ToPointer();
        return _Left;
    }

    /// <summary>
    /// GCHandle.Alloc(null) returns a valid allocated handle whose Target is null. Reading this
    /// cell later returns null instead of hitting the zero-handle exception.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static msclr.GeometryObjectListCell* AllocNullGcHandle(msclr.GeometryObjectListCell* _Left)
    {

        System.IntPtr ptr;
        ptr = (System.IntPtr)GCHandle.Alloc(null);
        *(void**)_Left = ptr.ToPointer();
        return _Left;
    }

    /// <summary>
    /// Same read path as GetGeometryObjectList. The target must be an ElementMulticategoryFilter or
    /// null, or the cast throws.
    /// </summary>
    [SecuritySafeCritical]
    internal static ElementMulticategoryFilter GetElementMulticategoryFilter(msclr.MulticategoryFilterCell* __unnamed000)
    {
        ElementMulticategoryFilter result;

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)__unnamed000);
        GCHandle gcHandle;
        gcHandle = (GCHandle)ptr;
        result = (ElementMulticategoryFilter)gcHandle.Target;
        return result;
    }

    /// <summary>
    /// This copies by allocating a second handle to _Right's target. The old handle in _Left is
    /// overwritten, not freed.
    /// </summary>
    [SpecialName]
    internal static msclr.MulticategoryFilterCell* AssignFilterHandle(msclr.MulticategoryFilterCell* _Left, msclr.MulticategoryFilterCell* _Right)
    {

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)_Right);
        ptr = (System.IntPtr)GCHandle.Alloc(((GCHandle)ptr).Target);
        *(void**)_Left = ptr.ToPointer();
        return _Left;
    }

    /// <summary>
    /// Gives _Left an allocated handle with a null target, so GetElementMulticategoryFilter returns
    /// null for it rather than throwing.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static msclr.MulticategoryFilterCell* AllocFilterHandle(msclr.MulticategoryFilterCell* _Left)
    {

        System.IntPtr ptr;
        ptr = (System.IntPtr)GCHandle.Alloc(null);
        *(void**)_Left = ptr.ToPointer();
        return _Left;
    }

    /// <summary>
    /// Same read path as the other cell getters. A zero cell word throws, and a null target returns
    /// null.
    /// </summary>
    [SecuritySafeCritical]
    internal static ElementId GetElementId(msclr.ElementIdCell* __unnamed000)
    {
        ElementId result;

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)__unnamed000);
        GCHandle gcHandle;
        gcHandle = (GCHandle)ptr;
        result = (ElementId)gcHandle.Target;
        return result;
    }

    /// <summary>
    /// The copy gets its own handle, so freeing one cell never invalidates the other.
    /// </summary>
    [SpecialName]
    internal static msclr.ElementIdCell* AssignElementIdHandle(msclr.ElementIdCell* _Left, msclr.ElementIdCell* _Right)
    {

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)_Right);
        ptr = (System.IntPtr)GCHandle.Alloc(((GCHandle)ptr).Target);
        *(void**)_Left = ptr.ToPointer();
        return _Left;
    }

    /// <summary>
    /// t may be null; in that case the cell still holds an allocated handle whose Target is null.
    /// </summary>
    internal static msclr.ElementIdCell* AllocElementIdHandle(msclr.ElementIdCell* _Left, ElementId t)
    {

        System.IntPtr ptr;
        ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)_Left = ptr.ToPointer();
        return _Left;
    }

    /// <summary>
    /// Identity: the same address is returned, and nothing is read through it.
    /// </summary>
    internal static ATFRevitProducer.ATFPRevitProducerOptionsImpl** ForwardOptionsPointer(ATFRevitProducer.ATFPRevitProducerOptionsImpl** _Arg)
    {

        ATFRevitProducer.ATFPRevitProducerOptionsImpl** _Arg_Ptr;

        _Arg_Ptr = _Arg;
        return _Arg_Ptr;
    }

    /// <summary>
    /// Same rule as ReleaseIfSet: a zero first word means empty and nothing runs. A nonzero word is
    /// handed with its value to the deleter at the same address.
    /// </summary>
    internal static void ReleaseValueWStringPtr(NativeInterop.ValueWStringPtr* _This)
    {
        if (*(long*)_This != 0)
        {
            NativeInterop.ValueWStringDeleter* _First;
            _First = CastToValueWStringDeleter((NativeInterop.ValueWStringPtrPair*)_This);
            long _Count;
            _Count = *(long*)_This;
            InvokeValueWStringDeleter(_First, _Count);
        }
    }

    /// <summary>
    /// Same empty check: only a nonzero first word reaches InvokeIValueDeleter.
    /// </summary>
    internal static void ReleaseIValuePtr(NativeInterop.NativeBlock86* _This)
    {
        if (*(long*)_This != 0)
        {
            NativeInterop.IValueDefaultDelete* _First;
            _First = CastToIValueDeleter((NativeInterop.IValueCompressedPair*)_This);
            long _Count;
            _Count = *(long*)_This;
            InvokeIValueDeleter(_First, _Count);
        }
    }

    /// <summary>
    /// The stored word is returned as a raw pointer while ownership stays with the slot. An empty
    /// slot yields null.
    /// </summary>
    internal static ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy* GetSchemaStrategy(NativeInterop.SchemaStrategyPtr* _This)
    {
        ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy* result;

        result = (ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy*)*(long*)_This;
        return result;
    }

    /// <summary>
    /// The strategy is released only when the slot's word is nonzero. The slot itself is not
    /// cleared afterwards.
    /// </summary>
    internal static void ReleaseSchemaStrategyPtr(NativeInterop.SchemaStrategyPtr* _This)
    {
        if (*(long*)_This != 0)
        {
            NativeInterop.SchemaStrategyDeleter* _First;
            _First = CastToSchemaStrategyDeleter((NativeInterop.SchemaStrategyCompressedPair*)_This);
            long _Count;
            _Count = *(long*)_This;
            InvokeSchemaStrategyDeleter(_First, _Count);
        }
    }

    /// <summary>
    /// The name strategy pointer is read without transferring ownership. A zero word comes back as
    /// null.
    /// </summary>
    internal static ATFRevitProducer.ATFPDelayedProperty.NameStrategy* GetNameStrategy(NativeInterop.NameStrategyPtr* _This)
    {
        ATFRevitProducer.ATFPDelayedProperty.NameStrategy* result;

        result = (ATFRevitProducer.ATFPDelayedProperty.NameStrategy*)*(long*)_This;
        return result;
    }

    /// <summary>
    /// Mirrors ReleaseSchemaStrategyPtr for name strategies, using the same zero-means-empty test.
    /// </summary>
    internal static void ReleaseNameStrategyPtr(NativeInterop.NameStrategyPtr* _This)
    {
        if (*(long*)_This != 0)
        {
            NativeInterop.NameStrategyDeleter* _First;
            _First = CastToNameStrategyDeleter((NativeInterop.NameStrategyCompressedPair*)_This);
            long _Count;
            _Count = *(long*)_This;
            InvokeNameStrategyDeleter(_First, _Count);
        }
    }

    /// <summary>
    /// The handle must target an Element or null. Other targets throw InvalidCastException, and a
    /// zero cell word throws before the cast.
    /// </summary>
    [SecuritySafeCritical]
    internal static Element GetElement(msclr.ElementCell* __unnamed000)
    {
        Element result;

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)__unnamed000);
        GCHandle gcHandle;
        gcHandle = (GCHandle)ptr;
        result = (Element)gcHandle.Target;
        return result;
    }

    /// <summary>
    /// Like the other Cast* helpers, this reinterprets the same address and moves no data.
    /// </summary>
    internal static NativeInterop.ValueWStringDeleter* CastToValueWStringDeleter(NativeInterop.ValueWStringPtrPair* _UFirst)
    {

        return (NativeInterop.ValueWStringDeleter*)_UFirst;
    }

    internal static NativeInterop.IValueDefaultDelete* CastToIValueDeleter(NativeInterop.IValueCompressedPair* _UFirst)
    {

        return (NativeInterop.IValueDefaultDelete*)_UFirst;
    }

    internal static NativeInterop.SchemaStrategyDeleter* CastToSchemaStrategyDeleter(NativeInterop.SchemaStrategyCompressedPair* _UFirst)
    {

        return (NativeInterop.SchemaStrategyDeleter*)_UFirst;
    }

    internal static NativeInterop.NameStrategyDeleter* CastToNameStrategyDeleter(NativeInterop.NameStrategyCompressedPair* _UFirst)
    {

        return (NativeInterop.NameStrategyDeleter*)_UFirst;
    }

    /// <summary>
    /// Identity; the argument is returned untouched.
    /// </summary>
    internal static NativeInterop.NameStrategyPtr* ForwardNameStrategyPtr(NativeInterop.NameStrategyPtr* _Arg)
    {

        return _Arg;
    }

    internal static NativeInterop.SchemaStrategyPtr* ForwardSchemaStrategyPtr(NativeInterop.SchemaStrategyPtr* _Arg)
    {

        return _Arg;
    }

    /// <summary>
    /// The first parameter is never read, and only _Right matters. For example, a slot word of 0
    /// makes HasNameStrategyValue false, num becomes 1, and the result is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNameStrategyPtrNull(void* __unnamed000, NativeInterop.NameStrategyPtr* _Right)
    {

        int num;
        if (!HasNameStrategyValue(_Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        bool result;

        result = (uint)num != 0;



        return result;
    }

    /// <summary>
    /// This has the same shape as IsNameStrategyPtrNull: true exactly when the schema slot's word
    /// is zero, with the first argument ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSchemaStrategyPtrNull(void* __unnamed000, NativeInterop.SchemaStrategyPtr* _Right)
    {

        int num;
        if (!HasSchemaStrategyValue(_Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        bool result;

        result = (uint)num != 0;



        return result;
    }

    internal static NativeInterop.NativeBlock86* ForwardIValuePtr(NativeInterop.NativeBlock86* _Arg)
    {

        return _Arg;
    }

    internal static NativeInterop.ValueWStringDeleter* CastToValueWStringDeleterFromPtr(NativeInterop.ValueWStringPtr* _This)
    {

        return CastToValueWStringDeleter((NativeInterop.ValueWStringPtrPair*)_This);
    }

    internal static NativeInterop.IValueDefaultDelete* CastToIValueDeleterFromIValuePtr(NativeInterop.NativeBlock86* _This)
    {

        return CastToIValueDeleter((NativeInterop.IValueCompressedPair*)_This);
    }

    /// <summary>
    /// Only the 8-byte word is tested against zero. A nonzero stale pointer still reports true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasSchemaStrategyValue(NativeInterop.SchemaStrategyPtr* _This)
    {
        byte b;
        if (*(long*)_This != 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }

        bool result;

        result = b != 0;



        return result;
    }

    internal static NativeInterop.SchemaStrategyDeleter* CastToSchemaStrategyDeleterFromPtr(NativeInterop.SchemaStrategyPtr* _This)
    {

        return CastToSchemaStrategyDeleter((NativeInterop.SchemaStrategyCompressedPair*)_This);
    }

    /// <summary>
    /// This is the same zero test used for schema strategies; any nonzero word counts as holding a
    /// value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasNameStrategyValue(NativeInterop.NameStrategyPtr* _This)
    {
        byte b;
        if (*(long*)_This != 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }

        bool result;

        result = b != 0;



        return result;
    }

    internal static NativeInterop.NameStrategyDeleter* CastToNameStrategyDeleterFromPtr(NativeInterop.NameStrategyPtr* _This)
    {

        return CastToNameStrategyDeleter((NativeInterop.NameStrategyCompressedPair*)_This);
    }

    internal static NativeInterop.NameStrategyDeleter* ForwardNameStrategyDeleter(NativeInterop.NameStrategyDeleter* _Arg)
    {

        return _Arg;
    }

    /// <summary>
    /// The deleter is forwarded but never stored, so the holder keeps only the strategy pointer.
    /// The pointer value read from *__unnamed002 is copied into the slot's first word. The source
    /// variable is not cleared here, so the caller must stop treating it as its own.
    /// </summary>
    internal static NativeInterop.NameStrategyCompressedPair* ConstructNameStrategyHolder(NativeInterop.NameStrategyCompressedPair* _This, NativeInterop._One_then_variadic_args_t __unnamed000, NativeInterop.NameStrategyDeleter* _Val1, ATFRevitProducer.ATFPDelayedProperty.NameStrategy** __unnamed002)
    {

        ATFRevitProducer.ATFPDelayedProperty.NameStrategy** _Arg2_Ptr;
        _Arg2_Ptr = __unnamed002;
        ForwardNameStrategyDeleter(_Val1);
        *(long*)_This = *(long*)ForwardNameStrategyPointer(_Arg2_Ptr);
        return _This;
    }

    internal static NativeInterop.SchemaStrategyDeleter* ForwardSchemaStrategyDeleter(NativeInterop.SchemaStrategyDeleter* _Arg)
    {

        return _Arg;
    }

    /// <summary>
    /// Schema counterpart of ConstructNameStrategyHolder: only the pointer word is written, and the
    /// deleter argument leaves no state behind.
    /// </summary>
    internal static NativeInterop.SchemaStrategyCompressedPair* ConstructSchemaStrategyHolder(NativeInterop.SchemaStrategyCompressedPair* _This, NativeInterop._One_then_variadic_args_t __unnamed000, NativeInterop.SchemaStrategyDeleter* _Val1, ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** __unnamed002)
    {

        ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** _Arg2_Ptr;
        _Arg2_Ptr = __unnamed002;
        ForwardSchemaStrategyDeleter(_Val1);
        *(long*)_This = *(long*)ForwardSchemaStrategyPointer(_Arg2_Ptr);
        return _This;
    }

    internal static ATF.UTF16String* ForwardUtf16String(ATF.UTF16String* _Arg)
    {

        return _Arg;
    }

    internal static NativeInterop.ValueWStringDeleter* ForwardValueWStringDeleter(NativeInterop.ValueWStringDeleter* _Arg)
    {

        return _Arg;
    }

    /// <summary>
    /// ConstructIValueDeleter returns its first argument without writing anything, so converting
    /// the deleter adds no state. The ValueWString pointer value is then stored in this IValue
    /// holder's first word.
    /// </summary>
    internal static NativeInterop.IValueCompressedPair* ConstructValueWStringHolder(NativeInterop.IValueCompressedPair* _This, NativeInterop._One_then_variadic_args_t __unnamed000, NativeInterop.ValueWStringDeleter* _Val1, ATF.ValueWString** __unnamed002)
    {

        ATF.ValueWString** _Arg2_Ptr;
        _Arg2_Ptr = __unnamed002;
        ConstructIValueDeleter((NativeInterop.IValueDefaultDelete*)_This, ForwardValueWStringDeleter(_Val1));
        *(long*)_This = *(long*)ForwardValueWStringPointer(_Arg2_Ptr);
        return _This;
    }

    internal static NativeInterop.IValueDefaultDelete* ForwardIValueDeleter(NativeInterop.IValueDefaultDelete* _Arg)
    {

        return _Arg;
    }

    /// <summary>
    /// As with the other holder constructors, only *__unnamed002 is copied into the slot, and the
    /// deleter is forwarded without being stored.
    /// </summary>
    internal static NativeInterop.IValueCompressedPair* ConstructIValueHolder(NativeInterop.IValueCompressedPair* _This, NativeInterop._One_then_variadic_args_t __unnamed000, NativeInterop.IValueDefaultDelete* _Val1, ATF.IValue** __unnamed002)
    {

        ATF.IValue** _Arg2_Ptr;
        _Arg2_Ptr = __unnamed002;
        ForwardIValueDeleter(_Val1);
        *(long*)_This = *(long*)ForwardIValuePointer(_Arg2_Ptr);
        return _This;
    }

    /// <summary>
    /// Plain read then write, not an atomic exchange. For example, if *_Val is A and *_New_val is
    /// B, the slot becomes B and A is returned. The caller then owns A and must release it.
    /// </summary>
    internal static ATF.ValueWString* ExchangeValueWString(ATF.ValueWString** _Val, void** _New_val)
    {
        ATF.ValueWString* result;

        ATF.ValueWString* _Old_val;
        _Old_val = (ATF.ValueWString*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        result = _Old_val;
        return result;
    }

    /// <summary>
    /// Same swap as ExchangeValueWString: the slot takes the new word and the previous pointer is
    /// handed back to the caller.
    /// </summary>
    internal static ATF.IValue* ExchangeIValue(ATF.IValue** _Val, void** _New_val)
    {
        ATF.IValue* result;

        ATF.IValue* _Old_val;
        _Old_val = (ATF.IValue*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        result = _Old_val;
        return result;
    }

    /// <summary>
    /// The old strategy pointer is returned. The slot is overwritten without releasing it.
    /// </summary>
    internal static ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy* ExchangeSchemaStrategy(ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** _Val, void** _New_val)
    {
        ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy* result;

        ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy* _Old_val;
        _Old_val = (ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        result = _Old_val;
        return result;
    }

    /// <summary>
    /// Same non-atomic swap for name strategies; ownership of the returned pointer moves to the
    /// caller.
    /// </summary>
    internal static ATFRevitProducer.ATFPDelayedProperty.NameStrategy* ExchangeNameStrategy(ATFRevitProducer.ATFPDelayedProperty.NameStrategy** _Val, void** _New_val)
    {
        ATFRevitProducer.ATFPDelayedProperty.NameStrategy* result;

        ATFRevitProducer.ATFPDelayedProperty.NameStrategy* _Old_val;
        _Old_val = (ATFRevitProducer.ATFPDelayedProperty.NameStrategy*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        result = _Old_val;
        return result;
    }

    /// <summary>
    /// No conversion happens: the source deleter argument is ignored and _This comes back
    /// unchanged.
    /// </summary>
    internal static NativeInterop.IValueDefaultDelete* ConstructIValueDeleter(NativeInterop.IValueDefaultDelete* _This, NativeInterop.ValueWStringDeleter* __unnamed000)
    {

        return _This;
    }

    internal static ATFRevitProducer.ATFPDelayedProperty.NameStrategy** ForwardNameStrategyPointer(ATFRevitProducer.ATFPDelayedProperty.NameStrategy** _Arg)
    {

        return _Arg;
    }

    internal static ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** ForwardSchemaStrategyPointer(ATFRevitProducer.ATFPDelayedProperty.SchemaStrategy** _Arg)
    {

        return _Arg;
    }

    /// <summary>
    /// The word at *__unnamed001 is copied into the slot. When that word is zero, the holder starts
    /// empty.
    /// </summary>
    internal static NativeInterop.ValueWStringPtrPair* ConstructEmptyValueWString(NativeInterop.ValueWStringPtrPair* _This, NativeInterop._Zero_then_variadic_args_t __unnamed000, ATF.ValueWString** __unnamed001)
    {

        ATF.ValueWString** _Arg1_Ptr;
        _Arg1_Ptr = __unnamed001;
        *(long*)_This = *(long*)ForwardValueWStringPointerAlt(_Arg1_Ptr);
        return _This;
    }

    internal static ATF.ValueWString** ForwardValueWStringPointer(ATF.ValueWString** _Arg)
    {

        return _Arg;
    }

    internal static ATF.IValue** ForwardIValuePointer(ATF.IValue** _Arg)
    {

        return _Arg;
    }

    internal static ATF.ValueWString** ForwardValueWStringPointerAlt(ATF.ValueWString** _Arg)
    {

        return _Arg;
    }

    /// <summary>
    /// This overload differs only in its tag type and likewise returns _Where without allocating.
    /// </summary>
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, ClrPlacementAlt.__clr_placement_new_t __unnamed002)
    {
        void* result = _Where;


        return result;
    }

    /// <summary>
    /// Delegates to IsSpatialElementType. A null element gives false, because the "as" cast yields
    /// null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpatialElement(Element @object)
    {
        bool num = IsSpatialElementType(@object);

        return num;
    }

    //
    // Summary:
    //     Check whether the passed in element is an instance of LinkInstance.
    //
    // Parameters:
    //   hObject:
    //     object to be checked
    //
    // Returns:
    //     Whether true
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRevitLinkInstance(Element hObject)
    {
        // The "as" test also accepts subclasses of RevitLinkInstance, and a null hObject returns
        // false.
        bool num = hObject as RevitLinkInstance != null;

        return num;
    }

    //
    // Summary:
    //     Check whether the passed in element is a SpatialElement.
    //
    // Parameters:
    //   hObject:
    //     object to be checked
    //
    // Returns:
    //     Whether true
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpatialElementType(Element hObject)
    {
        // Any SpatialElement subclass returns true, and null returns false.
        bool num = hObject as SpatialElement != null;

        return num;
    }

    /// <summary>
    /// The second argument 0 is passed the same way by all three SetResult* helpers. Only the enum
    /// value differs between them.
    /// </summary>
    internal static ATFRevitProducer.ATFPInstanceCreationResult* SetResultFailed(ATFRevitProducer.ATFPInstanceCreationResult* @this)
    {

        InitInstanceCreationResult(@this, ATFRevitProducer.ATFPInstanceCreationResult.Enum._Failed, 0);
        return @this;
    }

    internal static ATFRevitProducer.ATFPInstanceCreationResult* SetResultRejected(ATFRevitProducer.ATFPInstanceCreationResult* @this)
    {

        InitInstanceCreationResult(@this, ATFRevitProducer.ATFPInstanceCreationResult.Enum._Rejected, 0);
        return @this;
    }

    internal static ATFRevitProducer.ATFPInstanceCreationResult* SetResultDeferred(ATFRevitProducer.ATFPInstanceCreationResult* @this)
    {

        InitInstanceCreationResult(@this, ATFRevitProducer.ATFPInstanceCreationResult.Enum._Deferred, 0);
        return @this;
    }

    /// <summary>
    /// The result code is read as the first 4 bytes of the object.
    /// </summary>
    internal static ATFRevitProducer.ATFPInstanceCreationResult.Enum GetInstanceCreationResultEnum(ATFRevitProducer.ATFPInstanceCreationResult* @this)
    {
        ATFRevitProducer.ATFPInstanceCreationResult.Enum result;

        result = (ATFRevitProducer.ATFPInstanceCreationResult.Enum)(*(int*)@this);
        return result;
    }

    /// <summary>
    /// Unknown codes map to string.Empty, not an exception. For example, an int value that matches
    /// none of the five listed members yields "".
    /// </summary>
    internal static string GetInstanceCreationResultName(ATFRevitProducer.ATFPInstanceCreationResult* @this)
    {

        ATFRevitProducer.ATFPInstanceCreationResult.Enum @enum;
        string result;

        @enum = (ATFRevitProducer.ATFPInstanceCreationResult.Enum)(*(int*)@this);
        switch (@enum)
        {
            case ATFRevitProducer.ATFPInstanceCreationResult.Enum._Failed:

                result = "Failed";
                break;
            case ATFRevitProducer.ATFPInstanceCreationResult.Enum._Created:

                result = "Created";
                break;
            case ATFRevitProducer.ATFPInstanceCreationResult.Enum._LookedUp:

                result = "LookedUp";
                break;
            case ATFRevitProducer.ATFPInstanceCreationResult.Enum._Rejected:

                result = "Rejected";
                break;
            case ATFRevitProducer.ATFPInstanceCreationResult.Enum._Deferred:

                result = "Deferred";
                break;
            default:

                result = string.Empty;
                break;
        }



        return result;
    }

    //
    // Summary:
    //     Check whether the passed in view is a View3D.
    //
    // Parameters:
    //   hObject:
    //     object to be checked
    //
    // Returns:
    //     Whether true
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsView3D(View hObject)
    {
        // View3D subclasses also match, and a null view returns false.
        bool num = hObject as View3D != null;

        return num;
    }

    /// <summary>
    /// The tag value is read as the first 4 bytes of _This.
    /// </summary>
    internal static int GetGeometryObjectTagValue(ATFRevitProducer.ATFPGeometryObjectTag* _This)
    {
        int result;

        result = *(int*)_This;

        return result;
    }

    internal static ATFRevitProducer.ATFPComponentCreationResult.Enum GetComponentCreationResultEnum(ATFRevitProducer.ATFPComponentCreationResult* @this)
    {
        ATFRevitProducer.ATFPComponentCreationResult.Enum result;

        result = (ATFRevitProducer.ATFPComponentCreationResult.Enum)(*(int*)@this);
        return result;
    }

    /// <summary>
    /// Only four codes have names here. Any other value returns string.Empty.
    /// </summary>
    internal static string GetComponentCreationResultName(ATFRevitProducer.ATFPComponentCreationResult* @this)
    {

        ATFRevitProducer.ATFPComponentCreationResult.Enum @enum;
        string result;

        @enum = (ATFRevitProducer.ATFPComponentCreationResult.Enum)(*(int*)@this);
        switch (@enum)
        {
            case ATFRevitProducer.ATFPComponentCreationResult.Enum._Failed:

                result = "Failed";
                break;
            case ATFRevitProducer.ATFPComponentCreationResult.Enum._FoundViaLookup:

                result = "FoundViaLookup";
                break;
            case ATFRevitProducer.ATFPComponentCreationResult.Enum._Created:

                result = "Created";
                break;
            case ATFRevitProducer.ATFPComponentCreationResult.Enum._CreatedViaSubstitution:

                result = "CreatedViaSubstitution";
                break;
            default:

                result = string.Empty;
                break;
        }



        return result;
    }

    /// <summary>
    /// The handle must target a Transform or null. A zero cell word throws
    /// InvalidOperationException before the cast.
    /// </summary>
    [SecuritySafeCritical]
    internal static Transform GetTransform(msclr.TransformCell* __unnamed000)
    {
        Transform result;

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)__unnamed000);
        GCHandle gcHandle;
        gcHandle = (GCHandle)ptr;
        result = (Transform)gcHandle.Target;
        return result;
    }

    /// <summary>
    /// The handle is freed and then the cell is zeroed. Reading or freeing the same cell again
    /// would convert a zero IntPtr and throw InvalidOperationException instead of touching a freed
    /// handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeTransformHandle(msclr.TransformCell* _Left)
    {

        System.IntPtr ptr;
        ptr = new System.IntPtr(*(long*)_Left);
        GCHandle gcHandle;
        gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)_Left = 0;
    }

    /// <summary>
    /// Each call allocates a new handle that FreeTransformHandle must later release. Any handle
    /// already in _Left is overwritten.
    /// </summary>
    internal static msclr.TransformCell* AllocTransformHandle(msclr.TransformCell* _Left, Transform t)
    {

        System.IntPtr ptr;
        ptr = (System.IntPtr)GCHandle.Alloc(t);
        *(void**)_Left = ptr.ToPointer();
        return _Left;
    }

    /// <summary>
    /// The function name comes first. For example, ("bad input", "Foo") gives "Foo: bad input".
    /// string.Format writes a null argument as an empty string.
    /// </summary>
    internal static string FormatErrorMessage(string hMsg, string hFuncName)
    {
        string result;

        result = string.Format("{0}: {1}", hFuncName, hMsg);
        return result;
    }

    /// <summary>
    /// This getter and the ones after it each return a fixed literal. Callers that compare tags
    /// depend on the exact spelling.
    /// </summary>
    internal static string GetAssemblyTypeTag()
    {
        string result;

        result = "ATFPAssembly";
        return result;
    }

    internal static string GetAssemblyWithGroupsTypeTag()
    {
        string result;

        result = "ATFPAssemblyWithIGroups";
        return result;
    }

    internal static string GetBRepTypeTag()
    {
        string result;

        result = "ATFPBRep";
        return result;
    }

    internal static string GetCategoryGroupTypeTag()
    {
        string result;

        result = "ATFPCategoryGroup";
        return result;
    }

    internal static string GetCurveScoTypeTag()
    {
        string result;

        result = "ATFPCurveSCO";
        return result;
    }

    internal static string GetFamilyGroupTypeTag()
    {
        string result;

        result = "ATFPFamilyGroup";
        return result;
    }

    internal static string GetFileTypeTag()
    {
        string result;

        result = "ATFPFile";
        return result;
    }

    internal static string GetInstanceTypeTag()
    {
        string result;

        result = "ATFPInstance";
        return result;
    }

    internal static string GetPartTypeTag()
    {
        string result;

        result = "ATFPPart";
        return result;
    }

    internal static string GetPointTypeTag()
    {
        string result;

        result = "ATFPPoint";
        return result;
    }

    internal static string GetPolygonMeshTypeTag()
    {
        string result;

        result = "ATFPPolygonMesh";
        return result;
    }

    internal static string GetRenderStyleTypeTag()
    {
        string result;

        result = "ATFPRenderStyle";
        return result;
    }

    internal static string GetTypeGroupTypeTag()
    {
        string result;

        result = "ATFPTypeGroup";
        return result;
    }

    /// <summary>
    /// A null node returns false. Otherwise children are scanned until the first kInstance child,
    /// and null children are skipped. The enumerator is disposed in finally, even when the cast
    /// throws.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ContainsInstanceNode(ATFRevitProducer.ATFPExporterContextIElementNode hIElementNode)
    {
        IEnumerator efce = null;
        bool result;
        ATFRevitProducer.ATFPIExporterContextGeometryNode traversalContext = null;
        if (null == hIElementNode)
        {
            result = false;
        }
        else
        {
            result = false;
            efce = hIElementNode.GetEnumerator();
            try
            {
                while (efce.MoveNext())
                {
                    // This is a hard cast: a child that does not implement
                    // ATFPIExporterContextGeometryNode throws InvalidCastException.
                    traversalContext = (ATFRevitProducer.ATFPIExporterContextGeometryNode)efce.Current;
                    if (null != traversalContext && ATFRevitProducer.ATFPExporterContextNodeType.kInstance == traversalContext.getNodeType())
                    {
                        result = true;
                        break;
                    }
                }
            }
            finally
            {
                if (efce as IDisposable != null)
                    ((IDisposable)efce).Dispose();
            }
        }



        return result;
    }

    /// <summary>
    /// A node qualifies only when it has exactly one child and that child is kInstance. Zero
    /// children return null. A second child resets the result to null and stops. A single
    /// non-instance child also returns null. Unlike ContainsInstanceNode, a null child reaches
    /// getNodeType and throws NullReferenceException.
    /// </summary>
    internal static ATFRevitProducer.ATFPExporterContextInstanceNode GetSoleInstanceNode(ATFRevitProducer.ATFPExporterContextIElementNode hIElementNode)
    {
        ATFRevitProducer.ATFPExporterContextInstanceNode result;
        IEnumerator efce = null;
        int childCount = 0;
        ATFRevitProducer.ATFPExporterContextInstanceNode instanceNode = null;
        ATFRevitProducer.ATFPIExporterContextGeometryNode traversalContext = null;
        if (null == hIElementNode)
        {
            result = null;
        }
        else
        {
            childCount = 0;
            instanceNode = null;
            efce = hIElementNode.GetEnumerator();
            try
            {
                while (efce.MoveNext())
                {
                    traversalContext = (ATFRevitProducer.ATFPIExporterContextGeometryNode)efce.Current;
                    ++childCount;
                    if (childCount > 1)
                    {
                        instanceNode = null;
                        break;
                    }
                    if (ATFRevitProducer.ATFPExporterContextNodeType.kInstance != traversalContext.getNodeType())
                    {
                        instanceNode = null;
                        break;
                    }
                    // The "as" cast returns null when a kInstance child is not of the concrete
                    // instance-node class.
                    instanceNode = traversalContext as ATFRevitProducer.ATFPExporterContextInstanceNode;
                }
            }
            finally
            {
                if (efce as IDisposable != null)
                    ((IDisposable)efce).Dispose();
            }
            result = instanceNode;
        }

        return result;
    }

    /// <summary>
    /// The element-id tag goes in first and the geometry-object tag second, each passed through its
    /// own forwarding helper.
    /// </summary>
    internal static ATFRevitProducer.ATFPGeometryObjectTag* BuildGeometryObjectTag(NativeInterop.GeometryObjectTagStorage* _This, int* elementIdTagValue, int* geometryObjectTag)
    {
        ATFRevitProducer.ATFPGeometryObjectTag* result;

        int* _Arg1_Ptr;
        int* _Arg0_Ptr;
        _Arg0_Ptr = ForwardIntRvalue(geometryObjectTag);
        _Arg1_Ptr = ForwardIntRef(elementIdTagValue);
        result = ConstructGeometryObjectTag(_This, _Arg1_Ptr, _Arg0_Ptr);

        return result;
    }

    /// <summary>
    /// This differs from BuildGeometryObjectTag by swapping which argument is forwarded as a
    /// reference and which as an rvalue, and by calling the swapped constructor.
    /// </summary>
    internal static ATFRevitProducer.ATFPGeometryObjectTag* BuildGeometryObjectTagSwapped(NativeInterop.GeometryObjectTagStorage* _This, int* elementIdTagValue, int* geometryObjectTag)
    {
        ATFRevitProducer.ATFPGeometryObjectTag* result;

        int* _Arg1_Ptr;
        int* _Arg0_Ptr;
        _Arg0_Ptr = ForwardIntRef(geometryObjectTag);
        _Arg1_Ptr = ForwardIntRvalue(elementIdTagValue);
        result = ConstructGeometryObjectTagSwapped(_This, _Arg1_Ptr, _Arg0_Ptr);

        return result;
    }

    /// <summary>
    /// The address is stored, not the int value. The pointed-to int must outlive this cell.
    /// </summary>
    internal static Detail.Metadata.IntPointerCell* SetPointerValue(Detail.Metadata.IntPointerCell* _This, int* _Ptr)
    {
        *(long*)_This = (long)_Ptr;
        return _This;
    }

    internal static void DestroyAgu(NativeInterop.NativeBlock58* _This)
    {
        DestroyNativeRecord16Byte24((NativeInterop.NativeRecord16Byte24*)_This);
    }

    /// <summary>
    /// The manager pointer is stored in the first word. FinishComponent reads it back, so this must
    /// run before FinishComponent.
    /// </summary>
    internal static Detail.ComponentFinisher* InitComponentFinisher(Detail.ComponentFinisher* _This, ATFRevitProducer.ATFPObjectManager* objectManager)
    {
        *(long*)_This = (long)objectManager;
        return _This;
    }

    internal static void FinishComponent(Detail.ComponentFinisher* _This)
    {
        FinishObjectManagerComponent((ATFRevitProducer.ATFPObjectManager*)(*(long*)_This));
    }

    /// <summary>
    /// The object manager is stored first, so GetObjectManager works for ClearLinkContext later.
    /// When the link has no document, the ArgumentException is thrown before anything is pushed,
    /// and ClearLinkContext must then not run. On success, the link context is pushed and the
    /// document manager is pointed at the linked document.
    /// </summary>
    internal static Detail.LinkContextSetter* SetLinkContext(Detail.LinkContextSetter* _This, ATFRevitProducer.ATFPObjectManager* objectManager, RevitLinkInstance linkInstance)
    {
        Document linkDoc = null;
        InitObjectManagerRef((NativeInterop.ObjectManagerRef*)_This, objectManager);
        linkDoc = linkInstance.GetLinkDocument();
        if (null == linkDoc)
        {
            throw new ArgumentException("Link must have a document.", "hLinkInstance");
        }
        PushLinkContext(objectManager, linkInstance);
        ATFRevitProducer.ATFPObjectManager.ATFPDocumentManager* docMgr;
        Document linkDoc2 = linkInstance.GetLinkDocument();
        docMgr = GetDocumentManager(objectManager);
        SetDocument(docMgr, linkDoc2);
        Detail.LinkContextSetter* result;
        result = _This;
        return result;
    }

    /// <summary>
    /// The steps run in the reverse order of SetLinkContext: the document is cleared first, then
    /// the link context is popped.
    /// </summary>
    internal static void ClearLinkContext(Detail.LinkContextSetter* _This)
    {
        ClearDocument(GetDocumentManager(GetObjectManager(_This)));
        PopLinkContext(GetObjectManager(_This));
    }

    internal static ATFRevitProducer.ATFPObjectManager* GetObjectManager(Detail.LinkContextSetter* _This)
    {
        ATFRevitProducer.ATFPObjectManager* result;

        result = ReadObjectManagerRef((NativeInterop.ObjectManagerRef*)_This);
        return result;
    }

    /// <summary>
    /// IsNodeExportable reads this stored manager pointer to reach the options, so the processor
    /// must be initialized before use.
    /// </summary>
    internal static ATFRevitProducer.ATFPExporterContextNodeProcessor* InitNodeProcessor(ATFRevitProducer.ATFPExporterContextNodeProcessor* _This, ATFRevitProducer.ATFPObjectManager* pObjectManager)
    {
        *(long*)_This = (long)pObjectManager;
        return _This;
    }

    /// <summary>
    /// Returns false when the node is not exportable, has no Revit element, or the element's Name
    /// is null or "ExtentElem". Any other name returns true. For example, an exportable node whose
    /// element is named "Wall" passes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldProcessElement(ATFRevitProducer.ATFPExporterContextNodeProcessor* _This, ATFRevitProducer.ATFPExporterContextIElementNode hElementNode)
    {
        bool result;
        Element currentElem = null;
        if (!IsNodeExportable(_This, hElementNode))
        {
            result = false;
        }
        else if (null == hElementNode.getRevitElement())
        {
            result = false;
        }
        else
        {
            currentElem = hElementNode.getRevitElement();
            result = false;
            if (null != currentElem.Name)
            {
                string valueCopy;
                valueCopy = currentElem.Name;
                // The C# string == operator compares ordinally and case-sensitively, so only the
                // exact spelling "ExtentElem" is rejected.
                if (!("ExtentElem" == valueCopy))
                    result = true;
            }
        }

        return result;
    }

    //
    // Summary:
    //     Check whether an exporter context node is exportable.
    //
    // Parameters:
    //   hExportNode:
    //     A handle to the node to check
    //
    // Returns:
    //     True if the context is exportable otherwise, false.
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNodeExportable(ATFRevitProducer.ATFPExporterContextNodeProcessor* _This, ATFRevitProducer.ATFPIExporterContextNode hExportNode)
    {
        // A null node is never exportable. When the option's filter is enabled, the node's own
        // isExportable() decides. When it is disabled, every non-null node passes.
        bool result;
        if (null == hExportNode)
        {
            result = false;
        }
        else if (IsExportableFilterEnabled(GetObjectManagerOptions((ATFRevitProducer.ATFPObjectManager*)(*(long*)_This))) && !hExportNode.isExportable())
        {
            result = false;
        }
        else
        {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Assignment is delegated down the storage layers, and the left operand is returned so
    /// assignments can chain.
    /// </summary>
    internal static NativeInterop.CommonDataRef* AssignCommonDataRef(NativeInterop.CommonDataRef* __unnamed000, NativeInterop.CommonDataRef* A_0)
    {
        AssignCommonDataRefStorage((NativeInterop.CommonDataRefStorage*)__unnamed000, (NativeInterop.CommonDataRefStorage*)A_0);
        NativeInterop.CommonDataRef* result = __unnamed000;

        return result;
    }

    /// <summary>
    /// Each DestroyTrivialOptional* layer reinterprets the same address as the next layer. The
    /// chain ends in DestroyTrivialOptionalBase, which does the only work.
    /// </summary>
    internal static void DestroyTrivialOptional(NativeInterop.TrivialOptional* _This)
    {
        DestroyTrivialOptionalLayer1((NativeInterop.TrivialOptionalLayer1*)_This);
    }

    /// <summary>
    /// These layers likewise pass the same address down until DestroyConverterCore is reached.
    /// </summary>
    internal static void DestroyConverterOptional(NativeInterop.ConverterOptional* _This)
    {
        DestroyConverterOptionalStorage((NativeInterop.ConverterOptionalStorage*)_This);
    }

    internal static void DestroyTrivialOptionalLayer1(NativeInterop.TrivialOptionalLayer1* _This)
    {
        DestroyTrivialOptionalLayer2((NativeInterop.TrivialOptionalLayer2*)_This);
    }

    internal static void DestroyConverterOptionalStorage(NativeInterop.ConverterOptionalStorage* _This)
    {
        DestroyConverterOptionalBase((NativeInterop.ConverterOptionalBase*)_This);
    }

    internal static void DestroyTrivialOptionalLayer2(NativeInterop.TrivialOptionalLayer2* _This)
    {
        DestroyTrivialOptionalLayer3((NativeInterop.TrivialOptionalLayer3*)_This);
    }

    internal static void DestroyConverterOptionalBase(NativeInterop.ConverterOptionalBase* _This)
    {
        DestroyConverterHolder((NativeInterop.ConverterHolder*)_This);
    }

    internal static void DestroyTrivialOptionalLayer3(NativeInterop.TrivialOptionalLayer3* _This)
    {
        DestroyTrivialOptionalLayer4((NativeInterop.TrivialOptionalLayer4*)_This);
    }

    internal static void DestroyConverterHolder(NativeInterop.ConverterHolder* _This)
    {
        DestroyConverterSlot((NativeInterop.ConverterSlot*)_This);
    }

    internal static void DestroyTrivialOptionalLayer4(NativeInterop.TrivialOptionalLayer4* _This)
    {
        DestroyTrivialOptionalLayer5((NativeInterop.TrivialOptionalLayer5*)_This);
    }

    internal static void DestroyConverterSlot(NativeInterop.ConverterSlot* _This)
    {
        DestroyConverterBase((NativeInterop.ConverterBase*)_This);
    }

    internal static void DestroyTrivialOptionalLayer5(NativeInterop.TrivialOptionalLayer5* _This)
    {
        DestroyTrivialOptionalBase((NativeInterop.TrivialOptionalBase*)_This);
    }

    internal static void DestroyConverterBase(NativeInterop.ConverterBase* _This)
    {
        DestroyConverterCore((NativeInterop.ConverterCore*)_This);
    }

    /// <summary>
    /// The nullopt tag is ignored. The reset passes through each converter layer until
    /// ResetConverterCore.
    /// </summary>
    internal static NativeInterop.ConverterOptional* ResetToNullopt(NativeInterop.ConverterOptional* __unnamed000, NativeInterop.nullopt_t A_0)
    {
        ResetConverterOptionalStorage((NativeInterop.ConverterOptionalStorage*)__unnamed000);

        return __unnamed000;
    }

    internal static NativeInterop.ConverterOptionalStorage* ResetConverterOptionalStorage(NativeInterop.ConverterOptionalStorage* _This)
    {
        ResetConverterOptionalBase((NativeInterop.ConverterOptionalBase*)_This);

        return _This;
    }

    internal static NativeInterop.ConverterOptionalBase* ResetConverterOptionalBase(NativeInterop.ConverterOptionalBase* _This)
    {
        ResetConverterHolder((NativeInterop.ConverterHolder*)_This);

        return _This;
    }

    internal static NativeInterop.ConverterHolder* ResetConverterHolder(NativeInterop.ConverterHolder* _This)
    {
        ResetConverterSlot((NativeInterop.ConverterSlot*)_This);

        return _This;
    }

    internal static NativeInterop.ConverterSlot* ResetConverterSlot(NativeInterop.ConverterSlot* _This)
    {
        ResetConverterBase((NativeInterop.ConverterBase*)_This);

        return _This;
    }

    internal static NativeInterop.ConverterBase* ResetConverterBase(NativeInterop.ConverterBase* _This)
    {
        ResetConverterCore((NativeInterop.ConverterCore*)_This);

        return _This;
    }

    /// <summary>
    /// The reset goes through five pass-through layers to ResetTrivialOptionalBase and then returns
    /// the original address.
    /// </summary>
    internal static NativeInterop.TrivialOptional* ResetTrivialOptional(NativeInterop.TrivialOptional* __unnamed000)
    {
        ResetTrivialOptionalLayer1((NativeInterop.TrivialOptionalLayer1*)__unnamed000);

        return __unnamed000;
    }

    internal static NativeInterop.TrivialOptionalLayer1* ResetTrivialOptionalLayer1(NativeInterop.TrivialOptionalLayer1* _This)
    {
        ResetTrivialOptionalLayer2((NativeInterop.TrivialOptionalLayer2*)_This);

        return _This;
    }

    internal static NativeInterop.TrivialOptionalLayer2* ResetTrivialOptionalLayer2(NativeInterop.TrivialOptionalLayer2* _This)
    {
        ResetTrivialOptionalLayer3((NativeInterop.TrivialOptionalLayer3*)_This);

        return _This;
    }

    internal static NativeInterop.TrivialOptionalLayer3* ResetTrivialOptionalLayer3(NativeInterop.TrivialOptionalLayer3* _This)
    {
        ResetTrivialOptionalLayer4((NativeInterop.TrivialOptionalLayer4*)_This);

        return _This;
    }

    internal static NativeInterop.TrivialOptionalLayer4* ResetTrivialOptionalLayer4(NativeInterop.TrivialOptionalLayer4* _This)
    {
        ResetTrivialOptionalLayer5((NativeInterop.TrivialOptionalLayer5*)_This);

        return _This;
    }

    internal static NativeInterop.TrivialOptionalLayer5* ResetTrivialOptionalLayer5(NativeInterop.TrivialOptionalLayer5* _This)
    {
        ResetTrivialOptionalBase((NativeInterop.TrivialOptionalBase*)_This);

        return _This;
    }

    /// <summary>
    /// The ref's own address is reinterpreted as the common data, so the data is stored inline at
    /// offset 0, not behind a pointer.
    /// </summary>
    internal static ATFRevitProducer.ATFPObjectCommonData* GetObjectCommonData(NativeInterop.CommonDataRef* _This)
    {
        ATFRevitProducer.ATFPObjectCommonData* result;

        result = ForwardObjectCommonData((ATFRevitProducer.ATFPObjectCommonData*)_This);

        return result;
    }

    /// <summary>
    /// The reset is delegated to the storage layer, and the same address is returned.
    /// </summary>
    internal static NativeInterop.CommonDataRef* ResetOptionalCommonData(NativeInterop.CommonDataRef* _This)
    {
        ResetCommonDataRefStorage((NativeInterop.CommonDataRefStorage*)_This);

        return _This;
    }

    /// <summary>
    /// Copies through the base layer and returns _This, so chained assignments see the left
    /// operand.
    /// </summary>
    internal static NativeInterop.CommonDataRefStorage* AssignCommonDataRefStorage(NativeInterop.CommonDataRefStorage* _This, NativeInterop.CommonDataRefStorage* _That)
    {
        AssignCommonDataRefBase((NativeInterop.CommonDataRefBase*)_This, (NativeInterop.CommonDataRefBase*)_That);
        NativeInterop.CommonDataRefStorage* result = _This;

        return result;
    }

    /// <summary>
    /// Simply the negation of IsSameCreationResultIterator: true when the two iterators are not the
    /// same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCreationResultIteratorNotEqual(NativeInterop.CreationResultIterator* _This, NativeInterop.CreationResultIterator* _Right)
    {

        int num;
        if (!IsSameCreationResultIterator(_This, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        bool result;

        result = (uint)num != 0;



        return result;
    }

    /// <summary>
    /// The iterator's first word is a node address, and the entry starts 28 bytes into that node.
    /// For example, a node at 0x1000 gives an entry at 0x101C.
    /// </summary>
    internal static NativeInterop.CreationResultEntry* GetCreationResultIteratorEntry(NativeInterop.CreationResultIterator* _This)
    {
        NativeInterop.CreationResultEntry* result;

        result = (NativeInterop.CreationResultEntry*)(*(long*)_This + 28);

        return result;
    }

    /// <summary>
    /// Const variant using the same 28-byte offset from the node address in the first word.
    /// </summary>
    internal static NativeInterop.CreationResultEntry* GetCreationResultConstIteratorEntry(NativeInterop.CreationResultConstIterator* _This)
    {
        NativeInterop.CreationResultEntry* result;

        result = (NativeInterop.CreationResultEntry*)(*(long*)_This + 28);

        return result;
    }

    /// <summary>
    /// The insert position is taken from the tree before the node is created from _Keyval. _Where
    /// is then set up from the new node and that position and returned.
    /// </summary>
    internal static NativeInterop.CreationResultIterator* EmplaceCreationResult(NativeInterop.CreationResultTree* __unnamed000, NativeInterop.CreationResultIterator* _Where, ATFRevitProducer.ATFPGeometryCreationResult* _Keyval)
    {
        NativeInterop.CreationResultIterator* result;

        NativeInterop.CreationResultNode* _Cons_val;
        NativeInterop.NativeInsertPosition* _Iter;
        _Iter = GetInsertPosition(__unnamed000);
        _Cons_val = CreateTreeNode(__unnamed000, _Keyval);
        InitTreeIterator((NativeInterop.TreeIterator*)_Where, (NativeInterop.CategoryGroupMapNode*)_Cons_val, (NativeInterop.ListHeadPointer*)_Iter);
        result = _Where;

        return result;
    }
}
