// The change key of ATF objects: std::variant<ATF::UTF8String, ATFRevitProducerUtil::PartialChangeKey> (its storage, copy,
// visit dispatch and destruction) and PartialChangeKey (16 bytes: its name, a UTF8String).
// Layout of the variant (24 bytes): [0] the alternative (16 bytes), [16] the index (signed byte: 0 the string, 1 the partial
// key, -1 valueless).
using System;
using ATF;
using ATFRevitProducerUtil;

internal unsafe partial class Module1
{
    internal const int k_changeKeyIndexOffset = 16;

    private static sbyte GetChangeKeyIndex(void* variant) => *(sbyte*)((byte*)variant + k_changeKeyIndexOffset);

    private static void SetChangeKeyIndex(void* variant, sbyte index) => *(sbyte*)((byte*)variant + k_changeKeyIndexOffset) = index;

    /// <summary>Destroys the held alternative and leaves the variant valueless.</summary>
    private static void DestroyChangeKeyVariant(void* variant)
    {
        switch (GetChangeKeyIndex(variant))
        {
            case 0: ReleaseUtf8((UTF8String*)variant); break;
            case 1: ReleasePartialChangeKey((PartialChangeKey*)variant); break;
        }
        SetChangeKeyIndex(variant, -1);
    }

    /// <summary>Copy-assigns the variant source to target.</summary>
    private static void AssignChangeKeyVariant(void* target, void* source)
    {
        if (target == source)
            return;
        sbyte index = GetChangeKeyIndex(source);
        if (index == GetChangeKeyIndex(target) && 0 <= index)
        {
            // Both alternatives are (or begin with, as the partial key's name) one UTF8String: assign it.
            UTF8String.Assign((UTF8String*)target, UTF8String.ToString((UTF8String*)source));
            return;
        }
        DestroyChangeKeyVariant(target);
        if (0 == index)
            JoinUtf8((UTF8String*)target, (UTF8String*)source);
        else if (1 == index)
            MergeChangeKeys((PartialChangeKey*)target, (PartialChangeKey*)source);
        SetChangeKeyIndex(target, index);
    }

    internal static void AssignVectorNode(NativeInterop.KeyStorageNode* self, NativeInterop.KeyStorageNode* other) => AssignChangeKeyVariant(self, other);

    internal static void AssignPairNode(NativeInterop.VariantStorageNode* self, NativeInterop.VariantStorageNode* other) => AssignChangeKeyVariant(self, other);

    /// <summary>~variant (the change key).</summary>
    internal static void DestroyVectorStorage(NativeInterop.KeyStorageBase* self) => DestroyChangeKeyVariant(self);

    internal static void DestroyPairStorage(NativeInterop.VariantValueBase* self) => DestroyChangeKeyVariant(self);

    /// <summary>The variant's default constructor: an empty string, alternative 0.</summary>
    internal static void ForwardVectorStorage(NativeInterop.DeallocatableBuffer* self)
    {
        UTF8String.Construct((UTF8String*)self);
        SetChangeKeyIndex(self, 0);
    }

    internal static void ForwardPairStorage(NativeInterop.VariantValueBase* self)
    {
        UTF8String.Construct((UTF8String*)self);
        SetChangeKeyIndex(self, 0);
    }

    /// <summary>Constructs the partial key alternative at target as a copy of key.</summary>
    internal static void AssignPartialKeyPair(NativeInterop.ObjectRef* target, NativeInterop.PartialKeyTag tag, PartialChangeKey* key) =>
        MergeChangeKeys((PartialChangeKey*)target, key);

    /// <summary>Copy-constructs the partial change key target from source.</summary>
    internal static void MergeChangeKeys(PartialChangeKey* target, PartialChangeKey* source) => JoinUtf8((UTF8String*)target, (UTF8String*)source);

    /// <summary>~PartialChangeKey: its name.</summary>
    internal static void ReleasePartialChangeKey(PartialChangeKey* self) => ReleaseUtf8((UTF8String*)self);

    /// <summary>
    /// The visit of the variant's destructor: index 0 is valueless (nothing to do), 1 the string, 2 the partial key (the
    /// index is the variant's plus one).
    /// </summary>
    internal static void InvokeFunctorAt(ulong _Idx, NativeInterop.VisitHelpers.LambdaScope.KeyVisitor* _Func, NativeInterop.ObjectRef* _Obj)
    {
        switch (_Idx)
        {
            case 0ul: NoOpFunctor(_Func, default(NativeInterop.IndexTag)); break;
            case 1ul: ReleaseUtf8((UTF8String*)_Obj); break;
            case 2ul: ReleasePartialChangeKey((PartialChangeKey*)_Obj); break;
        }
    }

    /// <summary>
    /// The visit of the variant's copy constructor: the functor holds the target storage; index 0 is valueless, 1 copies the
    /// string, 2 the partial key.
    /// </summary>
    internal static void InvokeCallbackAt(ulong _Idx, NativeInterop.CallbackTarget* _Func, NativeInterop.ObjectRef* _Obj)
    {
        void* target = *(void**)_Func;
        switch (_Idx)
        {
            case 0ul: AssignFunctorSource(_Func, (NativeInterop.CallbackSource*)_Obj); break;
            case 1ul: JoinUtf8((UTF8String*)target, (UTF8String*)_Obj); break;
            case 2ul: MergeChangeKeys((PartialChangeKey*)target, (PartialChangeKey*)_Obj); break;
        }
    }
}
