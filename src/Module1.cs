/*
 * Provides low-level pointer helpers behind two native tree containers, one keyed by Revit Edge
 * objects and one by Face objects, and behind owning pointer slots for curve, surface and
 * body-cache objects. Managed objects reach the native side as GCHandles kept as 64-bit words in
 * cells. An Alloc*Handle call must come before any Get*FromHandle call, and Free*Handle ends the
 * handle and zeroes the cell. An iterator's node pointer sits in its first word, each node's entry
 * starts 32 bytes past the node, and nodes are sized at 48 bytes each with a count limit checked
 * first. The Release* helpers delete only when the slot's word is nonzero, and the edge-map and
 * face-map chains mirror each other step for step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.DB;
using msclr;

internal partial class Module1
{
	/// <summary>
	/// Reinterprets the curve buffer as a face-map tree and empties it through ClearFaceMap, so the
	/// buffer's leading storage must have that tree's layout.
	/// </summary>
	internal static unsafe void ReleaseCurveBuffer(global::NativeInterop.CurveBuffer* b)
	{
		ClearFaceMap((global::NativeInterop.FaceMapTree*)b);
	}
	/// <summary>
	/// Follows the same pattern as ReleaseCurveBuffer but goes through ClearEdgeMap: the surface
	/// buffer is emptied as an edge-map tree.
	/// </summary>
	internal static unsafe void ReleaseSurfaceBuffer(global::NativeInterop.SurfaceBuffer* b)
	{
		ClearEdgeMap((global::NativeInterop.EdgeMapTree*)b);
	}
	/// <summary>
	/// Reads the raw object pointer from the slot's first 64-bit word. Ownership stays with the
	/// slot, and an empty slot yields null.
	/// </summary>
	internal static unsafe global::ATFRevitProducer.ATFPIntCurveImpl* GetIntCurve(global::NativeInterop.IntCurveImplPtr* b)
	{
		global::ATFRevitProducer.ATFPIntCurveImpl* c = (global::ATFRevitProducer.ATFPIntCurveImpl*)*(long*)b;
		return c;
	}
	/// <summary>
	/// Deletes the owned curve only when the slot's word is nonzero, so an empty slot is a no-op.
	/// The slot's word is not reset here, so callers that reuse the slot must overwrite it.
	/// </summary>
	internal static unsafe void ReleaseIntCurve(global::NativeInterop.IntCurveImplPtr* b)
	{
		if (*(long*)b != 0L)
		{
			global::NativeInterop.IntCurveSlot* e = CastToIntCurveCell((global::NativeInterop.IntCurveCell*)b);
			long c = *(long*)b;
			DestroyIntCurve(e, (global::ATFRevitProducer.ATFPIntCurveImpl*)c);
		}
	}
	/// <summary>
	/// Yields the address of the entry under the iterator. GetMapValue adds 32 to the node pointer,
	/// and WrapMapValue returns that address unchanged.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapEntry* GetMapBegin(global::NativeInterop.EdgeMapIterator* b)
	{
		global::NativeInterop.EdgeMapEntry* c = WrapMapValue(GetMapValue(b));
		return c;
	}
	/// <summary>
	/// Negates IsEqualNode, so the result rests only on the first words of the two iterators;
	/// nothing stored after them takes part.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualNode(global::NativeInterop.EdgeMapConstIterator* b, global::NativeInterop.EdgeMapConstIterator* _Right)
	{
		int e;
		if (!IsEqualNode(b, _Right))
		{
			e = 1;
		}
		else
		{
			e = 0;
		}
		return e != 0;
	}
	/// <summary>
	/// Like GetIntCurve, this returns the pointer held in the slot's first word without taking
	/// ownership, and null when the slot is empty.
	/// </summary>
	internal static unsafe global::ATFRevitProducer.ATFPISurface* GetSurface(global::NativeInterop.SurfaceHandle* b)
	{
		global::ATFRevitProducer.ATFPISurface* c = (global::ATFRevitProducer.ATFPISurface*)*(long*)b;
		return c;
	}
	/// <summary>
	/// The nonzero check keeps an empty slot away from DeleteOwnedSurface. That call receives the
	/// slot address and the pointer value as a raw long.
	/// </summary>
	internal static unsafe void ReleaseSurface(global::NativeInterop.SurfaceHandle* b)
	{
		if (*(long*)b != 0L)
		{
			global::NativeInterop.SetSlot* e = CastToSetCell((global::NativeInterop.ISurfacePtrPair*)b);
			long c = *(long*)b;
			DeleteOwnedSurface(e, c);
		}
	}
	/// <summary>
	/// Face-map counterpart of GetMapBegin: the entry sits 32 bytes past the node address read from
	/// the iterator's first word.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceMapEntry* GetSetBegin(global::NativeInterop.FaceMapIterator* b)
	{
		global::NativeInterop.FaceMapEntry* c = GetSetValue((global::NativeInterop.FaceMapConstIterator*)b);
		return c;
	}
	/// <summary>
	/// True exactly when IsEqualSetIterator finds different node pointers in the two first words.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualSetIterator(global::NativeInterop.FaceMapConstIterator* b, global::NativeInterop.FaceMapConstIterator* _Right)
	{
		int e;
		if (!IsEqualSetIterator(b, _Right))
		{
			e = 1;
		}
		else
		{
			e = 0;
		}
		return e != 0;
	}
	/// <summary>
	/// Turns the stored word back into a GCHandle, frees it, then zeroes the cell. The cell must
	/// hold a handle from AllocFaceHandle or CopyFaceHandle, because a zero word makes the GCHandle
	/// conversion throw InvalidOperationException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeFaceHandle(global::msclr.FaceCell* b)
	{
		nint c = new IntPtr(*(long*)b);
		GCHandle e = (GCHandle)c;
		e.Free();
		*(long*)b = 0L;
	}
	/// <summary>
	/// Allocates a normal GCHandle, which keeps the Face reachable by the garbage collector until
	/// FreeFaceHandle runs, and writes the handle's value into the cell's first word. Any handle
	/// already in the cell is overwritten, not freed, and the cell pointer is returned for
	/// chaining.
	/// </summary>
	internal static unsafe global::msclr.FaceCell* AllocFaceHandle(global::msclr.FaceCell* b, Face t)
	{
		IntPtr c = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)c.ToPointer();
		return b;
	}
	/// <summary>
	/// Edge counterpart of FreeFaceHandle: frees the handle stored in the cell and zeroes the word.
	/// A zero cell throws on conversion.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeEdgeHandle(global::msclr.EdgeCell* b)
	{
		nint c = new IntPtr(*(long*)b);
		GCHandle e = (GCHandle)c;
		e.Free();
		*(long*)b = 0L;
	}
	/// <summary>
	/// Edge counterpart of AllocFaceHandle: the Edge stays reachable until FreeEdgeHandle, and any
	/// earlier value in the cell is overwritten.
	/// </summary>
	internal static unsafe global::msclr.EdgeCell* AllocEdgeHandle(global::msclr.EdgeCell* b, Edge t)
	{
		IntPtr c = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)c.ToPointer();
		return b;
	}
	/// <summary>
	/// Deletes the owned body cache only when the slot word is nonzero, and leaves that word as it
	/// was afterward.
	/// </summary>
	internal static unsafe void ReleaseBodyCache(global::NativeInterop.BodyCachePtr* b)
	{
		if (*(long*)b != 0L)
		{
			global::NativeInterop.BodyCacheSlot* e = CastToCacheCell((global::NativeInterop.BodyCacheCell*)b);
			long c = *(long*)b;
			DestroyBodyCache(e, (global::ATFRevitProducer.ATFPBodyCache*)c);
		}
	}
	/// <summary>
	/// Finds the node for _Keyval through FindOrInsertEdgeNode, then points the caller-supplied
	/// iterator c at it along with the map head, and returns c itself. No new iterator storage is
	/// made here.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapIterator* InsertEdgeEntry(global::NativeInterop.EdgeMapTree* b, global::NativeInterop.EdgeMapIterator* c, global::msclr.EdgeCell* _Keyval)
	{
		global::NativeInterop.EdgeMapIterator* e;
		global::NativeInterop.EdgeMapNode* f;
		// The head is simply the tree's own address, because GetEdgeMapHead only reinterprets the
		// pointer.
		global::NativeInterop.EdgeNodeList* i = GetEdgeMapHead(b);
		f = FindOrInsertEdgeNode(b, _Keyval);
		SetEdgeNode(c, f, i);
		e = c;
		return e;
	}
	/// <summary>
	/// Fills the caller-owned iterator c so it refers to the node stored in the head's first word,
	/// and returns c.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapConstIterator* BeginEdgeMap(global::NativeInterop.EdgeMapTree* b, global::NativeInterop.EdgeMapConstIterator* c)
	{
		BeginEdgeMapAt(b, c);
		global::NativeInterop.EdgeMapConstIterator* e = c;
		return e;
	}
	/// <summary>
	/// The node list and the allocator both resolve to the tree's own address, and both go to
	/// EraseEdgeMapHead, which does the actual node removal.
	/// </summary>
	internal static unsafe void ClearEdgeMap(global::NativeInterop.EdgeMapTree* b)
	{
		global::NativeInterop.EdgeNodeList* c = GetEdgeMapHead(b);
		EraseEdgeMapHead(c, GetEdgeMapAllocator(b));
	}
	/// <summary>
	/// Face-map counterpart of InsertEdgeEntry: it looks up the node for the face cell key and
	/// points c at it together with the head.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceMapIterator* InsertFaceEntry(global::NativeInterop.FaceMapTree* b, global::NativeInterop.FaceMapIterator* c, global::msclr.FaceCell* _Keyval)
	{
		global::NativeInterop.FaceMapIterator* e;
		global::NativeInterop.FaceMapNode* f;
		global::NativeInterop.FaceNodeList* i = GetFaceMapHead(b);
		f = FindOrInsertFaceNode(b, _Keyval);
		SetFaceNode(c, f, i);
		e = c;
		return e;
	}
	/// <summary>
	/// Face-map counterpart of BeginEdgeMap: it initialises c from the head's first word and
	/// returns it.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceMapConstIterator* BeginFaceMap(global::NativeInterop.FaceMapTree* b, global::NativeInterop.FaceMapConstIterator* c)
	{
		BeginFaceMapAt(b, c);
		global::NativeInterop.FaceMapConstIterator* e = c;
		return e;
	}
	/// <summary>
	/// Passes the face tree's head and allocator, which are both its own address, to
	/// EraseFaceMapHead.
	/// </summary>
	internal static unsafe void ClearFaceMap(global::NativeInterop.FaceMapTree* b)
	{
		global::NativeInterop.FaceNodeList* c = GetFaceMapHead(b);
		EraseFaceMapHead(c, GetFaceMapAllocator(b));
	}
	/// <summary>
	/// Recovers the Dictionary from the GCHandle in the cell. The same instance the handle keeps
	/// alive is returned, so changes made through it are seen by every holder of the handle.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> GetVertexInfoMap(global::msclr.VertexInfoMapCell* b)
	{
		Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> c;
		nint e = new IntPtr(*(long*)b);
		GCHandle f = (GCHandle)e;
		c = (Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo>)f.Target;
		return c;
	}
	/// <summary>
	/// Its body matches GetVertexInfoMap: it returns the handle's own Dictionary instance, and no
	/// new dictionary is built.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> GetVertexInfoMapCopy(global::msclr.VertexInfoMapCell* b)
	{
		Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> c;
		nint e = new IntPtr(*(long*)b);
		GCHandle f = (GCHandle)e;
		c = (Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo>)f.Target;
		return c;
	}
	/// <summary>
	/// Frees the dictionary's GCHandle and zeroes the cell. A cell that is already zero throws when
	/// converted to GCHandle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeVertexInfoHandle(global::msclr.VertexInfoMapCell* b)
	{
		nint c = new IntPtr(*(long*)b);
		GCHandle e = (GCHandle)c;
		e.Free();
		*(long*)b = 0L;
	}
	/// <summary>
	/// Keeps the Dictionary reachable through a new normal GCHandle stored in the cell, until
	/// FreeVertexInfoHandle runs.
	/// </summary>
	internal static unsafe global::msclr.VertexInfoMapCell* AllocVertexInfoHandle(global::msclr.VertexInfoMapCell* b, Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> t)
	{
		IntPtr c = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)c.ToPointer();
		return b;
	}
	/// <summary>
	/// Treats the mutable iterator as a const iterator, whose leading layout it shares, and
	/// initialises it in place.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapIterator* SetEdgeNode(global::NativeInterop.EdgeMapIterator* b, global::NativeInterop.EdgeMapNode* A_0, global::NativeInterop.EdgeNodeList* A_1)
	{
		InitEdgeIterator((global::NativeInterop.EdgeMapConstIterator*)b, A_0, A_1);
		return b;
	}
	internal static unsafe global::NativeInterop.FaceMapIterator* SetFaceNode(global::NativeInterop.FaceMapIterator* b, global::NativeInterop.FaceMapNode* A_0, global::NativeInterop.FaceNodeList* A_1)
	{
		InitFaceIterator((global::NativeInterop.FaceMapConstIterator*)b, A_0, A_1);
		return b;
	}
	/// <summary>
	/// Reinterprets the iterator as its base and lets InitNodeIteratorAt store the node and list
	/// pointers.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapConstIterator* InitEdgeIterator(global::NativeInterop.EdgeMapConstIterator* b, global::NativeInterop.EdgeMapNode* A_0, global::NativeInterop.EdgeNodeList* A_1)
	{
		InitNodeIteratorAt((global::NativeInterop.EdgeNodeIteratorBase*)b, A_0, A_1);
		return b;
	}
	internal static unsafe global::NativeInterop.FaceMapConstIterator* InitFaceIterator(global::NativeInterop.FaceMapConstIterator* b, global::NativeInterop.FaceMapNode* A_0, global::NativeInterop.FaceNodeList* A_1)
	{
		InitSetIteratorAt((global::NativeInterop.FaceSetIteratorBase*)b, A_0, A_1);
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeMapEntry* WrapMapValue(global::NativeInterop.EdgeMapEntry* _Val)
	{
		global::NativeInterop.EdgeMapEntry* b = ForwardMapValue(_Val);
		return b;
	}
	/// <summary>
	/// The cast keeps the address unchanged, because the slot and the cell occupy the same storage.
	/// </summary>
	internal static unsafe global::NativeInterop.IntCurveSlot* CastToIntCurveCell(global::NativeInterop.IntCurveCell* b)
	{
		global::NativeInterop.IntCurveSlot* c = (global::NativeInterop.IntCurveSlot*)b;
		return c;
	}
	/// <summary>
	/// The null check keeps DeleteIntCurve from ever seeing null. Flag 1 asks it to also return the
	/// 48-byte block after teardown.
	/// </summary>
	internal static unsafe void DestroyIntCurve(global::NativeInterop.IntCurveSlot* b, global::ATFRevitProducer.ATFPIntCurveImpl* _Ptr)
	{
		global::ATFRevitProducer.ATFPIntCurveImpl* c = _Ptr;
		void* e;
		if (c != null)
		{
			e = DeleteIntCurve(c, 1u);
		}
		else
		{
			e = null;
		}
	}
	/// <summary>
	/// Returns the entry address, which is the node pointer from the iterator's first word plus 32.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapEntry* GetMapValue(global::NativeInterop.EdgeMapIterator* b)
	{
		global::NativeInterop.EdgeMapEntry* c = GetNodeValue((global::NativeInterop.EdgeMapConstIterator*)b);
		return c;
	}
	/// <summary>
	/// Two iterators are equal exactly when their first 64-bit words, the node pointers, match. Any
	/// later fields, such as the list pointer passed to ReleaseIterator, are ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualNode(global::NativeInterop.EdgeMapConstIterator* b, global::NativeInterop.EdgeMapConstIterator* _Right)
	{
		int e;
		if (*(long*)b == *(long*)_Right)
		{
			e = 1;
		}
		else
		{
			e = 0;
		}
		return e != 0;
	}
	/// <summary>
	/// Stores the node pointer in the first word before handing the list pointer to
	/// ReleaseIterator. That first word is what IsEqualNode and GetNodeValue later read.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeNodeIteratorBase* InitNodeIteratorAt(global::NativeInterop.EdgeNodeIteratorBase* b, global::NativeInterop.EdgeMapNode* _Pnode, global::NativeInterop.EdgeNodeList* _Plist)
	{
		*(long*)b = (long)_Pnode;
		ReleaseIterator((global::NativeInterop._Iterator_base0*)b, (void*)_Plist);
		return b;
	}
	/// <summary>
	/// Pure reinterpretation: the surface slot and the set cell share one address.
	/// </summary>
	internal static unsafe global::NativeInterop.SetSlot* CastToSetCell(global::NativeInterop.ISurfacePtrPair* b)
	{
		global::NativeInterop.SetSlot* c = (global::NativeInterop.SetSlot*)b;
		return c;
	}
	/// <summary>
	/// Face-map iterators compare the same way as edge-map ones: by node pointer alone.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualSetIterator(global::NativeInterop.FaceMapConstIterator* b, global::NativeInterop.FaceMapConstIterator* _Right)
	{
		int e;
		if (*(long*)b == *(long*)_Right)
		{
			e = 1;
		}
		else
		{
			e = 0;
		}
		return e != 0;
	}
	/// <summary>
	/// The entry begins 32 bytes after the node start. For example, a node at address 0x1000 has
	/// its entry at 0x1020.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceMapEntry* GetSetValue(global::NativeInterop.FaceMapConstIterator* b)
	{
		global::NativeInterop.FaceMapEntry* c = (global::NativeInterop.FaceMapEntry*)(*(long*)b + 32);
		return c;
	}
	/// <summary>
	/// Face-map counterpart of InitNodeIteratorAt: the node pointer goes into the first word, then
	/// the list pointer goes to ReleaseIterator.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceSetIteratorBase* InitSetIteratorAt(global::NativeInterop.FaceSetIteratorBase* b, global::NativeInterop.FaceMapNode* _Pnode, global::NativeInterop.FaceNodeList* _Plist)
	{
		*(long*)b = (long)_Pnode;
		ReleaseIterator((global::NativeInterop._Iterator_base0*)b, (void*)_Plist);
		return b;
	}
	internal static unsafe global::NativeInterop.BodyCacheSlot* CastToCacheCell(global::NativeInterop.BodyCacheCell* b)
	{
		global::NativeInterop.BodyCacheSlot* c = (global::NativeInterop.BodyCacheSlot*)b;
		return c;
	}
	/// <summary>
	/// A null pointer is skipped. Otherwise DeleteBodyCache runs its teardown and, with flag 1,
	/// returns the 48-byte block.
	/// </summary>
	internal static unsafe void DestroyBodyCache(global::NativeInterop.BodyCacheSlot* b, global::ATFRevitProducer.ATFPBodyCache* _Ptr)
	{
		global::ATFRevitProducer.ATFPBodyCache* c = _Ptr;
		void* e;
		if (c != null)
		{
			e = DeleteBodyCache(c, 1u);
		}
		else
		{
			e = null;
		}
	}
	/// <summary>
	/// The node list lives at the tree's own address, so the result equals b.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeNodeList* GetEdgeMapHead(global::NativeInterop.EdgeMapTree* b)
	{
		global::NativeInterop.EdgeNodeList* c = ForwardNodeList((global::NativeInterop.EdgeNodeList*)b);
		return c;
	}
	/// <summary>
	/// The allocator also lives at the tree's own address; no separate storage is used for it.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeAllocator* GetEdgeMapAllocator(global::NativeInterop.EdgeMapTree* b)
	{
		global::NativeInterop.EdgeAllocator* c = CastToMapBaseBuffer((global::NativeInterop.EdgeAllocatorCell*)b);
		return c;
	}
	/// <summary>
	/// The iterator starts at the node pointer kept in the head's first word, and the head itself
	/// is recorded as the owning list.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapConstIterator* BeginEdgeMapAt(global::NativeInterop.EdgeMapTree* b, global::NativeInterop.EdgeMapConstIterator* c)
	{
		global::NativeInterop.EdgeNodeList* e = GetEdgeMapNodeHead(b);
		InitEdgeIterator(c, (global::NativeInterop.EdgeMapNode*)*(long*)e, e);
		global::NativeInterop.EdgeMapConstIterator* f = c;
		return f;
	}
	internal static unsafe global::NativeInterop.FaceNodeList* GetFaceMapHead(global::NativeInterop.FaceMapTree* b)
	{
		global::NativeInterop.FaceNodeList* c = ForwardFaceList((global::NativeInterop.FaceNodeList*)b);
		return c;
	}
	internal static unsafe global::NativeInterop.FaceAllocator* GetFaceMapAllocator(global::NativeInterop.FaceMapTree* b)
	{
		global::NativeInterop.FaceAllocator* c = CastToFaceMapAllocator((global::NativeInterop.FaceAllocatorCell*)b);
		return c;
	}
	/// <summary>
	/// Face-map counterpart of BeginEdgeMapAt: it reads the first node from the head's first word.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceMapConstIterator* BeginFaceMapAt(global::NativeInterop.FaceMapTree* b, global::NativeInterop.FaceMapConstIterator* c)
	{
		global::NativeInterop.FaceNodeList* e = GetFaceMapNodeHead(b);
		InitFaceIterator(c, (global::NativeInterop.FaceMapNode*)*(long*)e, e);
		global::NativeInterop.FaceMapConstIterator* f = c;
		return f;
	}
	/// <summary>
	/// Always runs ReleaseIntCurveBase, and frees memory only when bit 0 of A_0 is set. With A_0 =
	/// 1 the 48-byte block goes to delete, and with A_0 = 0 only the teardown runs. The pointer is
	/// returned either way.
	/// </summary>
	internal static unsafe void* DeleteIntCurve(global::ATFRevitProducer.ATFPIntCurveImpl* b, uint A_0)
	{
		ReleaseIntCurveBase(b);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)b, 48uL);
		}
		return (void*)b;
	}
	/// <summary>
	/// Same flag rule as DeleteIntCurve: DestructBodyCache always runs, and the 48-byte delete
	/// happens only when bit 0 is set.
	/// </summary>
	internal static unsafe void* DeleteBodyCache(global::ATFRevitProducer.ATFPBodyCache* b, uint A_0)
	{
		DestructBodyCache(b);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)b, 48uL);
		}
		return (void*)b;
	}
	/// <summary>
	/// Shares the layout with GetSetValue: the entry is the node pointer plus 32.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapEntry* GetNodeValue(global::NativeInterop.EdgeMapConstIterator* b)
	{
		global::NativeInterop.EdgeMapEntry* c = (global::NativeInterop.EdgeMapEntry*)(*(long*)b + 32);
		return c;
	}
	internal static unsafe global::NativeInterop.EdgeAllocator* CastToMapBaseBuffer(global::NativeInterop.EdgeAllocatorCell* b)
	{
		global::NativeInterop.EdgeAllocator* c = (global::NativeInterop.EdgeAllocator*)b;
		return c;
	}
	/// <summary>
	/// Returns the tree's own address as its node head.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeNodeList* GetEdgeMapNodeHead(global::NativeInterop.EdgeMapTree* b)
	{
		global::NativeInterop.EdgeNodeList* c = ForwardNodeListRef((global::NativeInterop.EdgeNodeList*)b);
		return c;
	}
	internal static unsafe global::NativeInterop.FaceAllocator* CastToFaceMapAllocator(global::NativeInterop.FaceAllocatorCell* b)
	{
		global::NativeInterop.FaceAllocator* c = (global::NativeInterop.FaceAllocator*)b;
		return c;
	}
	internal static unsafe global::NativeInterop.FaceNodeList* GetFaceMapNodeHead(global::NativeInterop.FaceMapTree* b)
	{
		global::NativeInterop.FaceNodeList* c = ForwardFaceListRef((global::NativeInterop.FaceNodeList*)b);
		return c;
	}
	/// <summary>
	/// A zero word means the slot owns nothing, so DeleteOwnedCurve is reached only for a real
	/// pointer.
	/// </summary>
	internal static unsafe void ReleaseNodeBuffer(global::NativeInterop.NodeBufferCell* b)
	{
		if (*(long*)b != 0L)
		{
			global::NativeInterop.NodeBuffer* e = CastToNodeBuffer((global::NativeInterop.NodeBufferSlot*)b);
			long c = *(long*)b;
			DeleteOwnedCurve(e, c);
		}
	}
	internal static unsafe global::NativeInterop.NodeBuffer* CastToNodeBuffer(global::NativeInterop.NodeBufferSlot* b)
	{
		global::NativeInterop.NodeBuffer* c = (global::NativeInterop.NodeBuffer*)b;
		return c;
	}
	/// <summary>
	/// Leaves the body-cache slot holding a zero pointer, which ReleaseBodyCache then treats as
	/// empty. A_0 is not read.
	/// </summary>
	internal static unsafe global::NativeInterop.BodyCachePtr* ConstructEmptyCache(global::NativeInterop.BodyCachePtr* b, void* A_0)
	{
		global::NativeInterop._Zero_then_variadic_args_t c = default;
		ZeroInitCache((global::NativeInterop.BodyCacheCell*)b, c);
		return b;
	}
	/// <summary>
	/// Compares a slot against an empty value. The first argument is ignored, and the result is
	/// true exactly when _Right holds a nonzero pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualSurface(void* __unnamed000, global::NativeInterop.SurfaceHandle* _Right)
	{
		int c;
		if (HasSurface(_Right))
		{
			c = 1;
		}
		else
		{
			c = 0;
		}
		return c != 0;
	}
	internal static unsafe global::NativeInterop.SurfaceHandle* ForwardSurface(global::NativeInterop.SurfaceHandle* _Arg)
	{
		global::NativeInterop.SurfaceHandle* b = _Arg;
		return b;
	}
	/// <summary>
	/// The value ReleaseSurfacePointer gives for _Right is passed to ResetSurfacePointer for b. The
	/// two calls after that only compute slot addresses, and their results are discarded.
	/// </summary>
	internal static unsafe global::NativeInterop.SurfaceHandle* AssignSurface(global::NativeInterop.SurfaceHandle* b, global::NativeInterop.SurfaceHandle* _Right)
	{
		ResetSurfacePointer(b, ReleaseSurfacePointer(_Right));
		ForwardSetSlot(CastToSetCell((global::NativeInterop.ISurfacePtrPair*)_Right));
		CastToSetCell((global::NativeInterop.ISurfacePtrPair*)b);
		global::NativeInterop.SurfaceHandle* c = b;
		return c;
	}
	/// <summary>
	/// Returns true exactly when _Right holds a nonzero curve pointer; the first argument plays no
	/// part.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualIntCurve(void* __unnamed000, global::NativeInterop.IntCurveImplPtr* _Right)
	{
		int c;
		if (HasIntCurve(_Right))
		{
			c = 1;
		}
		else
		{
			c = 0;
		}
		return c != 0;
	}
	internal static unsafe global::NativeInterop.IntCurveImplPtr* ForwardIntCurve(global::NativeInterop.IntCurveImplPtr* _Arg)
	{
		global::NativeInterop.IntCurveImplPtr* b = _Arg;
		return b;
	}
	/// <summary>
	/// Follows the same shape as AssignSurface: _Right's released pointer is installed in b, and
	/// the remaining cast results are unused.
	/// </summary>
	internal static unsafe global::NativeInterop.IntCurveImplPtr* AssignIntCurve(global::NativeInterop.IntCurveImplPtr* b, global::NativeInterop.IntCurveImplPtr* _Right)
	{
		ResetIntCurvePointer(b, ReleaseIntCurvePointer(_Right));
		ForwardIntCurveSlot(CastToIntCurveCell((global::NativeInterop.IntCurveCell*)_Right));
		CastToIntCurveCell((global::NativeInterop.IntCurveCell*)b);
		global::NativeInterop.IntCurveImplPtr* c = b;
		return c;
	}
	internal static unsafe global::msclr.EdgeCell* ForwardEdgeHandle(global::msclr.EdgeCell* _Arg)
	{
		global::msclr.EdgeCell* b = _Arg;
		return b;
	}
	internal static unsafe global::msclr.FaceCell* ForwardFaceHandle(global::msclr.FaceCell* _Arg)
	{
		global::msclr.FaceCell* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeMapEntry* ForwardMapValue(global::NativeInterop.EdgeMapEntry* _Val)
	{
		global::NativeInterop.EdgeMapEntry* b = _Val;
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeNodeList* ForwardNodeList(global::NativeInterop.EdgeNodeList* _Val)
	{
		global::NativeInterop.EdgeNodeList* b = _Val;
		return b;
	}
	/// <summary>
	/// Builds the storage at b as an edge-map allocator and head. The comparator is forwarded but
	/// not stored, and the argument tag is passed by value to ConstructEdgeAllocator.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceEntryCell* ConstructFaceEntry(global::NativeInterop.FaceEntryCell* b, global::NativeInterop._One_then_variadic_args_t __unnamed000, global::ATFRevitProducer.EdgeComparator* _Val1, global::NativeInterop._Zero_then_variadic_args_t* c)
	{
		ForwardEdgeComparator(_Val1);
		ConstructEdgeAllocator((global::NativeInterop.EdgeAllocatorCell*)b, *ForwardZeroArgs(c));
		return b;
	}
	internal static unsafe global::NativeInterop.FaceNodeList* ForwardFaceList(global::NativeInterop.FaceNodeList* _Val)
	{
		global::NativeInterop.FaceNodeList* b = _Val;
		return b;
	}
	/// <summary>
	/// Builds a face-map allocator and head at b. The face comparator is forwarded but not written
	/// anywhere.
	/// </summary>
	internal static unsafe global::NativeInterop.VertexEntryCell* ConstructVertexEntry(global::NativeInterop.VertexEntryCell* b, global::NativeInterop._One_then_variadic_args_t __unnamed000, global::ATFRevitProducer.FaceComparator* _Val1, global::NativeInterop._Zero_then_variadic_args_t* c)
	{
		ForwardFaceComparator(_Val1);
		ConstructFaceAllocator((global::NativeInterop.FaceAllocatorCell*)b, *ForwardZeroArgs(c));
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeNodeList* ForwardNodeListRef(global::NativeInterop.EdgeNodeList* _Val)
	{
		global::NativeInterop.EdgeNodeList* b = _Val;
		return b;
	}
	internal static unsafe global::NativeInterop.FaceNodeList* ForwardFaceListRef(global::NativeInterop.FaceNodeList* _Val)
	{
		global::NativeInterop.FaceNodeList* b = _Val;
		return b;
	}
	/// <summary>
	/// Tests only whether the slot's first word is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasIntCurve(global::NativeInterop.IntCurveImplPtr* b)
	{
		byte c;
		if (*(long*)b != 0L)
		{
			c = 1;
		}
		else
		{
			c = 0;
		}
		return c != 0;
	}
	/// <summary>
	/// Returns true exactly when the surface slot's first word is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasSurface(global::NativeInterop.SurfaceHandle* b)
	{
		byte c;
		if (*(long*)b != 0L)
		{
			c = 1;
		}
		else
		{
			c = 0;
		}
		return c != 0;
	}
	/// <summary>
	/// The allocator argument is not used. The byte count comes from ComputeAllocationSize, which
	/// sends counts above the 48-byte limit to ThrowBadArrayNewLength before multiplying.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapNode* AllocateEdgeNodes(global::NativeInterop.EdgeAllocator* b, ulong _Count)
	{
		global::NativeInterop.EdgeMapNode* c = (global::NativeInterop.EdgeMapNode*)AllocateBytesChecked(ComputeAllocationSize(_Count));
		return c;
	}
	/// <summary>
	/// Face-map twin of AllocateEdgeNodes, with the same 48-byte sizing and count check.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceMapNode* AllocateFaceNodes(global::NativeInterop.FaceAllocator* b, ulong _Count)
	{
		global::NativeInterop.FaceMapNode* c = (global::NativeInterop.FaceMapNode*)AllocateBytesChecked(ComputeAllocationSize(_Count));
		return c;
	}
	internal static unsafe void DestroyMapNodeBuffer(global::NativeInterop.EdgeMapTempNode* b)
	{
		DestroyEdgeTempNode((global::NativeInterop.MapNodeBufferBase*)b);
	}
	internal static unsafe void DestroySetNodeBuffer(global::NativeInterop.FaceMapTempNode* b)
	{
		DestroyFaceTempNode((global::NativeInterop.SetNodeBufferBase*)b);
	}
	internal static unsafe global::NativeInterop.EdgeAllocator* GetEdgeMapAllocatorHandle(global::NativeInterop.EdgeMapTree* b)
	{
		global::NativeInterop.EdgeAllocator* c = CastToEdgeAllocator((global::NativeInterop.EdgeAllocatorCell*)b);
		return c;
	}
	/// <summary>
	/// This is the largest count whose size at 48 bytes per node fits in 64 bits:
	/// 18446744073709551615 / 48 rounds down to 384307168202282325, and that count times 48 is
	/// 18446744073709551600.
	/// </summary>
	internal static unsafe ulong MaxEdgeNodeCount(global::NativeInterop.EdgeAllocator* A_0)
	{
		return 384307168202282325uL;
	}
	/// <summary>
	/// The size passed on must match the allocation, _Count times 48. For example, 2 nodes free 96
	/// bytes.
	/// </summary>
	internal static unsafe void DeallocateEdgeNodes(global::NativeInterop.EdgeAllocator* b, global::NativeInterop.EdgeMapNode* _Ptr, ulong _Count)
	{
		DeallocateRawBytes((void*)_Ptr, _Count * 48uL);
	}
	internal static unsafe global::NativeInterop.FaceAllocator* GetFaceMapAllocatorHandle(global::NativeInterop.FaceMapTree* b)
	{
		global::NativeInterop.FaceAllocator* c = CastToFaceAllocator((global::NativeInterop.FaceAllocatorCell*)b);
		return c;
	}
	/// <summary>
	/// Uses the same 48-byte-per-node limit as MaxEdgeNodeCount.
	/// </summary>
	internal static unsafe ulong MaxFaceNodeCount(global::NativeInterop.FaceAllocator* A_0)
	{
		return 384307168202282325uL;
	}
	/// <summary>
	/// Frees _Count times 48 bytes, matching the size AllocateFaceNodes requested.
	/// </summary>
	internal static unsafe void DeallocateFaceNodes(global::NativeInterop.FaceAllocator* b, global::NativeInterop.FaceMapNode* _Ptr, ulong _Count)
	{
		DeallocateRawBytes((void*)_Ptr, _Count * 48uL);
	}
	internal static unsafe global::NativeInterop.EdgeAllocator* CastToEdgeAllocator(global::NativeInterop.EdgeAllocatorCell* b)
	{
		global::NativeInterop.EdgeAllocator* c = (global::NativeInterop.EdgeAllocator*)b;
		return c;
	}
	internal static unsafe global::NativeInterop.FaceAllocator* CastToFaceAllocator(global::NativeInterop.FaceAllocatorCell* b)
	{
		global::NativeInterop.FaceAllocator* c = (global::NativeInterop.FaceAllocator*)b;
		return c;
	}
	/// <summary>
	/// The allocator has no separate state here, so the head list is initialised at b itself and
	/// A_0 is ignored.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeAllocatorCell* ConstructEdgeAllocator(global::NativeInterop.EdgeAllocatorCell* b, global::NativeInterop._Zero_then_variadic_args_t A_0)
	{
		ForwardEdgeAllocator((global::NativeInterop.EdgeAllocator*)b);
		InitEdgeMapHead((global::NativeInterop.EdgeNodeList*)b);
		return b;
	}
	/// <summary>
	/// Face-map counterpart: the head is initialised at b, and the allocator shares that address.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceAllocatorCell* ConstructFaceAllocator(global::NativeInterop.FaceAllocatorCell* b, global::NativeInterop._Zero_then_variadic_args_t A_0)
	{
		ForwardFaceAllocator((global::NativeInterop.FaceAllocator*)b);
		InitFaceMapHead((global::NativeInterop.FaceNodeList*)b);
		return b;
	}
	/// <summary>
	/// An all-zero word is the empty-slot state checked by ReleaseBodyCache.
	/// </summary>
	internal static unsafe global::NativeInterop.BodyCacheCell* ZeroInitCache(global::NativeInterop.BodyCacheCell* b, global::NativeInterop._Zero_then_variadic_args_t A_0)
	{
		*(long*)b = 0L;
		return b;
	}
	/// <summary>
	/// Copies the raw pointer out of *c into the slot. The source is not cleared, so both places
	/// hold the same pointer afterward.
	/// </summary>
	internal static unsafe global::NativeInterop.BodyCacheCell* InitCacheFrom(global::NativeInterop.BodyCacheCell* b, global::NativeInterop._Zero_then_variadic_args_t __unnamed000, global::ATFRevitProducer.ATFPBodyCache** c)
	{
		*(long*)b = *(long*)ForwardBodyCachePointer(c);
		return b;
	}
	internal static unsafe global::NativeInterop.SetSlot* ForwardSetSlot(global::NativeInterop.SetSlot* _Arg)
	{
		global::NativeInterop.SetSlot* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.IntCurveSlot* ForwardIntCurveSlot(global::NativeInterop.IntCurveSlot* _Arg)
	{
		global::NativeInterop.IntCurveSlot* b = _Arg;
		return b;
	}
	internal static unsafe global::msclr.EdgeCell* ForwardEdgeHandleRef(global::msclr.EdgeCell* _Arg)
	{
		global::msclr.EdgeCell* b = _Arg;
		return b;
	}
	/// <summary>
	/// Builds a one-field tuple whose first word is the address of the edge cell, not the handle
	/// value. GetEdgePairFirst reads that address back.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeHandleRefTuple* ConstructEdgePair(global::NativeInterop.EdgeHandleRefTuple* b, global::msclr.EdgeCell* c)
	{
		ConstructEdgePairFromHandle(b, ForwardEdgeHandleRef(c));
		global::NativeInterop.EdgeHandleRefTuple* e = b;
		return e;
	}
	internal static unsafe global::NativeInterop.PairBase* ForwardPairBase(global::NativeInterop.PairBase* b)
	{
		global::NativeInterop.PairBase* c = b;
		return c;
	}
	internal static unsafe global::msclr.FaceCell* ForwardFaceHandleRef(global::msclr.FaceCell* _Arg)
	{
		global::msclr.FaceCell* b = _Arg;
		return b;
	}
	/// <summary>
	/// Face counterpart: the tuple stores the face cell's address in its first word.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceHandleRefTuple* ConstructFacePair(global::NativeInterop.FaceHandleRefTuple* b, global::msclr.FaceCell* c)
	{
		ConstructFacePairFromHandle(b, ForwardFaceHandleRef(c));
		global::NativeInterop.FaceHandleRefTuple* e = b;
		return e;
	}
	internal static unsafe global::ATFRevitProducer.EdgeComparator* ForwardEdgeComparator(global::ATFRevitProducer.EdgeComparator* _Arg)
	{
		global::ATFRevitProducer.EdgeComparator* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop._Zero_then_variadic_args_t* ForwardZeroArgs(global::NativeInterop._Zero_then_variadic_args_t* _Arg)
	{
		global::NativeInterop._Zero_then_variadic_args_t* b = _Arg;
		return b;
	}
	internal static unsafe global::ATFRevitProducer.FaceComparator* ForwardFaceComparator(global::ATFRevitProducer.FaceComparator* _Arg)
	{
		global::ATFRevitProducer.FaceComparator* b = _Arg;
		return b;
	}
	/// <summary>
	/// Placement-constructs an 8-byte pointer at _Obj, then copies b's node pointer into it.
	/// </summary>
	internal static unsafe void CopyEdgeNodePointer(global::NativeInterop.EdgeMapNode** _Obj, global::NativeInterop.EdgeMapNode** b)
	{
		*(long*)PlacementNewSized(8uL, (void*)ForwardEdgeNodeSlotRef(_Obj)) = *(long*)ForwardEdgeNodePointer(b);
	}
	internal static unsafe void CopyFaceNodePointer(global::NativeInterop.FaceMapNode** _Obj, global::NativeInterop.FaceMapNode** b)
	{
		*(long*)PlacementNewSized(8uL, (void*)ForwardFaceNodeSlotRef(_Obj)) = *(long*)ForwardFaceNodePointer(b);
	}
	/// <summary>
	/// A raw node pointer needs no teardown, so nothing happens here.
	/// </summary>
	internal static unsafe void DestroyFaceNodePointer(global::NativeInterop.FaceMapNode** _Obj)
	{
	}
	internal static unsafe global::NativeInterop.FaceMapEntry* ForwardSetValue(global::NativeInterop.FaceMapEntry* _Val)
	{
		global::NativeInterop.FaceMapEntry* b = _Val;
		return b;
	}
	/// <summary>
	/// Flag 0 makes DeleteSetNode destroy the stored pair but keep its memory. Freeing the node
	/// block is left to a separate deallocation.
	/// </summary>
	internal static unsafe void ReleaseSetNode(global::NativeInterop.FaceAllocator* __unnamed000, global::NativeInterop.FaceMapEntry* _Ptr)
	{
		DeleteSetNode(_Ptr, 0u);
	}
	/// <summary>
	/// Stores the new value and returns the old one. For example, if the slot holds A and the new
	/// value is B, the slot becomes B and A is returned; _New_val itself is not changed.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceMapNode* ExchangeFaceNodePointer(global::NativeInterop.FaceMapNode** _Val, void** _New_val)
	{
		global::NativeInterop.FaceMapNode* b;
		global::NativeInterop.FaceMapNode* c = (global::NativeInterop.FaceMapNode*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe void DestroyEdgeNodePointer(global::NativeInterop.EdgeMapNode** _Obj)
	{
	}
	/// <summary>
	/// Flag 0: DeleteMapNode destroys the pair but does not release the 16-byte entry.
	/// </summary>
	internal static unsafe void ReleaseMapNode(global::NativeInterop.EdgeAllocator* __unnamed000, global::NativeInterop.EdgeMapEntry* _Ptr)
	{
		DeleteMapNode(_Ptr, 0u);
	}
	/// <summary>
	/// Same exchange rule as ExchangeFaceNodePointer, applied to an edge-map node pointer.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapNode* ExchangeEdgeNodePointer(global::NativeInterop.EdgeMapNode** _Val, void** _New_val)
	{
		global::NativeInterop.EdgeMapNode* b;
		global::NativeInterop.EdgeMapNode* c = (global::NativeInterop.EdgeMapNode*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	/// <summary>
	/// Installs the new curve pointer and returns the previous one. The caller then owns the
	/// returned pointer, since nothing here deletes it.
	/// </summary>
	internal static unsafe global::ATFRevitProducer.ATFPIntCurveImpl* ExchangeIntCurve(global::ATFRevitProducer.ATFPIntCurveImpl** _Val, global::ATFRevitProducer.ATFPIntCurveImpl** _New_val)
	{
		global::ATFRevitProducer.ATFPIntCurveImpl* b;
		global::ATFRevitProducer.ATFPIntCurveImpl* c = (global::ATFRevitProducer.ATFPIntCurveImpl*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	/// <summary>
	/// Same exchange as ExchangeIntCurve, except the new value is read through an untyped pointer.
	/// </summary>
	internal static unsafe global::ATFRevitProducer.ATFPIntCurveImpl* ExchangeIntCurveVoid(global::ATFRevitProducer.ATFPIntCurveImpl** _Val, void** _New_val)
	{
		global::ATFRevitProducer.ATFPIntCurveImpl* b;
		global::ATFRevitProducer.ATFPIntCurveImpl* c = (global::ATFRevitProducer.ATFPIntCurveImpl*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	/// <summary>
	/// Swaps in a new surface pointer and returns the old one untouched.
	/// </summary>
	internal static unsafe global::ATFRevitProducer.ATFPISurface* ExchangeSurface(global::ATFRevitProducer.ATFPISurface** _Val, global::ATFRevitProducer.ATFPISurface** _New_val)
	{
		global::ATFRevitProducer.ATFPISurface* b;
		global::ATFRevitProducer.ATFPISurface* c = (global::ATFRevitProducer.ATFPISurface*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	/// <summary>
	/// Same swap as ExchangeSurface, reading the new value through an untyped pointer.
	/// </summary>
	internal static unsafe global::ATFRevitProducer.ATFPISurface* ExchangeSurfaceVoid(global::ATFRevitProducer.ATFPISurface** _Val, void** _New_val)
	{
		global::ATFRevitProducer.ATFPISurface* b;
		global::ATFRevitProducer.ATFPISurface* c = (global::ATFRevitProducer.ATFPISurface*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	/// <summary>
	/// Counts above 384307168202282325 go to ThrowBadArrayNewLength before the multiplication.
	/// Otherwise the result is _Count times 48, for example 3 nodes give 144 and 0 nodes give 0.
	/// </summary>
	internal static ulong ComputeAllocationSize(ulong _Count)
	{
		ulong b, c;
		bool e = true;
		c = 384307168202282325uL;
		if (_Count > 384307168202282325uL)
		{
			ThrowBadArrayNewLength();
		}
		b = _Count * 48uL;
		return b;
	}
	/// <summary>
	/// Allocates a second, independent GCHandle to the same Face instead of copying the handle
	/// value. The source and destination cells therefore each need their own FreeFaceHandle call.
	/// </summary>
	[SpecialName]
	internal static unsafe global::msclr.FaceCell* CopyFaceHandle(global::msclr.FaceCell* b, global::msclr.FaceCell* r)
	{
		nint c = new IntPtr(*(long*)r);
		IntPtr e;
		GCHandle f = (GCHandle)c;
		e = (IntPtr)GCHandle.Alloc(f.Target);
		*(long*)b = (long)e.ToPointer();
		return b;
	}
	/// <summary>
	/// Always destroys the face pair, and returns its 16 bytes only when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteSetNode(global::NativeInterop.FaceMapEntry* b, uint A_0)
	{
		DestroyFaceMapPair(b);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)b, 16uL);
		}
		return (void*)b;
	}
	/// <summary>
	/// Same flag rule as DeleteSetNode, applied to an edge-map pair.
	/// </summary>
	internal static unsafe void* DeleteMapNode(global::NativeInterop.EdgeMapEntry* b, uint A_0)
	{
		DestroyEdgeMapPair(b);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)b, 16uL);
		}
		return (void*)b;
	}
	/// <summary>
	/// Orders edges by the GetHashCode values of the Revit objects behind the two handles. For hash
	/// codes 5 and 9, lhs=5 is less, while two edges with equal hash codes are neither less than
	/// the other.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEdgeLess(global::ATFRevitProducer.EdgeComparator* b, global::msclr.EdgeCell* lhs, global::msclr.EdgeCell* rhs)
	{
		int e;
		if (((GeometryObject)GetEdgeFromHandle(lhs)).GetHashCode() < ((GeometryObject)GetEdgeFromHandle(rhs)).GetHashCode())
		{
			e = 1;
		}
		else
		{
			e = 0;
		}
		return e != 0;
	}
	/// <summary>
	/// Reads the edge comparator from the tree's own address through the cell cast.
	/// </summary>
	internal static unsafe global::ATFRevitProducer.EdgeComparator* CastToEdgeEntry(global::NativeInterop.EdgeMapTree* b)
	{
		global::ATFRevitProducer.EdgeComparator* c = CastToFaceEntryCell((global::NativeInterop.FaceEntryCell*)b);
		return c;
	}
	/// <summary>
	/// Frees _Count times 48 bytes. _Al is not used.
	/// </summary>
	internal static unsafe void DeallocateEdgeBlock(global::NativeInterop.EdgeAllocator* _Al, global::NativeInterop.EdgeMapNode* _Ptr, ulong _Count)
	{
		DeallocateRawBytes((void*)_Ptr, _Count * 48uL);
	}
	internal static unsafe global::NativeInterop.EdgeAllocator* ForwardEdgeAllocator(global::NativeInterop.EdgeAllocator* b)
	{
		return b;
	}
	/// <summary>
	/// Same ordering rule as IsEdgeLess, applied to faces: GetHashCode of the Face objects decides,
	/// and equal codes compare as not less.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFaceLess(global::ATFRevitProducer.FaceComparator* b, global::msclr.FaceCell* lhs, global::msclr.FaceCell* rhs)
	{
		int e;
		if (((GeometryObject)GetFaceFromHandle(lhs)).GetHashCode() < ((GeometryObject)GetFaceFromHandle(rhs)).GetHashCode())
		{
			e = 1;
		}
		else
		{
			e = 0;
		}
		return e != 0;
	}
	/// <summary>
	/// The face comparator shares its address with the face tree.
	/// </summary>
	internal static unsafe global::ATFRevitProducer.FaceComparator* CastToFaceEntry(global::NativeInterop.FaceMapTree* b)
	{
		global::ATFRevitProducer.FaceComparator* c = CastToVertexEntryCell((global::NativeInterop.VertexEntryCell*)b);
		return c;
	}
	/// <summary>
	/// Frees 48 bytes per node, for example 96 bytes for 2 nodes. _Al is not used.
	/// </summary>
	internal static unsafe void DeallocateFaceBlock(global::NativeInterop.FaceAllocator* _Al, global::NativeInterop.FaceMapNode* _Ptr, ulong _Count)
	{
		DeallocateRawBytes((void*)_Ptr, _Count * 48uL);
	}
	internal static unsafe global::NativeInterop.FaceAllocator* ForwardFaceAllocator(global::NativeInterop.FaceAllocator* b)
	{
		return b;
	}
	/// <summary>
	/// Casts the handle's target to Face. A different target type throws InvalidCastException, and
	/// a zero cell throws while converting to GCHandle.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Face GetFaceFromHandle(global::msclr.FaceCell* b)
	{
		Face c;
		nint e = new IntPtr(*(long*)b);
		GCHandle f = (GCHandle)e;
		c = (Face)f.Target;
		return c;
	}
	/// <summary>
	/// Edge counterpart of GetFaceFromHandle, with the same failure cases for a zero cell or a
	/// target of the wrong type.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Edge GetEdgeFromHandle(global::msclr.EdgeCell* b)
	{
		Edge c;
		nint e = new IntPtr(*(long*)b);
		GCHandle f = (GCHandle)e;
		c = (Edge)f.Target;
		return c;
	}
	internal static unsafe global::ATFRevitProducer.EdgeComparator* CastToFaceEntryCell(global::NativeInterop.FaceEntryCell* b)
	{
		global::ATFRevitProducer.EdgeComparator* c = (global::ATFRevitProducer.EdgeComparator*)b;
		return c;
	}
	internal static unsafe global::ATFRevitProducer.FaceComparator* CastToVertexEntryCell(global::NativeInterop.VertexEntryCell* b)
	{
		global::ATFRevitProducer.FaceComparator* c = (global::ATFRevitProducer.FaceComparator*)b;
		return c;
	}
	internal static unsafe global::ATFRevitProducer.ATFPBodyCache** ForwardBodyCachePointer(global::ATFRevitProducer.ATFPBodyCache** _Arg)
	{
		global::ATFRevitProducer.ATFPBodyCache** b = _Arg;
		return b;
	}
	/// <summary>
	/// The entry's key is its first member, so the entry address also serves as the edge cell
	/// address.
	/// </summary>
	internal static unsafe global::msclr.EdgeCell* CastToEdgeHandle(global::NativeInterop.EdgeMapEntry* _Val)
	{
		global::msclr.EdgeCell* b = (global::msclr.EdgeCell*)_Val;
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeMapNode** ForwardEdgeNodePointer(global::NativeInterop.EdgeMapNode** _Arg)
	{
		global::NativeInterop.EdgeMapNode** b = _Arg;
		return b;
	}
	internal static unsafe bool* ForwardBoolPointer(bool* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Passes the default exact-args tag to ConstructEdgePairExact, which stores the cell's
	/// address.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeHandleRefTuple* ConstructEdgePairFromHandle(global::NativeInterop.EdgeHandleRefTuple* b, global::msclr.EdgeCell* _This_arg)
	{
		global::msclr.EdgeCell* c = ForwardEdgeHandleRef(_This_arg);
		global::NativeInterop._Exact_args_t e = default;
		ConstructEdgePairExact(b, e, c);
		return b;
	}
	internal static unsafe global::NativeInterop.piecewise_construct_t* ForwardPiecewiseTag(global::NativeInterop.piecewise_construct_t* _Arg)
	{
		global::NativeInterop.piecewise_construct_t* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeHandleRefTuple* ForwardEdgePair(global::NativeInterop.EdgeHandleRefTuple* _Arg)
	{
		global::NativeInterop.EdgeHandleRefTuple* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.PairBase* ForwardEdgePairBase(global::NativeInterop.PairBase* _Arg)
	{
		global::NativeInterop.PairBase* b = _Arg;
		return b;
	}
	/// <summary>
	/// Placement-constructs the target pointer and copies the node pointer from b. Like
	/// CopyEdgeNodePointer, it does not change b.
	/// </summary>
	internal static unsafe void AssignEdgeNodePointer(global::NativeInterop.EdgeMapNode** _Obj, global::NativeInterop.EdgeMapNode** b)
	{
		*(long*)PlacementNewSized(8uL, (void*)ForwardEdgeNodeSlotRef(_Obj)) = *(long*)ForwardEdgeNodeSlotCopy(b);
	}
	internal static unsafe global::NativeInterop.EdgeMapNode** ForwardEdgeNodeSlot(global::NativeInterop.EdgeMapNode** _Arg)
	{
		global::NativeInterop.EdgeMapNode** b = _Arg;
		return b;
	}
	/// <summary>
	/// Replaces the node pointer at _Val with the one at _New_val and returns the displaced value.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeMapNode* ExchangeEdgeNodeSlot(global::NativeInterop.EdgeMapNode** _Val, global::NativeInterop.EdgeMapNode** _New_val)
	{
		global::NativeInterop.EdgeMapNode* b;
		global::NativeInterop.EdgeMapNode* c = (global::NativeInterop.EdgeMapNode*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	/// <summary>
	/// Reuses the entry address as the face cell address, because the key leads the entry.
	/// </summary>
	internal static unsafe global::msclr.FaceCell* CastToFaceHandle(global::NativeInterop.FaceMapEntry* _Val)
	{
		global::msclr.FaceCell* b = (global::msclr.FaceCell*)_Val;
		return b;
	}
	internal static unsafe global::NativeInterop.FaceMapNode** ForwardFaceNodePointer(global::NativeInterop.FaceMapNode** _Arg)
	{
		global::NativeInterop.FaceMapNode** b = _Arg;
		return b;
	}
	/// <summary>
	/// Delegates to ConstructFacePairExact with a default tag.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceHandleRefTuple* ConstructFacePairFromHandle(global::NativeInterop.FaceHandleRefTuple* b, global::msclr.FaceCell* _This_arg)
	{
		global::msclr.FaceCell* c = ForwardFaceHandleRef(_This_arg);
		global::NativeInterop._Exact_args_t e = default;
		ConstructFacePairExact(b, e, c);
		return b;
	}
	internal static unsafe global::NativeInterop.FaceHandleRefTuple* ForwardFacePair(global::NativeInterop.FaceHandleRefTuple* _Arg)
	{
		global::NativeInterop.FaceHandleRefTuple* b = _Arg;
		return b;
	}
	/// <summary>
	/// Copies b's face node pointer into freshly placed 8-byte storage at _Obj.
	/// </summary>
	internal static unsafe void AssignFaceNodePointer(global::NativeInterop.FaceMapNode** _Obj, global::NativeInterop.FaceMapNode** b)
	{
		*(long*)PlacementNewSized(8uL, (void*)ForwardFaceNodeSlotRef(_Obj)) = *(long*)ForwardFaceNodeSlotCopy(b);
	}
	internal static unsafe global::NativeInterop.FaceMapNode** ForwardFaceNodeSlot(global::NativeInterop.FaceMapNode** _Arg)
	{
		global::NativeInterop.FaceMapNode** b = _Arg;
		return b;
	}
	/// <summary>
	/// Exchange for face node slots: the new pointer goes in, and the old pointer comes back.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceMapNode* ExchangeFaceNodeSlot(global::NativeInterop.FaceMapNode** _Val, global::NativeInterop.FaceMapNode** _New_val)
	{
		global::NativeInterop.FaceMapNode* b;
		global::NativeInterop.FaceMapNode* c = (global::NativeInterop.FaceMapNode*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeMapNode** ForwardEdgeNodeSlotRef(global::NativeInterop.EdgeMapNode** _Val)
	{
		global::NativeInterop.EdgeMapNode** b = _Val;
		return b;
	}
	internal static unsafe global::NativeInterop.FaceMapNode** ForwardFaceNodeSlotRef(global::NativeInterop.FaceMapNode** _Val)
	{
		global::NativeInterop.FaceMapNode** b = _Val;
		return b;
	}
	/// <summary>
	/// ForwardPairExact leaves the tuple as it is. The real work is writing the cell's address into
	/// the tuple's first word.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeHandleRefTuple* ConstructEdgePairExact(global::NativeInterop.EdgeHandleRefTuple* b, global::NativeInterop._Exact_args_t __unnamed000, global::msclr.EdgeCell* _This_arg)
	{
		global::NativeInterop._Exact_args_t c = default;
		ForwardPairExact((global::NativeInterop.PairBase*)b, c);
		AssignEdgeHandleSlot((global::NativeInterop.EdgeHandleSlot*)b, ForwardEdgeHandleRef(_This_arg));
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeMapNode** ForwardEdgeNodeSlotCopy(global::NativeInterop.EdgeMapNode** _Arg)
	{
		global::NativeInterop.EdgeMapNode** b = _Arg;
		return b;
	}
	/// <summary>
	/// Face counterpart of ConstructEdgePairExact: the face cell's address goes into the tuple's
	/// first word.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceHandleRefTuple* ConstructFacePairExact(global::NativeInterop.FaceHandleRefTuple* b, global::NativeInterop._Exact_args_t __unnamed000, global::msclr.FaceCell* _This_arg)
	{
		global::NativeInterop._Exact_args_t c = default;
		ForwardPairExact((global::NativeInterop.PairBase*)b, c);
		AssignFaceHandleSlot((global::NativeInterop.FaceHandleSlot*)b, ForwardFaceHandleRef(_This_arg));
		return b;
	}
	internal static unsafe global::NativeInterop.FaceMapNode** ForwardFaceNodeSlotCopy(global::NativeInterop.FaceMapNode** _Arg)
	{
		global::NativeInterop.FaceMapNode** b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.PairBase* ForwardPairExact(global::NativeInterop.PairBase* b, global::NativeInterop._Exact_args_t A_0)
	{
		return b;
	}
	/// <summary>
	/// Stores the cell's address, not the handle it holds, so the tuple stays valid only as long as
	/// the cell does.
	/// </summary>
	internal static unsafe global::NativeInterop.EdgeHandleSlot* AssignEdgeHandleSlot(global::NativeInterop.EdgeHandleSlot* b, global::msclr.EdgeCell* _Arg)
	{
		*(long*)b = (long)ForwardEdgeHandleRef(_Arg);
		return b;
	}
	/// <summary>
	/// Reads back the cell address that AssignEdgeHandleSlot wrote into the tuple's first word.
	/// </summary>
	internal static unsafe global::msclr.EdgeCell* GetEdgePairFirst(global::NativeInterop.EdgeHandleRefTuple* _Tuple)
	{
		global::msclr.EdgeCell* b = (global::msclr.EdgeCell*)*(long*)_Tuple;
		return b;
	}
	/// <summary>
	/// Writes the face cell's address into the slot's first word, so the slot is only valid while
	/// the cell exists.
	/// </summary>
	internal static unsafe global::NativeInterop.FaceHandleSlot* AssignFaceHandleSlot(global::NativeInterop.FaceHandleSlot* b, global::msclr.FaceCell* _Arg)
	{
		*(long*)b = (long)ForwardFaceHandleRef(_Arg);
		return b;
	}
	/// <summary>
	/// Returns the face cell address stored in the tuple's first word.
	/// </summary>
	internal static unsafe global::msclr.FaceCell* GetFacePairFirst(global::NativeInterop.FaceHandleRefTuple* _Tuple)
	{
		global::msclr.FaceCell* b = (global::msclr.FaceCell*)*(long*)_Tuple;
		return b;
	}
}
