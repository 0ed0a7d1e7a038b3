// Detail::RevitDocumentProvider and Detail::RevitElementProvider (16 bytes: [0] the vtable, [8] the GC handle of the Revit
// document / element), and the element iterator's optional element provider ([0] the provider, [16] engaged).
using System;
using Autodesk.Revit.DB;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>
    /// The provider sits at offset 0 of the optional, so the engaged flag at 16 follows the
    /// provider's 16 bytes directly.
    /// </summary>
    private const int k_providerHandleOffset = 8, k_providerEngagedOffset = 16;

    /// <summary>
    /// The vtable at offset 0 plays no part; only the handle cell at 8 is read.
    /// </summary>
    internal static Document GetProviderDocument(Detail.RevitDocumentProvider* self) => GetDocumentFromHandle((msclr.DocumentHandleCell*)((byte*)self + k_providerHandleOffset));

    internal static Element GetProviderElement(Detail.RevitElementProvider* self) => GetElement((msclr.ElementCell*)((byte*)self + k_providerHandleOffset));

    /// <summary>The element provider's copy constructor.</summary>
    internal static void CopyElementProvider(Detail.RevitElementProvider* self, Detail.RevitElementProvider* source)
    {
        *(long*)self = *(long*)source;
        // The vtable pointer is copied as is, and a zero source cell is copied as a zero cell
        // instead of going through CopyElementHandle, so an empty provider copies to an empty one.
        msclr.ElementCell* cell = (msclr.ElementCell*)((byte*)self + k_providerHandleOffset);
        msclr.ElementCell* sourceCell = (msclr.ElementCell*)((byte*)source + k_providerHandleOffset);
        if (0 != *(long*)sourceCell)
            CopyElementHandle(cell, sourceCell);
        else
            *(long*)cell = 0;
    }

    /// <summary>The element provider's destructor.</summary>
    internal static void DestructElementProvider(Detail.RevitElementProvider* self)
    {
        msclr.ElementCell* cell = (msclr.ElementCell*)((byte*)self + k_providerHandleOffset);
        // Only a non-zero cell is freed, and the cell is not cleared, so storage that will be
        // reused must be marked by its owner, as the optional does with its flag.
        if (0 != *(long*)cell)
            FreeMarkHandle(cell);
    }

    /// <summary>The optional provider's destructor.</summary>
    internal static void DestroyOptionalElementProvider(ElementProviderOptionalBase* self)
    {
        // Clearing the flag after destroying makes a second call do nothing, which
        // AssignOptionalElementProvider relies on before it constructs.
        if (0 != *((byte*)self + k_providerEngagedOffset))
        {
            DestructElementProvider((Detail.RevitElementProvider*)self);
            *((byte*)self + k_providerEngagedOffset) = 0;
        }
    }

    /// <summary>Constructs the optional provider empty.</summary>
    internal static void ConstructEmptyOptionalElementProvider(ElementProviderOptionalBase* self)
    {
        *(long*)self = 0;
        *(long*)((byte*)self + k_providerHandleOffset) = 0;
        *((byte*)self + k_providerEngagedOffset) = 0;
    }

    /// <summary>Assigns a provider to the optional provider: assigns the element if engaged, else constructs a copy.</summary>
    internal static void AssignOptionalElementProvider(ElementProviderOptionalLayer5* self, Detail.RevitElementProvider* provider)
    {
        Detail.RevitElementProvider* value = (Detail.RevitElementProvider*)self;
        // The handle is assigned in place only when engaged and both cells are non-zero; an empty
        // optional or a zero handle on either side goes to destroy and copy.
        if (0 != *((byte*)self + k_providerEngagedOffset) && 0 != *(long*)((byte*)self + k_providerHandleOffset) && 0 != *(long*)((byte*)provider + k_providerHandleOffset))
        {
            *(long*)value = *(long*)provider;
            AssignElementHandle((msclr.ElementCell*)((byte*)value + k_providerHandleOffset), (msclr.ElementCell*)((byte*)provider + k_providerHandleOffset));
            return;
        }
        // Destroying comes first because CopyElementProvider writes the cell without freeing any
        // handle already there.
        DestroyOptionalElementProvider((ElementProviderOptionalBase*)self);
        CopyElementProvider(value, provider);
        *((byte*)self + k_providerEngagedOffset) = 1;
    }
}
