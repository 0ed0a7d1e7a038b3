/*
 * Connects Revit geometry, categories and elements to native records that are held in raw 8-byte
 * pointer slots and GC handles. Each geometry object in a GeometryElement is wrapped in an
 * exporter context node and passed to the exporter context's top element node. Creation results
 * are stored as int enums and can be turned into readable names. Managed objects live in native
 * memory as GCHandle values, are read back by the Get...FromHandle helpers, and are ordered by the
 * comparison helpers that the category-group tree uses. Most of the other methods forward, swap or
 * test pointer slots by reading and writing them as long values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.DB;
using ATF;
using ATFRevitProducer;

#pragma warning disable 1591

internal unsafe partial class Module1
{
    /// <summary>
    /// Swaps the 8-byte slot at _Val for the value at _New_val and returns the slot's previous
    /// content. _New_val is only read, so both slots hold the same pointer afterwards. Every
    /// Exchange* method in this class follows this same read-old, write-new, return-old pattern.
    /// </summary>
    internal static NativeInterop.NativeRecord32Byte83* ExchangePointer(NativeInterop.NativeRecord32Byte83** _Val, NativeInterop.NativeRecord32Byte83** _New_val)
    {
        NativeInterop.NativeRecord32Byte83* _Result;
        NativeInterop.NativeRecord32Byte83* _Val5;
        // The old pointer is read before the slot is overwritten. If the two statements were
        // swapped, the method would return the new value instead of the old one.
        _Val5 = (NativeInterop.NativeRecord32Byte83*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val5;
        return _Result;
    }

    /// <summary>
    /// The body is empty, so a call neither frees nor clears the pointer slot it receives.
    /// </summary>
    internal static void ReleasePointer(NativeInterop.NativeRecord32Byte83** _Obj)
    {
    }

    internal static NativeInterop.CreationResultNode* ExchangeHandlePointer(NativeInterop.CreationResultNode** _Val, NativeInterop.CreationResultNode** _New_val)
    {
        NativeInterop.CreationResultNode* _Result;
        NativeInterop.CreationResultNode* _Val3;
        _Val3 = (NativeInterop.CreationResultNode*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val3;
        return _Result;
    }

    internal static NativeInterop.NativeRecord32Byte83** GetPointerAddress(NativeInterop.NativeRecord32Byte83** _Val)
    {
        return _Val;
    }

    internal static NativeInterop.NativeRecord32Byte83** PassPointerAddress(NativeInterop.NativeRecord32Byte83** _Arg)
    {
        return _Arg;
    }

    internal static NativeInterop.NativeRecord32Byte83* ExchangePointerWithVoid(NativeInterop.NativeRecord32Byte83** _Val, void** _New_val)
    {
        NativeInterop.NativeRecord32Byte83* _Result;
        NativeInterop.NativeRecord32Byte83* _Val5;
        _Val5 = (NativeInterop.NativeRecord32Byte83*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val5;
        return _Result;
    }

    internal static ATFRevitProducer.ATFPGeometryObjectTag* PassObjectTagPointer(ATFRevitProducer.ATFPGeometryObjectTag* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The increment changes only the local copy of _Idx. The caller's counter stays as it was, and
    /// InvokeReleaseFunctor receives the index one past the one passed in; for example, 4 arrives
    /// as 5.
    /// </summary>
    internal static void AdvanceIndexAndForward(ulong _Idx, NativeInterop.ObjectRef* _Obj, NativeInterop.ReleaseCallback* _Func)
    {
        _Idx = _Idx + 1;
        InvokeReleaseFunctor(_Idx, _Func, _Obj);
    }

    /// <summary>
    /// The byte count comes only from _Count through ComputeEightByteArrayByteSize and is then
    /// allocated by AllocateBytesChecked. The allocator argument _This is never read.
    /// </summary>
    internal static ATFRevitProducer.ATFPGeometryObjectTag* AllocateObjectTags(NativeInterop.TagAllocator* _This, ulong _Count)
    {
        return (ATFRevitProducer.ATFPGeometryObjectTag*)AllocateBytesChecked(ComputeEightByteArrayByteSize(_Count));
    }

    /// <summary>
    /// Builds the holder in place at _Result. The converter is handed down through
    /// ConstructConverterSlot, ConstructConverterBase and ConstructConverterCore, and each of these
    /// reinterprets the same address, so all layers start at _Result.
    /// </summary>
    internal static NativeInterop.ConverterHolder* ConstructConverterHolder(NativeInterop.ConverterHolder* _Result, NativeInterop.in_place_t __param0, ATFRevitProducer.ATFPGeometryConverter* __param1)
    {
        ConstructConverterSlot((NativeInterop.ConverterSlot*)_Result, __param0, __param1);
        return _Result;
    }

    internal static ATFRevitProducer.ATFPGeometryObjectTag* PassObjectTagArg(ATFRevitProducer.ATFPGeometryObjectTag* _Arg)
    {
        return _Arg;
    }

    internal static ATFRevitProducer.ATFPGeometryObjectTag* LoadObjectTag(ATFRevitProducer.ATFPGeometryObjectTag** _Val)
    {
        return (ATFRevitProducer.ATFPGeometryObjectTag*)*(long*)_Val;
    }

    internal static NativeInterop.NativeRecord32Byte83** ForwardPointerArg(NativeInterop.NativeRecord32Byte83** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// PlacementNewSized returns the 4-byte target address at _Ptr, and the int read from r is
    /// written there. The first parameter is not used.
    /// </summary>
    internal static void CopyIntValue(NativeInterop.IntSlot* __unnamed000, int* _Ptr, int* r)
    {
        *(int*)PlacementNewSized(4, _Ptr) = *ForwardIntArg(r);
    }

    /// <summary>
    /// Copies the 8-byte pointer held at r into the slot at _Obj, and any earlier value in that
    /// slot is simply overwritten.
    /// </summary>
    internal static void CopyPointerValue(NativeInterop.NativeRecord32Byte83** _Obj, NativeInterop.NativeRecord32Byte83** r)
    {
        *(long*)PlacementNewSized(8, GetPointerAddress(_Obj)) = *(long*)ForwardPointerArg(r);
    }

    internal static NativeInterop.NativeRecord32Byte83** ForwardPointerSlot(NativeInterop.NativeRecord32Byte83** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs the common data from _Right into the storage at _This. The size 128 is what
    /// PlacementNewSized is given for that storage.
    /// </summary>
    internal static void CopyObjectCommonData(ATFRevitProducer.ATFPObjectCommonData* _This, ATFRevitProducer.ATFPObjectCommonData* _Right)
    {
        CopyConstructCommonData((ATFRevitProducer.ATFPObjectCommonData*)PlacementNewSized(128, GetCommonDataAddress(_This)), PassThroughCommonDataAlt(_Right));
    }

    /// <summary>
    /// The pair base is initialised with a fresh default _Exact_args_t, and the incoming tag is
    /// ignored. After that, the first 8 bytes receive the creation-result pointer, which
    /// GetCreationResult reads back from the same offset.
    /// </summary>
    internal static NativeInterop.CreationResultRefTuple* InitCreationResultHolder(NativeInterop.CreationResultRefTuple* _Result, NativeInterop._Exact_args_t __unnamed000, ATFRevitProducer.ATFPGeometryCreationResult* _This_arg)
    {
        NativeInterop._Exact_args_t _Local0 = default;
        ForwardPairExact((NativeInterop.PairBase*)_Result, _Local0);
        AssignCreationResult((NativeInterop.CreationResultSlot*)_Result, ForwardCreationResult(_This_arg));
        return _Result;
    }

    internal static NativeInterop.CreationResultNode** GetHandlePointer(NativeInterop.CreationResultNode** _Val)
    {
        return _Val;
    }

    internal static NativeInterop.CreationResultNode** ForwardHandlePointer(NativeInterop.CreationResultNode** _Arg)
    {
        return _Arg;
    }

    internal static NativeInterop.ConverterSlot* ConstructConverterSlot(NativeInterop.ConverterSlot* _Result, NativeInterop.in_place_t __param0, ATFRevitProducer.ATFPGeometryConverter* __param1)
    {
        ConstructConverterBase((NativeInterop.ConverterBase*)_Result, __param0, __param1);
        return _Result;
    }

    /// <summary>
    /// Treats the functor's first 8 bytes as the address of the buffer to clear. _Source is not
    /// used.
    /// </summary>
    internal static void ReleaseFunctor(NativeInterop.ReleaseCallback* _This, NativeInterop.CallbackSource* _Source)
    {
        ClearAndMarkFreed((NativeInterop.DeallocatableBuffer*)*(long*)_This);
    }

    internal static ATFRevitProducer.ATFPGeometryObjectTag* ForwardObjectTag(ATFRevitProducer.ATFPGeometryObjectTag* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the address of the creation result in the slot's first 8 bytes, not a copy of the
    /// result itself. The result must therefore stay alive for as long as the slot is used.
    /// </summary>
    internal static NativeInterop.CreationResultSlot* AssignCreationResult(NativeInterop.CreationResultSlot* _Result, ATFRevitProducer.ATFPGeometryCreationResult* _Arg)
    {
        *(long*)_Result = (long)ForwardCreationResult(_Arg);
        return _Result;
    }

    internal static ATFRevitProducer.ATFPGeometryCreationResult* GetCreationResult(NativeInterop.CreationResultRefTuple* _Tuple)
    {
        // Reads back the pointer that AssignCreationResult placed at offset zero.
        return (ATFRevitProducer.ATFPGeometryCreationResult*)*(long*)_Tuple;
    }

    /// <summary>
    /// Deletes the held object first and only then writes ulong.MaxValue into the variant index.
    /// Both steps act on the same buffer address.
    /// </summary>
    internal static void ClearAndMarkFreed(NativeInterop.DeallocatableBuffer* _This)
    {
        DeleteHeldPointer(_This);
        SetVariantIndex(_This, 0xffffffffffffffff);
    }

    internal static NativeInterop.ConverterBase* ConstructConverterBase(NativeInterop.ConverterBase* _Result, NativeInterop.in_place_t __param0, ATFRevitProducer.ATFPGeometryConverter* __param1)
    {
        ConstructConverterCore((NativeInterop.ConverterCore*)_Result, __param0, __param1);
        return _Result;
    }

    internal static NativeInterop.CreationResultRefTuple* PassResultHolder(NativeInterop.CreationResultRefTuple* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the GC handle stored in l and allocates a second, independent handle to the same
    /// managed target, then writes its raw value into _Result. Each copy is a separate handle that
    /// has to be freed on its own, so freeing one leaves the other valid.
    /// </summary>
    internal static msclr.GeometryNodeCell* CopyGcHandle(msclr.GeometryNodeCell* _Result, msclr.GeometryNodeCell* l)
    {
        IntPtr intPtr0;
        GCHandle gCHandle1;
        IntPtr intPtr2 = new IntPtr(*(long*)l);
        gCHandle1 = (GCHandle)intPtr2;
        intPtr0 = (IntPtr)GCHandle.Alloc(gCHandle1.Target);
        *(long*)_Result = (long)intPtr0.ToPointer();
        return _Result;
    }

    /// <summary>
    /// Always returns null, whatever iterator is passed in.
    /// </summary>
    internal static NativeInterop._Container_base0* NullContainerBase(NativeInterop._Iterator_base0* _Result)
    {
        return null;
    }

    /// <summary>
    /// Returns _Where unchanged and ignores the size and the tag, so the caller constructs the
    /// object at that address itself.
    /// </summary>
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, ClrPlacementCreationResults.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Tests the geometry against Solid, Mesh, Curve, Point and PolyLine in that order and wraps
    /// the first match in the matching exporter node. Any other type gives null, and so does null
    /// input, because every as-cast then fails.
    /// </summary>
    internal static ATFPIExporterContextGeometryNode CreateGeometryNode(Autodesk.Revit.DB.GeometryObject hGeometry)
    {
        Autodesk.Revit.DB.Solid solid = hGeometry as Autodesk.Revit.DB.Solid;
        if (null != solid)
        {
            ATFPExporterContextSolidNode hSolidNode = ATFPExporterContextSolidNode.create(solid);
            // If the solid node cannot be created, the method returns null at once instead of
            // going on to the other type tests.
            if (null == hSolidNode)
            {
                return null;
            }

            // Only solid nodes are marked visible here. The other node kinds are returned exactly
            // as their create methods built them.
            hSolidNode.setVisible();
            return hSolidNode;
        }

        Autodesk.Revit.DB.Mesh mesh = hGeometry as Autodesk.Revit.DB.Mesh;
        if (null != mesh)
        {
            return ATFPExporterContextPolymeshNode.create(mesh);
        }

        Autodesk.Revit.DB.Curve curve = hGeometry as Autodesk.Revit.DB.Curve;
        if (null != curve)
        {
            return ATFPExporterContextCurveNode.create(curve);
        }

        Autodesk.Revit.DB.Point point = hGeometry as Autodesk.Revit.DB.Point;
        if (null != point)
        {
            return ATFPExporterContextPointNode.create(point);
        }

        Autodesk.Revit.DB.PolyLine polyLine = hGeometry as Autodesk.Revit.DB.PolyLine;
        if (null != polyLine)
        {
            return ATFPExporterContextPolyLineNode.create(polyLine);
        }

        return null;
    }

    /// <summary>
    /// Returns without doing anything when the geometry element or the context's top element node
    /// is null. Otherwise each geometry object is converted by CreateGeometryNode and offered to
    /// that root node, including any null results.
    /// </summary>
    internal static void ExportGeometryElement(ATFPExporterContext exporterContext, Autodesk.Revit.DB.GeometryElement hGeometryElement)
    {
        if (null == hGeometryElement)
            return;
        ATFPExporterContextIElementNode hRootNode = exporterContext.topIElementNode();
        if (null == hRootNode)
            return;
        foreach (Autodesk.Revit.DB.GeometryObject hCurGeomObj in hGeometryElement)
            hRootNode.subsumeIfExportable(CreateGeometryNode(hCurGeomObj));
    }

    /// <summary>
    /// Two null strings count as equal. A null first string against a non-null second string gives
    /// false. A non-null first string against a null second string also gives false, because
    /// string.Compare ranks null below any string. The ordinal case-insensitive compare makes
    /// "Wall" and "WALL" equal without applying culture rules.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreStringsEqualIgnoreCase(string hStr1, string hStr2)
    {
        if (null == hStr1)
            return null == hStr2;
        return 0 == string.Compare(hStr1, hStr2, StringComparison.OrdinalIgnoreCase);
    }

    internal static ATFPExporterContextNodeType GetExporterNodeType(ATFPGeometryConverter* _This)
    {
        // The node type comes from the geometry node that the converter holds.
        return GetConverterGeometryNode(_This).getNodeType();
    }

    /// <summary>
    /// Turns the stored long back into a GCHandle and casts its target. The handle stays allocated,
    /// and a target of any other type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static ATFPIExporterContextGeometryNode GetGeometryNodeFromHandle(msclr.GeometryNodeCell* _This)
    {
        ATFPIExporterContextGeometryNode _Result;
        GCHandle gCHandle1;
        IntPtr intPtr2 = new IntPtr(*(long*)_This);
        gCHandle1 = (GCHandle)intPtr2;
        _Result = (ATFPIExporterContextGeometryNode)gCHandle1.Target;
        return _Result;
    }

    /// <summary>
    /// Allocates a new GCHandle for t and writes its raw value into the cell, overwriting what the
    /// cell held before. The handle keeps t reachable until it is freed, and
    /// GetGeometryNodeFromHandle reads it back.
    /// </summary>
    internal static msclr.GeometryNodeCell* StoreGeometryNodeHandle(msclr.GeometryNodeCell* _Result, ATFPIExporterContextGeometryNode t)
    {
        IntPtr intPtr0;
        intPtr0 = (IntPtr)GCHandle.Alloc(t);
        *(long*)_Result = (long)intPtr0.ToPointer();
        return _Result;
    }

    /// <summary>
    /// GetPointPointer, GetCurveScoPointer, GetPolygonMeshPointer and GetBRepPointer each load the
    /// raw pointer from the wrapper's first 8 bytes.
    /// </summary>
    internal static ATFPPoint* GetPointPointer(NativeInterop.PointPtr* _This)
    {
        return (ATFPPoint*)*(long*)_This;
    }

    internal static ATFPCurveSCO* GetCurveScoPointer(NativeInterop.CurveScoPtr* _This)
    {
        return (ATFPCurveSCO*)*(long*)_This;
    }

    internal static ATFPPolygonMesh* GetPolygonMeshPointer(NativeInterop.PolygonMeshPtr* _This)
    {
        return (ATFPPolygonMesh*)*(long*)_This;
    }

    internal static ATFPBRep* GetBRepPointer(NativeInterop.BRepPtr* _This)
    {
        return (ATFPBRep*)*(long*)_This;
    }

    internal static Autodesk.Revit.DB.Solid* PassSolidPointer(Autodesk.Revit.DB.Solid* _Result)
    {
        return _Result;
    }

    /// <summary>
    /// The first parameter is not used. The result is true exactly when the wrapper's stored
    /// pointer is zero, and IsPolygonMeshNull, IsCurveScoNull, IsPointNull and IsCategoryGroupNull
    /// work the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBRepNull(void* __unnamed000, NativeInterop.BRepPtr* _Right)
    {
        return !HasBRepValue(_Right);
    }

    internal static Autodesk.Revit.DB.Mesh* PassMeshPointer(Autodesk.Revit.DB.Mesh* _Result)
    {
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPolygonMeshNull(void* __unnamed000, NativeInterop.PolygonMeshPtr* _Right)
    {
        return !HasPolygonMeshValue(_Right);
    }

    internal static Autodesk.Revit.DB.PolyLine* PassPolyLinePointer(Autodesk.Revit.DB.PolyLine* _Result)
    {
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCurveScoNull(void* __unnamed000, NativeInterop.CurveScoPtr* _Right)
    {
        return !HasCurveScoValue(_Right);
    }

    internal static Autodesk.Revit.DB.Curve* PassCurvePointer(Autodesk.Revit.DB.Curve* _Result)
    {
        return _Result;
    }

    internal static Autodesk.Revit.DB.XYZ* PassXyzPointer(Autodesk.Revit.DB.XYZ* _Result)
    {
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPointNull(void* __unnamed000, NativeInterop.PointPtr* _Right)
    {
        return !HasPointValue(_Right);
    }

    internal static ATFPPoint* ExchangePointPointer(ATFPPoint** _Val, void** _New_val)
    {
        ATFPPoint* _Result;
        ATFPPoint* _Val5;
        _Val5 = (ATFPPoint*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val5;
        return _Result;
    }

    internal static ATFPCurveSCO* ExchangeCurveScoPointer(ATFPCurveSCO** _Val, void** _New_val)
    {
        ATFPCurveSCO* _Result;
        ATFPCurveSCO* _Val5;
        _Val5 = (ATFPCurveSCO*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val5;
        return _Result;
    }

    internal static ATFPPolygonMesh* ExchangePolygonMeshPointer(ATFPPolygonMesh** _Val, void** _New_val)
    {
        ATFPPolygonMesh* _Result;
        ATFPPolygonMesh* _Val5;
        _Val5 = (ATFPPolygonMesh*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val5;
        return _Result;
    }

    internal static ATFPBRep* ExchangeBRepPointer(ATFPBRep** _Val, void** _New_val)
    {
        ATFPBRep* _Result;
        ATFPBRep* _Val5;
        _Val5 = (ATFPBRep*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val5;
        return _Result;
    }

    /// <summary>
    /// A wrapper counts as holding a value when its first 8 bytes are non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasPointValue(NativeInterop.PointPtr* _This)
    {
        return 0L != *(long*)_This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasCurveScoValue(NativeInterop.CurveScoPtr* _This)
    {
        return 0L != *(long*)_This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasPolygonMeshValue(NativeInterop.PolygonMeshPtr* _This)
    {
        return 0L != *(long*)_This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasBRepValue(NativeInterop.BRepPtr* _This)
    {
        return 0L != *(long*)_This;
    }

    /// <summary>
    /// The enum is stored as a 4-byte int at the start of the result. A value set here therefore
    /// reads back unchanged through GetCreationResultEnum, even when it lies outside the named
    /// cases.
    /// </summary>
    internal static ATFPGeometryCreationResult* SetCreationResultEnum(ATFPGeometryCreationResult* _This, ATFPGeometryCreationResult.Enum value)
    {
        *(int*)_This = (int)value;
        return _This;
    }

    internal static ATFPGeometryCreationResult.Enum GetCreationResultEnum(ATFPGeometryCreationResult* _This)
    {
        return (ATFPGeometryCreationResult.Enum)(*(int*)_This);
    }

    /// <summary>
    /// Maps the stored int to a fixed name: 0 WrongType, 1 Invalid, 2 OK, 3 Empty, 4 Failed, 5
    /// Unset. For example, a stored 3 gives "Empty".
    /// </summary>
    internal static string GetCreationResultName(ATFPGeometryCreationResult* _This)
    {
        string _Result;
        switch (*(int*)_This)
        {
            case 0:
                _Result = "WrongType";
                break;
            case 1:
                _Result = "Invalid";
                break;
            case 2:
                _Result = "OK";
                break;
            case 3:
                _Result = "Empty";
                break;
            case 4:
                _Result = "Failed";
                break;
            case 5:
                _Result = "Unset";
                break;
            // Any other stored value, such as 7 or -1, posts a debug warning through the Revit
            // application and returns "Unknown value" instead of throwing.
            default:
                Autodesk.Revit.ApplicationServices.Application.PostInHouseDbgWarn(
                        "ATFPGeometryCreationResult is malformed",
                    "Dana Whitfield", "2019-07-10", 33,
                    "F:\\Ship26.1\\2026_px64\\RevitAdditions\\Source\\Addons\\ATFRevitProducer\\ATFRevitProducer\\Source\\ATFPGeometryCreationResult.cpp");
                _Result = "Unknown value";
                break;
        }

        return _Result;
    }

    /// <summary>
    /// Allocates a fresh handle for the category and writes its raw value into the cell.
    /// GetCategoryFromHandle reads it back, and the handle keeps the category reachable until it is
    /// freed.
    /// </summary>
    internal static msclr.CategoryCell* StoreCategoryHandle(msclr.CategoryCell* _Result, Autodesk.Revit.DB.Category t)
    {
        IntPtr intPtr0;
        intPtr0 = (IntPtr)GCHandle.Alloc(t);
        *(long*)_Result = (long)intPtr0.ToPointer();
        return _Result;
    }

    internal static ATFPAssemblyWithIGroups* GetAssemblyWithIGroups(ATFRevitProducer.GroupHandle* _Fake_this)
    {
        // Reinterprets the group handle as an assembly reference and loads the assembly pointer
        // from its first 8 bytes.
        return GetAssemblyFromPointer((NativeInterop.AssemblyWithIGroupsRef*)_Fake_this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsTreeIteratorNotEqual(NativeInterop.CategoryGroupMapConstIterator* _This, NativeInterop.CategoryGroupMapConstIterator* _Right)
    {
        return !TreeIteratorsEqual(_This, _Right);
    }

    internal static NativeInterop.CategoryGroupMapEntry* GetTreeNodeValueAddress(NativeInterop.CategoryGroupMapConstIterator* _This)
    {
        // The iterator's first 8 bytes hold the node address, and the key/value entry starts 32
        // bytes into the node. A node at 0x1000, for example, gives an entry at 0x1020.
        return (NativeInterop.CategoryGroupMapEntry*)(*(long*)_This + 32);
    }

    /// <summary>
    /// The list head is fetched before the node is created. CreateCategoryGroupNode builds a node
    /// holding the category key, and LinkTreeNode then points _Result at that node and ties it to
    /// the list head.
    /// </summary>
    internal static NativeInterop.CategoryGroupMapConstIterator* InsertTreeNode(NativeInterop.CategoryGroupMapTree* _This, NativeInterop.CategoryGroupMapConstIterator* _Result, msclr.CategoryCell* _Keyval)
    {
        NativeInterop.CategoryGroupMapConstIterator* _Result0;
        NativeInterop.CategoryGroupMapNode* _Pnode4;
        NativeInterop.ListHeadPointer* _Plist1 = GetListHead(_This);
        _Pnode4 = CreateCategoryGroupNode(_This, _Keyval);
        LinkTreeNode(_Result, _Pnode4, _Plist1);
        _Result0 = _Result;
        return _Result0;
    }

    /// <summary>
    /// Positions _Result at the node whose address is stored in the first slot of the tree's list
    /// head.
    /// </summary>
    internal static NativeInterop.CategoryGroupMapConstIterator* InitTreeHead(NativeInterop.CategoryGroupMapTree* _This, NativeInterop.CategoryGroupMapConstIterator* _Result)
    {
        InitTreeFromList(_This, _Result);
        return _Result;
    }

    internal static ATFPCategoryGroup* GetCategoryGroupFromValue(NativeInterop.CategoryGroupRef* _Val)
    {
        return GetCategoryGroupPointer(_Val);
    }

    internal static ATFPAssemblyWithIGroups* GetAssemblyFromPointer(NativeInterop.AssemblyWithIGroupsRef* _This)
    {
        return (ATFPAssemblyWithIGroups*)*(long*)_This;
    }

    internal static NativeInterop.CategoryGroupMapConstIterator* LinkTreeNode(NativeInterop.CategoryGroupMapConstIterator* _This, NativeInterop.CategoryGroupMapNode* __0, NativeInterop.ListHeadPointer* __1)
    {
        InitTreeIterator((NativeInterop.TreeIterator*)_This, __0, __1);
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TreeIteratorsEqual(NativeInterop.CategoryGroupMapConstIterator* _This, NativeInterop.CategoryGroupMapConstIterator* _Right)
    {
        // Two iterators are equal when they hold the same node address. The list pointer they were
        // linked with plays no part.
        return *(long*)_This == *(long*)_Right;
    }

    internal static NativeInterop.TreeIterator* InitTreeIterator(NativeInterop.TreeIterator* _This, NativeInterop.CategoryGroupMapNode* _Pnode, NativeInterop.ListHeadPointer* _Plist)
    {
        *(long*)_This = (long)_Pnode;
        ReleaseIterator((NativeInterop._Iterator_base0*)_This, _Plist);
        return _This;
    }

    internal static ATFPCategoryGroup* GetCategoryGroupPointer(NativeInterop.CategoryGroupRef* _This)
    {
        return (ATFPCategoryGroup*)*(long*)_This;
    }

    internal static NativeInterop.ListHeadPointer* GetListHead(NativeInterop.CategoryGroupMapTree* _This)
    {
        return PassListPointer((NativeInterop.ListHeadPointer*)_This);
    }

    internal static NativeInterop.CategoryGroupMapConstIterator* InitTreeFromList(NativeInterop.CategoryGroupMapTree* _This, NativeInterop.CategoryGroupMapConstIterator* _Result)
    {
        NativeInterop.ListHeadPointer* _Ptr2 = GetListHead(_This);
        // The first 8 bytes at the list head are read as the node pointer, and the list head
        // itself is passed as the owning list.
        LinkTreeNode(_Result, (NativeInterop.CategoryGroupMapNode*)*(long*)_Ptr2, _Ptr2);
        return _Result;
    }

    internal static NativeInterop.CategoryGroupRef* AssignCategoryGroup(NativeInterop.CategoryGroupRef* _This, ATFPCategoryGroup* _Val)
    {
        *(long*)_This = 0L;
        ATFPCategoryGroup* _Val4 = _Val;
        *(long*)_This = (long)PassCategoryGroupPointer(_Val4);
        return _This;
    }

    internal static NativeInterop.ListHeadPointer* PassListPointer(NativeInterop.ListHeadPointer* _Val)
    {
        return _Val;
    }

    internal static NativeInterop.CategoryGroupMapIterator* LinkTreeNodeFromList(NativeInterop.CategoryGroupMapIterator* _Result, NativeInterop.CategoryGroupMapNode* __0, NativeInterop.ListHeadPointer* __1)
    {
        LinkTreeNode((NativeInterop.CategoryGroupMapConstIterator*)_Result, __0, __1);
        return _Result;
    }

    internal static ATFPCategoryGroup* GetCategoryGroupValue(NativeInterop.CategoryGroupPtr* _This)
    {
        return (ATFPCategoryGroup*)*(long*)_This;
    }

    internal static Autodesk.Revit.DB.Category* PassCategoryPointer(Autodesk.Revit.DB.Category* _Result)
    {
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCategoryGroupNull(void* __unnamed000, NativeInterop.CategoryGroupPtr* _Right)
    {
        return !HasCategoryGroupValue(_Right);
    }

    internal static ATFPCategoryGroup* PassCategoryGroupPointer(ATFPCategoryGroup* _Val)
    {
        return _Val;
    }

    internal static msclr.CategoryCell* PassCategoryHandle(msclr.CategoryCell* _Result)
    {
        return _Result;
    }

    internal static NativeInterop.CategoryGroupRef* PassCategoryGroupIterator(NativeInterop.CategoryGroupRef* _Arg)
    {
        return _Arg;
    }

    internal static ATFPCategoryGroup* ExchangeCategoryGroupPointer(ATFPCategoryGroup** _Val, void** _New_val)
    {
        ATFPCategoryGroup* _Result;
        ATFPCategoryGroup* _Val5;
        _Val5 = (ATFPCategoryGroup*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val5;
        return _Result;
    }

    internal static msclr.CategoryCell* PassCategoryHandleWithGroup(msclr.CategoryCell* _Val, NativeInterop.CategoryGroupRef* __unnamed001)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasCategoryGroupValue(NativeInterop.CategoryGroupPtr* _This)
    {
        return 0L != *(long*)_This;
    }

    internal static NativeInterop.CategoryIdSlot* GetTreeHeadFromList(NativeInterop.CategoryGroupMapTree* _This)
    {
        // The tree's own address serves as the comparator slot and, through GetTreeSizeHolder, as
        // the size holder. No offset is added in either case.
        return CastToTreeHead((NativeInterop.TreeHeadSource*)_This);
    }

    internal static void DestroyTreeNode(NativeInterop.CategoryGroupMapTempNode* _This)
    {
        ClearCategoryGroupTree((NativeInterop.TreeNodeCore*)_This);
    }

    internal static NativeInterop.CategoryIdSlot* CastToTreeHead(NativeInterop.TreeHeadSource* _This)
    {
        return (NativeInterop.CategoryIdSlot*)_This;
    }

    internal static NativeInterop.TreeSizeHolder* GetTreeSizeHolder(NativeInterop.CategoryGroupMapTree* _This)
    {
        return CastToSizeHolder((NativeInterop.TreeSizeSource*)_This);
    }

    internal static ulong GetMaxElementCount(NativeInterop.TreeSizeHolder* __0)
    {
        // Returns the same constant for any argument. Multiplied by the 48-byte node size used in
        // DeallocateNodes, it gives 18446744073709551600, which still fits in a ulong.
        const ulong _This_value_0 = 384307168202282325;
        return _This_value_0;
    }

    internal static void DeallocateNodes(NativeInterop.TreeSizeHolder* _This, NativeInterop.CategoryGroupMapNode* _Ptr, ulong _Count)
    {
        // Frees _Count nodes of 48 bytes each; for example, 3 nodes release 144 bytes. The size
        // holder is not consulted.
        DeallocateRawBytes((void*)_Ptr, _Count * 48);
    }

    internal static NativeInterop.TreeSizeHolder* CastToSizeHolder(NativeInterop.TreeSizeSource* _This)
    {
        return (NativeInterop.TreeSizeHolder*)_This;
    }

    internal static NativeInterop.CategoryGroupMapIterator* PassTreeIteratorArg(NativeInterop.CategoryGroupMapIterator* _Arg)
    {
        return _Arg;
    }

    internal static msclr.CategoryCell* CastToHandle(NativeInterop.CategoryGroupMapEntry* _Val)
    {
        // The entry address is reinterpreted as the category cell, so the key is read from the
        // very start of the entry.
        return (msclr.CategoryCell*)_Val;
    }

    internal static NativeInterop.CategoryGroupMapNode* ExchangeNodePointer(NativeInterop.CategoryGroupMapNode** _Val, void** _New_val)
    {
        NativeInterop.CategoryGroupMapNode* _Result;
        NativeInterop.CategoryGroupMapNode* _Val5;
        _Val5 = (NativeInterop.CategoryGroupMapNode*)*(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        _Result = _Val5;
        return _Result;
    }

    internal static NativeInterop.CategoryGroupMapNode** PassNodePointerArg(NativeInterop.CategoryGroupMapNode** _Arg)
    {
        return _Arg;
    }

    internal static void EmplaceTreeNode(NativeInterop.TreeSizeHolder* __0, NativeInterop.CategoryGroupMapEntry* _Ptr, msclr.CategoryCell* __1, NativeInterop.CategoryGroupRef* __2)
    {
        // PlacementNewSized returns the 16-byte target at _Ptr. The key/value pair is then built
        // there from the category handle and the group reference, and the first parameter is not
        // used.
        void* _Local1 = PlacementNewSized(16, _Ptr);
        msclr.CategoryCell* __1_ = PassCategoryHandle(__1);
        NativeInterop.CategoryGroupRef* __2_ = PassCategoryGroupIterator(__2);
        ConstructCategoryGroupPair((NativeInterop.CategoryGroupMapEntry*)_Local1, __1_, __2_);
    }

    internal static void CopyNodePointerValue(NativeInterop.CategoryGroupMapNode** _Obj, NativeInterop.CategoryGroupMapNode** r)
    {
        *(long*)PlacementNewSized(8, IdentityCategoryGroupNodePointer(_Obj)) = *(long*)PassNodePointerArg(r);
    }

    internal static NativeInterop.CategoryGroupMapNode** ForwardNodePointer(NativeInterop.CategoryGroupMapNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Works like CopyGcHandle: it allocates a new handle to r's target and writes it into __0, so
    /// __0 and r each hold a handle that must be freed separately.
    /// </summary>
    internal static msclr.CategoryCell* CopyCategoryHandle(msclr.CategoryCell* __0, msclr.CategoryCell* r)
    {
        IntPtr intPtr1;
        GCHandle gCHandle2;
        IntPtr intPtr3 = new IntPtr(*(long*)r);
        gCHandle2 = (GCHandle)intPtr3;
        intPtr1 = (IntPtr)GCHandle.Alloc(gCHandle2.Target);
        *(long*)__0 = (long)intPtr1.ToPointer();
        return __0;
    }

    internal static int GetMinIntValue()
    {
        // Returns int.MinValue, which is -2147483648.
        return int.MinValue;
    }

    /// <summary>   Convenience function to retrieve Revit link element. </summary>
    /// <param name="hNode">    [in,out] If non-null, the node. </param>
    /// <returns>   Null if it fails, else the Revit link element. </returns>
    internal static Autodesk.Revit.DB.Element GetLinkInstanceElement(ATFPExporterContextLinkNode hNode)
    {
        Autodesk.Revit.DB.Element hElement0;
        // A null node gives null without calling into the node.
        if (null == hNode)
        {
            hElement0 = null;
        }
        else
        {
            hElement0 = hNode.getRevitLinkInstance();
        }

        return hElement0;
    }

    /// <summary>   Convenience funnction to get revit element. </summary>
    /// <param name="hNode">    [in,out] If non-null, the node. </param>
    /// <returns>   null if it fails, else the revit element. </returns>
    internal static Autodesk.Revit.DB.Element GetElementFromNode(ATFPExporterContextIElementNode hNode)
    {
        Autodesk.Revit.DB.Element hElement0;
        // A null node gives null. Otherwise the node itself supplies the Revit element.
        if (null == hNode)
        {
            hElement0 = null;
        }
        else
        {
            hElement0 = hNode.getRevitElement();
        }

        return hElement0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsElementIdLessThan(NativeInterop.ElementIdComparer* __unnamed001, msclr.ElementCell* lhs, msclr.ElementCell* rhs)
    {
        bool result;

        // Compares ElementIds first. For example, an element with Id 3 sorts before one with Id 7,
        // whatever their UniqueIds are.
        if (GetElementFromHandle(lhs).Id < GetElementFromHandle(rhs).Id)
        {
            result = true;
        }
        else
        {
            Autodesk.Revit.DB.ElementId id = GetElementFromHandle(lhs).Id;

            if (GetElementFromHandle(rhs).Id < id)
            {
                result = false;
            }
            else
            {
                // This branch runs only when neither Id is less than the other, and it breaks the
                // tie with an ordinal UniqueId comparison. With equal Ids, UniqueIds "a" and "b"
                // give true in that order and false the other way round. Equal Ids with equal
                // UniqueIds give false, which keeps the ordering strict.
                StringComparer c = StringComparer.Ordinal;
                string rhsId = GetElementFromHandle(rhs).UniqueId;
                string lhsId = GetElementFromHandle(lhs).UniqueId;
                int compareResult;
                if (c.Compare(lhsId, rhsId) < 0)
                    compareResult = 1;
                else
                    compareResult = 0;
                result = compareResult != 0;
            }
        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCategoryIdLessThan(NativeInterop.CategoryIdSlot* __unnamed001, msclr.CategoryCell* lhs, msclr.CategoryCell* rhs)
    {
        // Categories are ordered by ElementId alone, so two categories with the same Id count as
        // the same key in the tree.
        bool result = GetCategoryFromHandle(lhs).Id < GetCategoryFromHandle(rhs).Id;

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStringLessThan(NativeInterop.StringLessComparer* __unnamed001, msclr.FamilyNameCell* lhs, msclr.FamilyNameCell* rhs)
    {
        // string.Compare without options is culture-sensitive and case-sensitive under the current
        // culture, unlike the ordinal comparisons used elsewhere in this class.
        bool result = string.Compare(GetStringFromHandle(lhs), GetStringFromHandle(rhs)) < 0;
        return result;
    }

    [SecuritySafeCritical]
    internal static string GetStringFromHandle(msclr.FamilyNameCell* hRevitCategory)
    {
        string result;
        // The handle's target must be a string; any other type throws InvalidCastException during
        // the cast.
        IntPtr intPtr0 = new IntPtr(*(long*)hRevitCategory);
        GCHandle gCHandle1 = (GCHandle)intPtr0;
        result = (string)gCHandle1.Target;
        return result;
    }

    /// <summary>   Gets revit category. </summary>
    /// <param name="h">   [in,out] msclr gc handle </param>
    /// <returns>   the managed revit category. </returns>
    [SecuritySafeCritical]
    internal static Autodesk.Revit.DB.Category GetCategoryFromHandle(msclr.CategoryCell* h)
    {
        Autodesk.Revit.DB.Category result;
        // The stored long is turned back into a handle, and its target is cast to Category. The
        // handle is left allocated.
        IntPtr intPtr0 = new IntPtr(*(long*)h);
        GCHandle gCHandle1 = (GCHandle)intPtr0;
        result = (Autodesk.Revit.DB.Category)gCHandle1.Target;
        return result;
    }

    /// <summary>   Gets revit element. </summary>
    /// <param name="hRevitElement">    [in,out] msclr gc handle </param>
    /// <returns>   the managed revit element. </returns>
    [SecuritySafeCritical]
    internal static Autodesk.Revit.DB.Element GetElementFromHandle(msclr.ElementCell* hRevitElement)
    {
        Autodesk.Revit.DB.Element result;
        // The handle is read without being freed, and IsElementIdLessThan calls this up to six
        // times in a single comparison.
        IntPtr intPtr0 = new IntPtr(*(long*)hRevitElement);
        GCHandle gCHandle1 = (GCHandle)intPtr0;
        result = (Autodesk.Revit.DB.Element)gCHandle1.Target;
        return result;
    }

    internal static ulong PassUlong(ulong _Acc)
    {
        return _Acc;
    }

    internal static ATF.UTF8String* PassChangeKey(ATFRevitProducer.Detail.ChangeKeyVisitor* __0, ATF.UTF8String* changeKey)
    {
        // A full change key is returned unchanged, and the visitor is not used.
        return changeKey;
    }

    internal static ATF.UTF8String* ConvertPartialKey(ATFRevitProducer.Detail.ChangeKeyVisitor* __0, ATFRevitProducerUtil.PartialChangeKey* partialChangeKey)
    {
        // For a partial change key, the name from GetChangeKeyName serves as the result.
        return GetChangeKeyName(partialChangeKey);
    }

    internal static ATFRevitProducer.Detail.FoldLabelIntoChangeKey* ApplyLabelToChangeKey(ATFRevitProducer.Detail.FoldLabelIntoChangeKey* _Result, ATF.UTF16String* label)
    {
        // The label is stored into the result through AssignUtf16Value, with the result viewed as
        // a UTF-16 string reference.
        AssignUtf16Value((NativeInterop.Utf16StringRef*)_Result, label);
        return _Result;
    }

    internal static ATF.UTF8String* CastToChangeKey(ATFRevitProducer.ATFPObjectCommonData* _This)
    {
        // Returns the same address viewed as a UTF8String, with no offset applied.
        return (ATF.UTF8String*)_This;
    }

    internal static ATF.UTF8String* GetUtf8FromObject(NativeInterop.ObjectRef* _Obj)
    {
        return AsUtf8String(_Obj);
    }

    internal static ATF.UTF16String* GetUtf16Pointer(NativeInterop.Utf16StringRef* _This)
    {
        // Loads the UTF-16 string pointer from the reference's first 8 bytes.
        return (ATF.UTF16String*)*(long*)_This;
    }
}

#pragma warning restore 1591
