/*
 * Provides low-level helpers over native-layout containers used while producing change keys from
 * Revit data. The containers are a two-alternative change key (text or partial key), an optional
 * common-data slot, an optional element provider, GCHandle cells holding Revit objects, deques
 * used as stacks of documents and child collectors, and tree maps with iterators. Most mutators
 * cast self through a chain of layer types that share one address until a base routine does the
 * work, then return self for chaining. Visiting a change key turns its stored alternative index
 * into a dispatch value of index plus one. Handle cells keep a GCHandle pointer in their first
 * eight bytes, so a cell must be allocated before its target is read or set.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Stores _Obj as the partial-key alternative of self by handing it, with the tag jrv, to
    /// InsertPartialKey, which walks the layer chain down to ConstructPartialKeyAlternative; self
    /// is returned for chaining.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariant* InsertChangeKey(NativeInterop.ChangeKeyVariant* self, ATFRevitProducerUtil.PartialChangeKey* _Obj)
    {
        InsertPartialKey((NativeInterop.ChangeKeyVariantLayer1*)self, jrv, _Obj);
        return self;
    }

    /// <summary>
    /// Returns true when name is empty or key holds no value, and false only when both are present;
    /// for example an empty name gives true without IsChangeKeyValueless being called, because the
    /// &amp;&amp; stops at the first failed test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasNonEmptyKey(ATF.UTF8String* name, NativeInterop.ChangeKeyVariant* key)
    {
        // The flag is inverted relative to the test: 0 means every field is present, 1 means at
        // least one is missing.
        int flag;
        if (!IsEmptyString(name) && !IsChangeKeyValueless(key))
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged, so callers can pass a variant through as a forwarding step
    /// without copying it.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariant* ForwardChangeKey(NativeInterop.ChangeKeyVariant* _Arg)
    {
        NativeInterop.ChangeKeyVariant* result = _Arg;
        return result;
    }

    /// <summary>
    /// Passes _Right through PassThroughCommonDataAlt, then emplaces it into the optional with the
    /// tag evn; the call descends layers 2 to 6 and ends in EmplaceOptionalCommonData on the base,
    /// and self is returned.
    /// </summary>
    internal static NativeInterop.CommonDataOptional* InsertCommonData(NativeInterop.CommonDataOptional* self, ATFRevitProducer.ATFPObjectCommonData* _Right)
    {
        ATFRevitProducer.ATFPObjectCommonData* data = PassThroughCommonDataAlt(_Right);
        EmplaceCommonData((NativeInterop.CommonDataOptionalLayer2*)self, evn, data);
        return self;
    }

    /// <summary>
    /// Same pattern as HasNonEmptyKey with a third string: the result is false only when name is
    /// non-empty, key has a value and label is non-empty, and checks after the first failure are
    /// skipped.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasNonEmptyKeyOrName(ATF.UTF8String* name, NativeInterop.ChangeKeyVariant* key, ATF.UTF8String* label)
    {
        int flag;
        if (!IsEmptyString(name) && !IsChangeKeyValueless(key) && !IsEmptyString(label))
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Extends the same test to five fields; for example, with name, key, first and second filled
    /// but third empty, the last check fails and the result is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasAnyNonEmptyField(ATF.UTF8String* name, NativeInterop.ChangeKeyVariant* key, ATF.UTF8String* first, ATF.UTF8String* second, ATF.UTF8String* third)
    {
        int flag;
        if (!IsEmptyString(name) && !IsChangeKeyValueless(key) && !IsEmptyString(first) && !IsEmptyString(second) && !IsEmptyString(third))
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Resets the variant by passing the tag evm down through ClearKeyContainer and the lower
    /// layers to ClearChangeKeyVariant on the raw buffer, then returns self.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariant* ClearChangeKeys(NativeInterop.ChangeKeyVariant* self)
    {
        ClearKeyContainer((NativeInterop.ChangeKeyVariantLayer1*)self, evm);
        return self;
    }

    /// <summary>
    /// Applies the visitor to whichever alternative the key holds, producing a UTF8 string, by
    /// delegating to VisitKeyByIndex.
    /// </summary>
    internal static ATF.UTF8String* VisitChangeKey(Detail.ChangeKeyVisitor* _Obj, NativeInterop.ChangeKeyVariant* key)
    {
        ATF.UTF8String* result;
        result = VisitKeyByIndex(_Obj, key);
        return result;
    }

    internal static ATFRevitProducerUtil.PartialChangeKey* GetChangeKeyPart(NativeInterop.ChangeKeyVariant* _Ptr)
    {
        ATFRevitProducerUtil.PartialChangeKey* result;
        result = FindPartialChangeKey(_Ptr);
        return result;
    }

    /// <summary>
    /// Yields a pointer into the variant's own storage when it holds the partial-key alternative,
    /// and null otherwise; no copy is made, so the result is valid only while the variant keeps
    /// that alternative.
    /// </summary>
    internal static ATFRevitProducerUtil.PartialChangeKey* FindPartialChangeKey(NativeInterop.ChangeKeyVariant* _Ptr)
    {
        ATFRevitProducerUtil.PartialChangeKey* found;
        // The null test comes first so GetChangeKeyVariantIndex never reads through a null
        // pointer; stored index 1 is the alternative that DispatchKeyVisit reaches as case 2,
        // VisitSecondKeyChild.
        if (_Ptr != null && GetChangeKeyVariantIndex((NativeInterop.DeallocatableBuffer*)_Ptr) == 1ul)
        {
            // The variant pointer is reused as the object base and then as the partial key, so the
            // alternative's storage is taken to start at the variant's own address.
            found = IdentityPartialKey(GetPartialKeyOfObject(AsObjectBase((NativeInterop.DeallocatableBuffer*)_Ptr)));
        }
        else
        {
            found = null;
        }
        ATFRevitProducerUtil.PartialChangeKey* result = found;
        return result;
    }

    /// <summary>
    /// Reinterprets the storage address as a PartialChangeKey; the pointer value is unchanged.
    /// </summary>
    internal static ATFRevitProducerUtil.PartialChangeKey* GetPartialKeyOfObject(NativeInterop.ObjectRef* _Obj)
    {
        ATFRevitProducerUtil.PartialChangeKey* result = AsPartialChangeKey((NativeInterop.PartialChangeKeyStorage*)_Obj);
        return result;
    }

    /// <summary>
    /// A pure reinterpretation: the buffer and object base share one address.
    /// </summary>
    internal static NativeInterop.ObjectRef* AsObjectBase(NativeInterop.DeallocatableBuffer* self)
    {
        NativeInterop.ObjectRef* result = (NativeInterop.ObjectRef*)self;
        return result;
    }

    internal static ATFRevitProducerUtil.PartialChangeKey* AsPartialChangeKey(NativeInterop.PartialChangeKeyStorage* self)
    {
        ATFRevitProducerUtil.PartialChangeKey* result = (ATFRevitProducerUtil.PartialChangeKey*)self;
        return result;
    }

    /// <summary>
    /// First link of the insertion chain: casts to layer 2 and forwards the tag and key unchanged.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantLayer1* InsertPartialKey(NativeInterop.ChangeKeyVariantLayer1* self, NativeInterop.akl tag, ATFRevitProducerUtil.PartialChangeKey* key)
    {
        InsertPartialKeyNode((NativeInterop.ChangeKeyVariantLayer2*)self, tag, key);
        return self;
    }

    /// <summary>
    /// Delegates to IsUtf8Empty; the three Has... checks rely on this for every string field.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEmptyString(ATF.UTF8String* arg)
    {
        bool result = IsUtf8Empty(arg);
        return result;
    }

    /// <summary>
    /// One link of the common-data emplace chain, layer 2 to layer 3, with the tag and data passed
    /// through unchanged.
    /// </summary>
    internal static NativeInterop.CommonDataOptionalLayer2* EmplaceCommonData(NativeInterop.CommonDataOptionalLayer2* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPObjectCommonData* data)
    {
        EmplaceCommonDataNode((NativeInterop.CommonDataOptionalLayer3*)self, tag, data);
        return self;
    }

    /// <summary>
    /// One link of the reset chain, layer 1 to layer 2, carrying the tag unchanged.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantLayer1* ClearKeyContainer(NativeInterop.ChangeKeyVariantLayer1* self, NativeInterop.InPlaceIndex0 tag)
    {
        ClearNodeContainer((NativeInterop.ChangeKeyVariantLayer2*)self, tag);
        return self;
    }

    /// <summary>
    /// Computes the dispatch value as stored index plus one and passes it, with the visitor and the
    /// key, to DispatchKeyVisit.
    /// </summary>
    internal static ATF.UTF8String* VisitKeyByIndex(Detail.ChangeKeyVisitor* _Obj, NativeInterop.ChangeKeyVariant* key)
    {
        ATF.UTF8String* result;
        // Worked example: stored index 0 gives dispatch value 1, which visits the text
        // alternative; stored index 1 gives 2, which visits the partial key; a stored
        // ulong.MaxValue wraps to 0 in unchecked arithmetic and reaches VisitEmptyKey.
        result = DispatchKeyVisit(AccumulateKeyOffset(0ul, key), _Obj, key);
        return result;
    }

    /// <summary>
    /// Identity helper; returns the pointer it is given.
    /// </summary>
    internal static ATFRevitProducerUtil.PartialChangeKey* IdentityPartialKey(ATFRevitProducerUtil.PartialChangeKey* _Val)
    {
        ATFRevitProducerUtil.PartialChangeKey* result = _Val;
        return result;
    }

    /// <summary>
    /// Layer 2 to layer 3 link of partial-key insertion.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantLayer2* InsertPartialKeyNode(NativeInterop.ChangeKeyVariantLayer2* self, NativeInterop.akl tag, ATFRevitProducerUtil.PartialChangeKey* key)
    {
        InsertPartialKeyEntry((NativeInterop.ChangeKeyVariantLayer3*)self, tag, key);
        return self;
    }

    /// <summary>
    /// Layer 3 to layer 4 link of the common-data emplace chain.
    /// </summary>
    internal static NativeInterop.CommonDataOptionalLayer3* EmplaceCommonDataNode(NativeInterop.CommonDataOptionalLayer3* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPObjectCommonData* data)
    {
        EmplaceCommonDataEntry((NativeInterop.CommonDataOptionalLayer4*)self, tag, data);
        return self;
    }

    /// <summary>
    /// Layer 2 to layer 3 link of the reset chain.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantLayer2* ClearNodeContainer(NativeInterop.ChangeKeyVariantLayer2* self, NativeInterop.InPlaceIndex0 tag)
    {
        ClearEntryContainer((NativeInterop.ChangeKeyVariantLayer3*)self, tag);
        return self;
    }

    /// <summary>
    /// Adds the variant's stored index plus one to the accumulator; VisitKeyByIndex passes 0, so
    /// the result is simply index plus one, returned through PassUlong.
    /// </summary>
    internal static ulong AccumulateKeyOffset(ulong _Acc, NativeInterop.ChangeKeyVariant* _First)
    {
        _Acc = _Acc + (GetChangeKeyVariantIndex((NativeInterop.DeallocatableBuffer*)_First) + 1ul);
        ulong result = PassUlong(_Acc);
        return result;
    }

    /// <summary>
    /// Maps dispatch values to visit routines; any value other than 0, 1 or 2 matches no case and
    /// returns null without visiting anything.
    /// </summary>
    internal static ATF.UTF8String* DispatchKeyVisit(ulong _Idx, Detail.ChangeKeyVisitor* _Obj, NativeInterop.ChangeKeyVariant* key)
    {
        ATF.UTF8String* result = default;
        switch (_Idx)
        {
            // Value 0 comes from a stored index that wrapped on the increment and has no
            // alternative to visit.
            case 0ul:
                result = VisitEmptyKey(_Obj, key);
                break;
            // Value 1, from stored index 0, is the UTF8 text alternative.
            case 1ul:
                result = VisitFirstKeyChild(_Obj, key);
                break;
            // Value 2, from stored index 1, is the partial-key alternative, the same one
            // FindPartialChangeKey accepts.
            case 2ul:
                result = VisitSecondKeyChild(_Obj, key);
                break;
        }
        return result;
    }

    /// <summary>
    /// Layer 3 to layer 4 link of partial-key insertion.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantLayer3* InsertPartialKeyEntry(NativeInterop.ChangeKeyVariantLayer3* self, NativeInterop.akl tag, ATFRevitProducerUtil.PartialChangeKey* key)
    {
        InsertPartialKeySlot((NativeInterop.ChangeKeyVariantLayer4*)self, tag, key);
        return self;
    }

    /// <summary>
    /// Layer 4 to layer 5 link of the common-data emplace chain.
    /// </summary>
    internal static NativeInterop.CommonDataOptionalLayer4* EmplaceCommonDataEntry(NativeInterop.CommonDataOptionalLayer4* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPObjectCommonData* data)
    {
        EmplaceCommonDataSlot((NativeInterop.CommonDataOptionalLayer5*)self, tag, data);
        return self;
    }

    /// <summary>
    /// Layer 3 to layer 4 link of the reset chain.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantLayer3* ClearEntryContainer(NativeInterop.ChangeKeyVariantLayer3* self, NativeInterop.InPlaceIndex0 tag)
    {
        ClearSlotContainer((NativeInterop.ChangeKeyVariantLayer4*)self, tag);
        return self;
    }

    /// <summary>
    /// Reached for dispatch value 0; it calls ThrowBadVariantAccessError, and the null return is
    /// what the caller gets only if that call comes back.
    /// </summary>
    internal static ATF.UTF8String* VisitEmptyKey(Detail.ChangeKeyVisitor* _Obj, NativeInterop.ChangeKeyVariant* key)
    {
        ThrowBadVariantAccessError();
        return null;
    }

    /// <summary>
    /// Reads the text alternative from the variant's starting address with GetUtf8FromObject and
    /// hands it to the visitor through VisitUtf8Arg.
    /// </summary>
    internal static ATF.UTF8String* VisitFirstKeyChild(Detail.ChangeKeyVisitor* _Obj, NativeInterop.ChangeKeyVariant* key)
    {
        ATF.UTF8String* result = VisitUtf8Arg(_Obj, GetUtf8FromObject(AsObjectBase((NativeInterop.DeallocatableBuffer*)key)));
        return result;
    }

    /// <summary>
    /// Reinterprets the variant's storage as the partial key and hands it to the visitor through
    /// VisitPartialKeyArg, which ends in ConvertPartialKey.
    /// </summary>
    internal static ATF.UTF8String* VisitSecondKeyChild(Detail.ChangeKeyVisitor* _Obj, NativeInterop.ChangeKeyVariant* key)
    {
        ATF.UTF8String* result = VisitPartialKeyArg(_Obj, GetPartialKeyOfObject(AsObjectBase((NativeInterop.DeallocatableBuffer*)key)));
        return result;
    }

    /// <summary>
    /// Ignores every argument, calls ThrowBadVariantAccessError and returns null if that call
    /// returns.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariant* FoldLabelIntoKey(NativeInterop.ChangeKeyVariant* self, Detail.FoldLabelIntoChangeKey* _Obj, NativeInterop.ChangeKeyVariant* key)
    {
        ThrowBadVariantAccessError();
        return null;
    }

    /// <summary>
    /// Casts the visitor to the ATFRevitProducer.Detail type expected by PassChangeKey; the pointer
    /// value is unchanged.
    /// </summary>
    internal static ATF.UTF8String* VisitUtf8Arg(Detail.ChangeKeyVisitor* _Obj, ATF.UTF8String* _Arg1)
    {
        ATF.UTF8String* result = PassChangeKey((ATFRevitProducer.Detail.ChangeKeyVisitor*)_Obj, _Arg1);
        return result;
    }

    /// <summary>
    /// Layer 4 to the destroy layer in partial-key insertion.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantLayer4* InsertPartialKeySlot(NativeInterop.ChangeKeyVariantLayer4* self, NativeInterop.akl tag, ATFRevitProducerUtil.PartialChangeKey* key)
    {
        InsertPartialKeyTail((NativeInterop.ChangeKeyVariantDestroyLayer*)self, tag, key);
        return self;
    }

    /// <summary>
    /// Layer 5 to layer 6 link of the common-data emplace chain.
    /// </summary>
    internal static NativeInterop.CommonDataOptionalLayer5* EmplaceCommonDataSlot(NativeInterop.CommonDataOptionalLayer5* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPObjectCommonData* data)
    {
        EmplaceCommonDataTail((NativeInterop.CommonDataOptionalLayer6*)self, tag, data);
        return self;
    }

    /// <summary>
    /// Layer 4 to the destroy layer in the reset chain.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantLayer4* ClearSlotContainer(NativeInterop.ChangeKeyVariantLayer4* self, NativeInterop.InPlaceIndex0 tag)
    {
        ClearTailContainer((NativeInterop.ChangeKeyVariantDestroyLayer*)self, tag);
        return self;
    }

    /// <summary>
    /// Routes the partial-key alternative to ConvertPartialKey, which produces the visitor's string
    /// for that alternative.
    /// </summary>
    internal static ATF.UTF8String* VisitPartialKeyArg(Detail.ChangeKeyVisitor* _Obj, ATFRevitProducerUtil.PartialChangeKey* _Arg1)
    {
        ATF.UTF8String* result = ConvertPartialKey((ATFRevitProducer.Detail.ChangeKeyVisitor*)_Obj, _Arg1);
        return result;
    }

    /// <summary>
    /// Bottom of the insertion chain: ConstructPartialKeyAlternative builds the alternative
    /// directly in the raw buffer at self's address.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantDestroyLayer* InsertPartialKeyTail(NativeInterop.ChangeKeyVariantDestroyLayer* self, NativeInterop.akl tag, ATFRevitProducerUtil.PartialChangeKey* key)
    {
        ConstructPartialKeyAlternative((NativeInterop.DeallocatableBuffer*)self, tag, key);
        return self;
    }

    /// <summary>
    /// Bottom of the emplace chain: EmplaceOptionalCommonData on the optional's base does the
    /// actual construction.
    /// </summary>
    internal static NativeInterop.CommonDataOptionalLayer6* EmplaceCommonDataTail(NativeInterop.CommonDataOptionalLayer6* self, NativeInterop.in_place_t tag, ATFRevitProducer.ATFPObjectCommonData* data)
    {
        EmplaceOptionalCommonData((NativeInterop.CommonDataOptionalBase*)self, tag, data);
        return self;
    }

    /// <summary>
    /// Bottom of the reset chain: ClearChangeKeyVariant acts on the raw buffer with the index tag.
    /// </summary>
    internal static NativeInterop.ChangeKeyVariantDestroyLayer* ClearTailContainer(NativeInterop.ChangeKeyVariantDestroyLayer* self, NativeInterop.InPlaceIndex0 tag)
    {
        ClearChangeKeyVariant((NativeInterop.DeallocatableBuffer*)self, tag);
        return self;
    }

    /// <summary>
    /// Calls CloneUtf8 on self read as a UTF8 string, discards its result and returns self; the tag
    /// is not used.
    /// </summary>
    internal static NativeInterop.ObjectRef* DerefUtf8Object(NativeInterop.ObjectRef* self, NativeInterop.IntegralConstant0 tag)
    {
        CloneUtf8((ATF.UTF8String*)self);
        return self;
    }

    /// <summary>
    /// Runs DestroyExceptionBase on the exception part of self and throws nothing itself.
    /// </summary>
    internal static void ThrowBadVariantAccess(NativeInterop.bad_variant_access* self)
    {
        DestroyExceptionBase((NativeInterop.exception*)self);
    }

    /// <summary>
    /// Returns the number of saves recorded in the Revit document version of the provider's
    /// document, via Document.GetDocumentVersion.
    /// </summary>
    internal static int GetDocumentSaveCount(Detail.RevitDocumentProvider* self)
    {
        Autodesk.Revit.DB.DocumentVersion version = null;
        version = Autodesk.Revit.DB.Document.GetDocumentVersion(GetProviderDocument(self));
        int saves;
        // A null version gives 0 after a debug warning, so callers see the same value as for a
        // document never saved.
        if (null == version)
        {
            Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn("createChangeKeyForRevitDocument: the Revit document version is null.", "Protractors team", "October 2019", 111, "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\Source\\ATFPObjectChangeKeyCreation.cpp");
            saves = 0;
        }
        else
        {
            saves = version.NumberOfSaves;
        }
        return saves;
    }

    /// <summary>
    /// Runs the provider's destructor and frees its memory only when bit 0 of flags is set; for
    /// example flags 1 destroys and frees, while flags 0 only destroys.
    /// </summary>
    internal static void* DeleteRevitElementProvider(Detail.RevitElementProvider* self, uint flags)
    {
        DestructElementProvider(self);
        if ((flags & 1u) != 0u)
        {
            // The 16-byte size matches the block that ConstructElementProvider fills with
            // PlacementNewSized, so the two must change together.
            delete((void*)self, 16ul);
        }
        // The pointer is returned even after the block is freed, so a caller passing bit 0 must
        // not dereference it.
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// Reads VersionId from the Revit element held by the provider.
    /// </summary>
    internal static int GetElementVersionId(Detail.RevitElementProvider* self)
    {
        int result = GetProviderElement(self).VersionId;
        return result;
    }

    /// <summary>
    /// Destroys the optional element provider by casting through layers 1 to 5, all at one address,
    /// down to DestroyOptionalElementProvider.
    /// </summary>
    internal static void DestroyElementIteratorRoot(NativeInterop.ElementProviderOptional* self)
    {
        DestroyElementIteratorNode1((NativeInterop.ElementProviderOptionalLayer1*)self);
    }

    internal static void DestroyElementIteratorNode1(NativeInterop.ElementProviderOptionalLayer1* self)
    {
        DestroyElementIteratorNode2((NativeInterop.ElementProviderOptionalLayer2*)self);
    }

    internal static void DestroyElementIteratorNode2(NativeInterop.ElementProviderOptionalLayer2* self)
    {
        DestroyElementIteratorNode3((NativeInterop.ElementProviderOptionalLayer3*)self);
    }

    internal static void DestroyElementIteratorNode3(NativeInterop.ElementProviderOptionalLayer3* self)
    {
        DestroyElementIteratorNode4((NativeInterop.ElementProviderOptionalLayer4*)self);
    }

    internal static void DestroyElementIteratorNode4(NativeInterop.ElementProviderOptionalLayer4* self)
    {
        DestroyElementIteratorNode5((NativeInterop.ElementProviderOptionalLayer5*)self);
    }

    internal static void DestroyElementIteratorNode5(NativeInterop.ElementProviderOptionalLayer5* self)
    {
        DestroyOptionalElementProvider((NativeInterop.ElementProviderOptionalBase*)self);
    }

    /// <summary>
    /// Reads the optional's storage as the provider at the same address; no has-value state is
    /// consulted, so the caller must know a provider is present.
    /// </summary>
    internal static Detail.RevitElementProvider* ResolveElementProvider(NativeInterop.ElementProviderOptional* self)
    {
        Detail.RevitElementProvider* result = IdentityElementProvider((Detail.RevitElementProvider*)self);
        return result;
    }

    /// <summary>
    /// Resets the optional to empty by descending layers 1 to 5 to
    /// ConstructEmptyOptionalElementProvider; the later links below repeat this one-step cast.
    /// </summary>
    internal static NativeInterop.ElementProviderOptional* ResetElementIterator(NativeInterop.ElementProviderOptional* self)
    {
        ResetElementIteratorNode1((NativeInterop.ElementProviderOptionalLayer1*)self);
        return self;
    }

    internal static NativeInterop.ElementProviderOptionalLayer1* ResetElementIteratorNode1(NativeInterop.ElementProviderOptionalLayer1* self)
    {
        ResetElementIteratorNode2((NativeInterop.ElementProviderOptionalLayer2*)self);
        return self;
    }

    internal static NativeInterop.ElementProviderOptionalLayer2* ResetElementIteratorNode2(NativeInterop.ElementProviderOptionalLayer2* self)
    {
        ResetElementIteratorNode3((NativeInterop.ElementProviderOptionalLayer3*)self);
        return self;
    }

    internal static NativeInterop.ElementProviderOptionalLayer3* ResetElementIteratorNode3(NativeInterop.ElementProviderOptionalLayer3* self)
    {
        ResetElementIteratorNode4((NativeInterop.ElementProviderOptionalLayer4*)self);
        return self;
    }

    internal static NativeInterop.ElementProviderOptionalLayer4* ResetElementIteratorNode4(NativeInterop.ElementProviderOptionalLayer4* self)
    {
        ResetElementIteratorNode5((NativeInterop.ElementProviderOptionalLayer5*)self);
        return self;
    }

    internal static NativeInterop.ElementProviderOptionalLayer5* ResetElementIteratorNode5(NativeInterop.ElementProviderOptionalLayer5* self)
    {
        ConstructEmptyOptionalElementProvider((NativeInterop.ElementProviderOptionalBase*)self);
        return self;
    }

    /// <summary>
    /// Allocates a normal GCHandle for the document, keeping it reachable, and writes the handle's
    /// pointer into the cell's first eight bytes, replacing whatever the cell held, so call it only
    /// on an unset cell.
    /// </summary>
    internal static msclr.DocumentHandleCell* AllocDocumentHandle(msclr.DocumentHandleCell* self, Autodesk.Revit.DB.Document t)
    {
        System.IntPtr pointer;
        pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)self = (long)pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the cell's stored pointer and casts its target to Category; a
    /// null target gives null and a target of another type makes the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static Autodesk.Revit.DB.Category GetCategoryFromHandle2(msclr.CategoryCell* self)
    {
        Autodesk.Revit.DB.Category category;
        System.IntPtr pointer = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)pointer;
        category = (Autodesk.Revit.DB.Category)handle.Target;
        return category;
    }

    /// <summary>
    /// Forwards the provider and assigns it through the layer-5 view of self, returning self.
    /// </summary>
    internal static NativeInterop.ElementProviderOptional* AssignElementProvider(NativeInterop.ElementProviderOptional* self, Detail.RevitElementProvider* _Right)
    {
        AssignOptionalElementProvider((NativeInterop.ElementProviderOptionalLayer5*)self, ForwardElementProvider(_Right));
        NativeInterop.ElementProviderOptional* result = self;
        return result;
    }

    internal static Detail.RevitElementProvider* IdentityElementProvider(Detail.RevitElementProvider* _Val)
    {
        Detail.RevitElementProvider* result = _Val;
        return result;
    }

    internal static Detail.RevitElementProvider* ForwardElementProvider(Detail.RevitElementProvider* _Arg)
    {
        Detail.RevitElementProvider* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the element from r, then retargets self's existing handle to it; self must already
    /// hold an allocated handle, and no new handle is created.
    /// </summary>
    internal static msclr.ElementCell* AssignElementHandle(msclr.ElementCell* self, msclr.ElementCell* r)
    {
        Autodesk.Revit.DB.Element element = null;
        element = GetElement(r);
        msclr.ElementCell* result;
        System.IntPtr pointer = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = element;
        result = self;
        return result;
    }

    /// <summary>
    /// Placement-constructs, in the 16 bytes at _Obj, a copy of source via CopyElementProvider.
    /// </summary>
    internal static void ConstructElementProvider(Detail.RevitElementProvider* _Obj, Detail.RevitElementProvider* source)
    {
        CopyElementProvider((Detail.RevitElementProvider*)PlacementNewSized(16ul, (void*)IdentityElementProvider(_Obj)), ForwardElementProvider(source));
    }

    /// <summary>
    /// Allocates a fresh GCHandle to the same managed target as r's handle, so each cell owns its
    /// own handle while sharing one managed object.
    /// </summary>
    [SpecialName]
    internal static msclr.ElementCell* CopyElementHandle(msclr.ElementCell* self, msclr.ElementCell* r)
    {
        System.IntPtr source = new System.IntPtr(*(long*)r);
        System.IntPtr pointer;
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)source;
        pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
        *(long*)self = (long)pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Same as DerefUtf8Object: CloneUtf8 on self read as a UTF8 string, result discarded, self
    /// returned.
    /// </summary>
    internal static ATFRevitProducer.ATFPParametersId* DerefParametersId(ATFRevitProducer.ATFPParametersId* self)
    {
        CloneUtf8((ATF.UTF8String*)self);
        return self;
    }

    /// <summary>
    /// Clears the collector's component map; the document argument is not used.
    /// </summary>
    internal static void ClearComponentCollector(ATFRevitProducer.ATFPObjectManager.ATFPComponentCollector* self, ATFRevitProducer.DocumentHandle document)
    {
        ClearComponentMap((NativeInterop.ComponentMapTree*)self);
    }

    /// <summary>
    /// Reinitialises the processing stack as an empty child-collector deque.
    /// </summary>
    internal static ATFRevitProducer.ATFPObjectManager.ATFPProcessingStack* ResetProcessingStack(ATFRevitProducer.ATFPObjectManager.ATFPProcessingStack* self)
    {
        ConstructEmptyProcessingStack((NativeInterop.ChildCollectorDeque*)self);
        return self;
    }

    /// <summary>
    /// Returns the collector stored at position 0, the front of the deque; with an empty stack
    /// there is no element to read.
    /// </summary>
    internal static ATFRevitProducer.ATFPIChildCollector* GetChildCollectorPointer(ATFRevitProducer.ATFPObjectManager.ATFPProcessingStack* self)
    {
        ATFRevitProducer.ATFPIChildCollector* result = *GetChildCollectionSlot((NativeInterop.ChildCollectorDeque*)self);
        return result;
    }

    internal static ATFRevitProducer.ATFPAssemblyWithIGroups* GetAssemblyWithGroups(ATFRevitProducer.ATFPObjectManager.ATFPProcessingStack* self)
    {
        ATFRevitProducer.ATFPAssemblyWithIGroups* result = PeekAssemblyWithGroups(self);
        return result;
    }

    /// <summary>
    /// Pops the top collector, removing the front element through ClearChildCollection.
    /// </summary>
    internal static void ClearProcessingStack(ATFRevitProducer.ATFPObjectManager.ATFPProcessingStack* self)
    {
        ClearChildCollection((NativeInterop.ChildCollectorDeque*)self);
    }

    /// <summary>
    /// Retargets the manager's existing handle to the link instance; the handle must have been
    /// allocated by ResetLinkManager first.
    /// </summary>
    internal static void SetLinkInstance(ATFRevitProducer.ATFPObjectManager.ATFPLinkManager* self, Autodesk.Revit.DB.RevitLinkInstance hLinkInstance)
    {
        SetLinkInstanceHandle((msclr.CellWrapper*)self, hLinkInstance);
    }

    /// <summary>
    /// Sets the handle's target to null but keeps the handle allocated, so later SetLinkInstance
    /// calls still have a handle to write into.
    /// </summary>
    internal static void ClearLinkInstance(ATFRevitProducer.ATFPObjectManager.ATFPLinkManager* self)
    {
        SetLinkInstanceHandle((msclr.CellWrapper*)self, null);
    }

    internal static Autodesk.Revit.DB.RevitLinkInstance GetLinkInstance(ATFRevitProducer.ATFPObjectManager.ATFPLinkManager* self)
    {
        Autodesk.Revit.DB.RevitLinkInstance result = GetLinkInstanceFromHandle((msclr.CellWrapper*)self);
        return result;
    }

    /// <summary>
    /// True when the handle's target is non-null; after ClearLinkInstance or ResetLinkManager it is
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLinkInstance(ATFRevitProducer.ATFPObjectManager.ATFPLinkManager* self)
    {
        int flag;
        if (null != GetLinkInstance(self))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Returns the Revit document from the last handle in the document deque, which SetDocumentNode
    /// fills with push-back, so the most recently pushed document is the current one.
    /// </summary>
    internal static Autodesk.Revit.DB.Document GetDocument(ATFRevitProducer.ATFPObjectManager.ATFPDocumentManager* self)
    {
        Autodesk.Revit.DB.Document result = GetDocumentFromHandle(GetDocumentHandleSlot((NativeInterop.DocumentHandleStack*)self));
        return result;
    }

    /// <summary>
    /// Reinitialises the document manager's deque to empty, through ClearDocumentState.
    /// </summary>
    internal static ATFRevitProducer.ATFPObjectManager.ATFPDocumentManager* ResetDocumentManager(ATFRevitProducer.ATFPObjectManager.ATFPDocumentManager* self)
    {
        ClearDocumentState((NativeInterop.DocumentHandleStack*)self);
        return self;
    }

    internal static NativeInterop.DocumentHandleStack* ClearDocumentState(NativeInterop.DocumentHandleStack* self)
    {
        ConstructEmptyDocumentManager((NativeInterop.DocumentHandleDeque*)self);
        return self;
    }

    /// <summary>
    /// Allocates a new handle with a null target into the cell; this is what makes the cell usable
    /// by SetLinkInstanceHandle and GetLinkInstanceFromHandle.
    /// </summary>
    internal static ATFRevitProducer.ATFPObjectManager.ATFPLinkManager* ResetLinkManager(ATFRevitProducer.ATFPObjectManager.ATFPLinkManager* self)
    {
        AllocLinkInstanceHandle((msclr.CellWrapper*)self, null);
        return self;
    }

    /// <summary>
    /// Reinitialises the component collector as an empty component map.
    /// </summary>
    internal static ATFRevitProducer.ATFPObjectManager.ATFPComponentCollector* ResetComponentCollector(ATFRevitProducer.ATFPObjectManager.ATFPComponentCollector* self)
    {
        ConstructEmptyComponentMap((NativeInterop.ComponentMap*)self);
        return self;
    }

    /// <summary>
    /// Returns the assembly-with-groups that GetCurrentDocumentAssembly reports for the manager.
    /// </summary>
    internal static ATFRevitProducer.ATFPAssemblyWithIGroups* GetAssemblyWithGroupsFromManager(ATFRevitProducer.ATFPObjectManager* self)
    {
        ATFRevitProducer.ATFPAssemblyWithIGroups* result = GetCurrentDocumentAssembly(self);
        return result;
    }

    /// <summary>
    /// Reads the producer implementation pointer held by the manager, through
    /// ReadRevitProducerImpl.
    /// </summary>
    internal static ATFRevitProducer.ATFPRevitProducerImpl* GetRevitProducerImpl(ATFRevitProducer.ATFPObjectManager* self)
    {
        ATFRevitProducer.ATFPRevitProducerImpl* result = ReadRevitProducerImpl((ATFRevitProducer.OptionHandle*)self);
        return result;
    }

    /// <summary>
    /// Reads the producer implementation pointer held in the family handle, through
    /// ReadProducerImplFromHandle.
    /// </summary>
    internal static ATFRevitProducer.ATFPRevitProducerImpl* GetProducerImplFromHandle(ATFRevitProducer.FamilyHandle* self)
    {
        ATFRevitProducer.ATFPRevitProducerImpl* result = ReadProducerImplFromHandle(self);
        return result;
    }

    /// <summary>
    /// Returns the value entry of the iterator's node, found 32 bytes past the node address.
    /// </summary>
    internal static NativeInterop.MaterialMapEntry* GetIteratorTarget(NativeInterop.MaterialMapIterator* self)
    {
        NativeInterop.MaterialMapEntry* result = GetIteratorHead(GetMaterialMapIteratorEntry(self));
        return result;
    }

    /// <summary>
    /// Returns the negation of IsSameIterator: true when the two iterators hold different node
    /// pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIteratorNotEqual(NativeInterop.MaterialMapConstIterator* self, NativeInterop.MaterialMapConstIterator* _Right)
    {
        int flag;
        if (!IsSameIterator(self, _Right))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMapIteratorNotEqual(NativeInterop.ComponentMapConstIterator* self, NativeInterop.ComponentMapConstIterator* _Right)
    {
        int flag;
        if (!IsSameMapIterator(self, _Right))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Returns the entry 32 bytes past the node address of the component-map iterator, through an
    /// identity helper.
    /// </summary>
    internal static NativeInterop.ComponentMapEntry* GetMapIteratorSecondary(NativeInterop.ComponentMapConstIterator* self)
    {
        NativeInterop.ComponentMapEntry* result = GetFileSlot(GetMapIteratorHead(self));
        return result;
    }

    /// <summary>
    /// Reads the raw file pointer stored in the first eight bytes of self.
    /// </summary>
    internal static ATFRevitProducer.ATFPFile* GetFileFromPtr(NativeInterop.FilePtr* self)
    {
        ATFRevitProducer.ATFPFile* result = (ATFRevitProducer.ATFPFile*)(*(long*)self);
        return result;
    }

    /// <summary>
    /// Finds or inserts the node for _Keyval, then writes an iterator to that node into the
    /// caller's storage at where and returns where; the list base is read before the lookup and
    /// passed along with the node.
    /// </summary>
    internal static NativeInterop.MaterialMapIterator* InsertMapEntry(NativeInterop.MaterialMapTree* self, NativeInterop.MaterialMapIterator* where, msclr.LinkCell* _Keyval)
    {
        NativeInterop.MaterialMapIterator* result;
        NativeInterop.MaterialMapNode* node;
        NativeInterop.MaterialMapTreeValue* list = (NativeInterop.MaterialMapTreeValue*)GetLinkMapListBase(self);
        node = FindOrInsertLinkNode(self, _Keyval);
        InsertIteratorNode(where, node, list);
        result = where;
        return result;
    }

    /// <summary>
    /// Sets where to the node pointer stored at the start of the map's list value and returns
    /// where.
    /// </summary>
    internal static NativeInterop.MaterialMapConstIterator* PutMapIterator(NativeInterop.MaterialMapTree* self, NativeInterop.MaterialMapConstIterator* where)
    {
        AssignIteratorFromMap(self, where);
        NativeInterop.MaterialMapConstIterator* result = where;
        return result;
    }

    /// <summary>
    /// Const-iterator form: the list pointer comes from GetMapListHead, and InsertMapNode writes
    /// the iterator.
    /// </summary>
    internal static NativeInterop.ComponentMapConstIterator* InsertUtf8Entry(NativeInterop.ComponentMapTree* self, NativeInterop.ComponentMapConstIterator* where, ATF.UTF8String* _Keyval)
    {
        NativeInterop.ComponentMapConstIterator* result;
        NativeInterop.ComponentMapNode* node;
        NativeInterop.ComponentMapTreeValue* list = GetMapListHead(self);
        node = FindOrInsertComponentNode(self, _Keyval);
        InsertMapNode(where, node, list);
        result = where;
        return result;
    }

    /// <summary>
    /// Non-const form of the same insertion: the list comes from GetComponentMapListBase, and
    /// InsertMapNodeAlt casts the iterator to its const form before writing.
    /// </summary>
    internal static NativeInterop.ComponentMapIterator* InsertUtf8Entry(NativeInterop.ComponentMapTree* self, NativeInterop.ComponentMapIterator* where, ATF.UTF8String* _Keyval)
    {
        NativeInterop.ComponentMapIterator* result;
        NativeInterop.ComponentMapNode* node;
        NativeInterop.ComponentMapTreeValue* list = (NativeInterop.ComponentMapTreeValue*)GetComponentMapListBase(self);
        node = FindOrInsertComponentNode(self, _Keyval);
        InsertMapNodeAlt(where, node, list);
        result = where;
        return result;
    }

    /// <summary>
    /// Sets where to the node pointer stored at the start of the component map's list value.
    /// </summary>
    internal static NativeInterop.ComponentMapConstIterator* PutMapNode(NativeInterop.ComponentMapTree* self, NativeInterop.ComponentMapConstIterator* where)
    {
        AssignMapFromList(self, where);
        NativeInterop.ComponentMapConstIterator* result = where;
        return result;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the cell and casts its target to RevitLinkInstance; a null target
    /// gives null.
    /// </summary>
    [SecuritySafeCritical]
    internal static Autodesk.Revit.DB.RevitLinkInstance GetLinkInstanceFromHandle(msclr.CellWrapper* self)
    {
        Autodesk.Revit.DB.RevitLinkInstance linkInstance;
        System.IntPtr pointer = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)pointer;
        linkInstance = (Autodesk.Revit.DB.RevitLinkInstance)handle.Target;
        return linkInstance;
    }

    /// <summary>
    /// Changes the target of the handle already in the cell; setting Target on the rebuilt GCHandle
    /// value updates the shared handle slot, so the cell sees the new target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCritical]
    internal static msclr.CellWrapper* SetLinkInstanceHandle(msclr.CellWrapper* self, Autodesk.Revit.DB.RevitLinkInstance t)
    {
        msclr.CellWrapper* result;
        System.IntPtr pointer = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = t;
        result = self;
        return result;
    }

    /// <summary>
    /// Allocates a new handle for t, which may be null, and stores its pointer in the cell's first
    /// eight bytes.
    /// </summary>
    internal static msclr.CellWrapper* AllocLinkInstanceHandle(msclr.CellWrapper* self, Autodesk.Revit.DB.RevitLinkInstance t)
    {
        System.IntPtr pointer;
        pointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)self = (long)pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Removes the front element: releases the item at the current offset, decrements the size, and
    /// then either resets the offset to 0 if the deque is now empty or advances it by one.
    /// </summary>
    internal static void ClearChildCollection(NativeInterop.ChildCollectorDeque* self)
    {
        NativeInterop.ChildCollectorDequeValue* map = (NativeInterop.ChildCollectorDequeValue*)CastToChildCollectorQueueBase((NativeInterop.ChildCollectorQueue*)self);
        ulong* size;
        ATFRevitProducer.ATFPIChildCollector** slot;
        // Example: offset 3, size 2 releases slot 3 and leaves size 1, offset 4; the next call
        // releases slot 4 and leaves size 0, offset 0.
        ulong offset = (ulong)(*(long*)GetProcessingStackOffset(self));
        slot = GetChildCollectorMapSlot(map, offset);
        ReleaseChildCollectorQueueItem(GetChildCollectorAllocatorBase((NativeInterop.ChildCollectorQueue*)self), slot);
        // The size must be at least 1 here, since the element at the current offset is released
        // unconditionally before the decrement.
        size = GetProcessingStackSize(self);
        *(long*)size = *(long*)size - 1L;
        // Resetting the offset on empty makes the next element start again at position 0 of the
        // map instead of continuing from the old offset.
        if (*(long*)size == 0L)
        {
            *(long*)GetProcessingStackOffset(self) = 0L;
        }
        else
        {
            ulong* start = GetProcessingStackOffset(self);
            *(long*)start = *(long*)start + 1L;
        }
    }

    /// <summary>
    /// Resets the queue base, then pushes _Val at the front, where GetChildCollectionSlot and
    /// ClearChildCollection act.
    /// </summary>
    internal static void SetChildCollectionValue(NativeInterop.ChildCollectorDeque* self, ATFRevitProducer.ATFPIChildCollector** _Val)
    {
        ResetChildCollectorQueueBase((NativeInterop.ChildCollectorQueue*)self);
        PushFrontChildCollector(self, _Val);
    }

    /// <summary>
    /// Position 0 is the front, which is where SetChildCollectionValue pushes.
    /// </summary>
    internal static ATFRevitProducer.ATFPIChildCollector** GetChildCollectionSlot(NativeInterop.ChildCollectorDeque* self)
    {
        ATFRevitProducer.ATFPIChildCollector** result = GetChildCollectorAt(self, 0ul);
        return result;
    }

    /// <summary>
    /// Resets the queue base, then pushes the handle at the back, the end GetLastDocumentHandle
    /// reads.
    /// </summary>
    internal static void SetDocumentHandle(NativeInterop.DocumentHandleStack* self, msclr.DocumentHandleCell* _Val)
    {
        SetDocumentNode((NativeInterop.DocumentHandleDeque*)self, IdentityDocumentHandle(_Val));
    }

    internal static msclr.DocumentHandleCell* GetDocumentHandleSlot(NativeInterop.DocumentHandleStack* self)
    {
        msclr.DocumentHandleCell* result = GetLastDocumentHandle((NativeInterop.DocumentHandleDeque*)self);
        return result;
    }

    /// <summary>
    /// Reads the object manager pointer held by the workset handle.
    /// </summary>
    internal static ATFRevitProducer.ATFPObjectManager* GetObjectManagerFromHolder(ATFRevitProducer.WorksetHandle* self)
    {
        ATFRevitProducer.ATFPObjectManager* result = ReadHeldObjectManager((NativeInterop.ObjectManagerRef*)self);
        return result;
    }

    /// <summary>
    /// Builds the iterator through its const form at the same address.
    /// </summary>
    internal static NativeInterop.MaterialMapIterator* InsertIteratorNode(NativeInterop.MaterialMapIterator* self, NativeInterop.MaterialMapNode* node, NativeInterop.MaterialMapTreeValue* list)
    {
        InsertIteratorNodeAlt((NativeInterop.MaterialMapConstIterator*)self, node, list);
        return self;
    }

    /// <summary>
    /// Writes the node into the iterator through its unchecked form at the same address.
    /// </summary>
    internal static NativeInterop.ComponentMapConstIterator* InsertMapNode(NativeInterop.ComponentMapConstIterator* self, NativeInterop.ComponentMapNode* node, NativeInterop.ComponentMapTreeValue* list)
    {
        ConstructMapNode((NativeInterop.ComponentMapUncheckedConstIterator*)self, node, list);
        return self;
    }

    internal static NativeInterop.ComponentMapIterator* InsertMapNodeAlt(NativeInterop.ComponentMapIterator* self, NativeInterop.ComponentMapNode* node, NativeInterop.ComponentMapTreeValue* list)
    {
        InsertMapNode((NativeInterop.ComponentMapConstIterator*)self, node, list);
        return self;
    }

    internal static NativeInterop.MaterialMapConstIterator* InsertIteratorNodeAlt(NativeInterop.MaterialMapConstIterator* self, NativeInterop.MaterialMapNode* node, NativeInterop.MaterialMapTreeValue* list)
    {
        ConstructIteratorNode((NativeInterop.MaterialMapUncheckedConstIterator*)self, node, list);
        return self;
    }

    /// <summary>
    /// Identity helper; returns its argument.
    /// </summary>
    internal static NativeInterop.ComponentMapEntry* GetFileSlot(NativeInterop.ComponentMapEntry* _Val)
    {
        NativeInterop.ComponentMapEntry* result = IdentityFileSlot(_Val);
        return result;
    }

    internal static NativeInterop.MaterialMapEntry* GetIteratorHead(NativeInterop.MaterialMapEntry* _Val)
    {
        NativeInterop.MaterialMapEntry* result = PassThroughMaterialMapEntry(_Val);
        return result;
    }

    internal static ATFRevitProducer.ATFPRevitProducerImpl* ReadProducerImplFromHandle(ATFRevitProducer.FamilyHandle* self)
    {
        ATFRevitProducer.ATFPRevitProducerImpl* result = GetRevitProducerImplSlot((NativeInterop.RevitProducerImplRef*)self);
        return result;
    }

    /// <summary>
    /// Reads the entry through the const form of the iterator at the same address.
    /// </summary>
    internal static NativeInterop.MaterialMapEntry* GetMaterialMapIteratorEntry(NativeInterop.MaterialMapIterator* self)
    {
        NativeInterop.MaterialMapEntry* result = GetIteratorHeadOf((NativeInterop.MaterialMapConstIterator*)self);
        return result;
    }

    /// <summary>
    /// Compares only the first eight bytes of each iterator, the node pointers, so two iterators to
    /// one node are equal whatever else they hold.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameIterator(NativeInterop.MaterialMapConstIterator* self, NativeInterop.MaterialMapConstIterator* _Right)
    {
        int flag;
        if (*(long*)self == *(long*)_Right)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Writes the node pointer into the first eight bytes, then calls ReleaseIterator with the list
    /// pointer; both ConstructIteratorNode and ConstructMapNode use this order.
    /// </summary>
    internal static NativeInterop.MaterialMapUncheckedConstIterator* ConstructIteratorNode(NativeInterop.MaterialMapUncheckedConstIterator* self, NativeInterop.MaterialMapNode* _Pnode, NativeInterop.MaterialMapTreeValue* _Plist)
    {
        *(long*)self = (long)_Pnode;
        ReleaseIterator((NativeInterop._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSameMapIterator(NativeInterop.ComponentMapConstIterator* self, NativeInterop.ComponentMapConstIterator* _Right)
    {
        int flag;
        if (*(long*)self == *(long*)_Right)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Adds 32 bytes to the node address held by the iterator; GetIteratorHeadOf uses the same
    /// offset for material-map nodes.
    /// </summary>
    internal static NativeInterop.ComponentMapEntry* GetMapIteratorHead(NativeInterop.ComponentMapConstIterator* self)
    {
        NativeInterop.ComponentMapEntry* result = (NativeInterop.ComponentMapEntry*)(*(long*)self + 32L);
        return result;
    }

    internal static NativeInterop.ComponentMapUncheckedConstIterator* ConstructMapNode(NativeInterop.ComponentMapUncheckedConstIterator* self, NativeInterop.ComponentMapNode* _Pnode, NativeInterop.ComponentMapTreeValue* _Plist)
    {
        *(long*)self = (long)_Pnode;
        ReleaseIterator((NativeInterop._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    /// <summary>
    /// Does nothing; both pointers are ignored.
    /// </summary>
    internal static void NoOpIteratorRelease(NativeInterop.MaterialMapTreeValue* self, NativeInterop.MaterialMapNode* _Ptr)
    {
    }

    /// <summary>
    /// Reads the node pointer stored at the start of the list value and builds an iterator to that
    /// node at where.
    /// </summary>
    internal static NativeInterop.MaterialMapConstIterator* AssignIteratorFromMap(NativeInterop.MaterialMapTree* self, NativeInterop.MaterialMapConstIterator* where)
    {
        NativeInterop.MaterialMapTreeValue* list = GetIteratorList(self);
        InsertIteratorNodeAlt(where, (NativeInterop.MaterialMapNode*)(*(long*)list), list);
        NativeInterop.MaterialMapConstIterator* result = where;
        return result;
    }

    /// <summary>
    /// Does nothing; both pointers are ignored.
    /// </summary>
    internal static void NoOpMapRelease(NativeInterop.ComponentMapTreeValue* self, NativeInterop.ComponentMapNode* _Ptr)
    {
    }

    /// <summary>
    /// Returns the tree's address read as its list value.
    /// </summary>
    internal static NativeInterop.ComponentMapTreeValue* GetMapListHead(NativeInterop.ComponentMapTree* self)
    {
        NativeInterop.ComponentMapTreeValue* result = AsComponentMapListPointer((NativeInterop.ComponentMapTreeValue*)self);
        return result;
    }

    /// <summary>
    /// Component-map counterpart of AssignIteratorFromMap: where ends up holding the node pointer
    /// stored at the start of the list.
    /// </summary>
    internal static NativeInterop.ComponentMapConstIterator* AssignMapFromList(NativeInterop.ComponentMapTree* self, NativeInterop.ComponentMapConstIterator* where)
    {
        NativeInterop.ComponentMapTreeValue* list = GetMapListHead(self);
        InsertMapNode(where, (NativeInterop.ComponentMapNode*)(*(long*)list), list);
        NativeInterop.ComponentMapConstIterator* result = where;
        return result;
    }

    /// <summary>
    /// Adds _Pos to the stored offset and reads the item at that index; for example offset 5 and
    /// position 0 read index 5.
    /// </summary>
    internal static ATFRevitProducer.ATFPIChildCollector** GetChildCollectorAt(NativeInterop.ChildCollectorDeque* self, ulong _Pos)
    {
        ATFRevitProducer.ATFPIChildCollector** result;
        NativeInterop.ChildCollectorDequeValue* map = (NativeInterop.ChildCollectorDequeValue*)CastToChildCollectorQueueBase((NativeInterop.ChildCollectorQueue*)self);
        ulong index = (ulong)(*(long*)GetProcessingStackOffset(self)) + _Pos;
        result = GetChildCollectorItem(map, index);
        return result;
    }

    /// <summary>
    /// Resets the queue base, then pushes the forwarded handle at the back.
    /// </summary>
    internal static void SetDocumentNode(NativeInterop.DocumentHandleDeque* self, msclr.DocumentHandleCell* _Val)
    {
        ResetDocumentQueueBase((NativeInterop.DocumentQueue*)self);
        PushBackDocumentHandle(self, IdentityDocumentHandle(_Val));
    }

    /// <summary>
    /// Reads position size minus one, the last element; for example size 3 reads position 2, and a
    /// size of 0 would wrap to ulong.MaxValue, so at least one handle must be present.
    /// </summary>
    internal static msclr.DocumentHandleCell* GetLastDocumentHandle(NativeInterop.DocumentHandleDeque* self)
    {
        msclr.DocumentHandleCell* result = GetDocumentHandleAt(self, (ulong)(*(long*)GetDocumentDequeSize(self) - 1L));
        return result;
    }

    internal static NativeInterop.MaterialMapEntry* GetIteratorHeadOf(NativeInterop.MaterialMapConstIterator* self)
    {
        NativeInterop.MaterialMapEntry* result = (NativeInterop.MaterialMapEntry*)(*(long*)self + 32L);
        return result;
    }

    internal static NativeInterop.MaterialMapTreeValue* GetIteratorList(NativeInterop.MaterialMapTree* self)
    {
        NativeInterop.MaterialMapTreeValue* result = AsLinkMapListPointer((NativeInterop.MaterialMapTreeValue*)self);
        return result;
    }

    /// <summary>
    /// Adds _Pos to the deque's stored offset and reads that index from the map, as
    /// GetChildCollectorAt does for the child deque.
    /// </summary>
    internal static msclr.DocumentHandleCell* GetDocumentHandleAt(NativeInterop.DocumentHandleDeque* self, ulong _Pos)
    {
        msclr.DocumentHandleCell* result;
        NativeInterop.DocumentHandleDequeValue* map = (NativeInterop.DocumentHandleDequeValue*)CastToDocumentQueueBasePointer((NativeInterop.DocumentQueue*)self);
        ulong index = (ulong)(*(long*)GetDocumentDequeOffset(self)) + _Pos;
        result = GetDocumentHandleItem(map, index);
        return result;
    }

    /// <summary>
    /// Reads the producer implementation pointer stored in the first eight bytes of self.
    /// </summary>
    internal static ATFRevitProducer.ATFPRevitProducerImpl* GetRevitProducerImplSlot(NativeInterop.RevitProducerImplRef* self)
    {
        ATFRevitProducer.ATFPRevitProducerImpl* result = (ATFRevitProducer.ATFPRevitProducerImpl*)(*(long*)self);
        return result;
    }

    /// <summary>
    /// Ignores its first parameter and returns true when IsNullFilePointer reports that _Right is
    /// not null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFileNotEqual(void* unused, NativeInterop.FilePtr* _Right)
    {
        int flag;
        if (!IsNullFilePointer(null, _Right))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    internal static ATFRevitProducer.ATFPFile* GetFileFromContainer(NativeInterop.ChildCollectorDeque* container)
    {
        ATFRevitProducer.ATFPFile* result = PeekFile(container);
        return result;
    }

    internal static ATF.IComponent* GetComponentFromContainer(NativeInterop.ChildCollectorDeque* container)
    {
        ATF.IComponent* result = PeekComponent(container);
        return result;
    }

    /// <summary>
    /// Exchanges values: writes the contents of _New_val into _Val and returns the previous
    /// pointer, so swapping P with Q leaves Q stored and returns P.
    /// </summary>
    internal static ATFRevitProducer.ATFPFile* SwapFilePointer(ATFRevitProducer.ATFPFile** _Val, void** _New_val)
    {
        ATFRevitProducer.ATFPFile* result;
        ATFRevitProducer.ATFPFile* previous = (ATFRevitProducer.ATFPFile*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = previous;
        return result;
    }

    internal static msclr.LinkCell* IdentityKeyValue(msclr.LinkCell* _Arg)
    {
        msclr.LinkCell* result = _Arg;
        return result;
    }

    /// <summary>
    /// Calls AsChildCollectorAllocatorPointer and discards the result, then constructs an empty
    /// child-collector deque at the same address.
    /// </summary>
    internal static NativeInterop.ChildCollectorDequeAllocatorPair* InitZeroArgsChildCollectorQueuePair(NativeInterop.ChildCollectorDequeAllocatorPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        AsChildCollectorAllocatorPointer((NativeInterop.ChildCollectorDequeAllocator*)self);
        ConstructEmptyChildCollectorDeque((NativeInterop.ChildCollectorDequeValue*)self);
        return self;
    }

    internal static msclr.DocumentHandleCell* IdentityDocumentHandle(msclr.DocumentHandleCell* _Arg)
    {
        msclr.DocumentHandleCell* result = _Arg;
        return result;
    }

    /// <summary>
    /// Calls AsDocumentCellAllocatorPointer and discards the result, then constructs an empty
    /// document deque at the same address.
    /// </summary>
    internal static NativeInterop.DocumentHandleDequeAllocatorPair* InitZeroArgsDocumentQueuePair(NativeInterop.DocumentHandleDequeAllocatorPair* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        AsDocumentCellAllocatorPointer((NativeInterop.DocumentHandleDequeAllocator*)self);
        ConstructEmptyDocumentDeque((NativeInterop.DocumentHandleDequeValue*)self);
        return self;
    }

    /// <summary>
    /// Clears the slot to zero, then stores the pointer through AsProducerImplPointer; the final
    /// slot value is that pointer.
    /// </summary>
    internal static NativeInterop.RevitProducerImplRef* AssignRevitProducerImpl(NativeInterop.RevitProducerImplRef* self, ATFRevitProducer.ATFPRevitProducerImpl* _Val)
    {
        *(long*)self = 0L;
        ATFRevitProducer.ATFPRevitProducerImpl* value = _Val;
        *(long*)self = (long)AsProducerImplPointer(value);
        return self;
    }

    internal static NativeInterop.ComponentMapEntry* IdentityFileSlot(NativeInterop.ComponentMapEntry* _Val)
    {
        NativeInterop.ComponentMapEntry* result = _Val;
        return result;
    }

    /// <summary>
    /// Calls AsLinkMapComparatorPointer on _Val1 and discards the result, then resets the node
    /// allocator pair at self's address using the forwarded rest argument.
    /// </summary>
    internal static NativeInterop.MaterialComparatorPair* InitOneArgLinkMapPair(NativeInterop.MaterialComparatorPair* self, NativeInterop._One_then_variadic_args_t tag, ATFRevitProducer.MaterialComparator* _Val1, NativeInterop._Zero_then_variadic_args_t* rest)
    {
        AsLinkMapComparatorPointer(_Val1);
        ResetMaterialMapNodeAllocatorPair((NativeInterop.MaterialMapNodeAllocatorPair*)self, *ForwardZeroArgs(rest));
        return self;
    }
}
