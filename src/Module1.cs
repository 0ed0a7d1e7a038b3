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
	internal static unsafe void ReleaseCurveBuffer(global::NativeInterop.CurveBuffer* b)
	{
		ClearFaceMap((global::NativeInterop.NativeRecord16Byte19*)b);
	}
	internal static unsafe void ReleaseSurfaceBuffer(global::NativeInterop.SurfaceBuffer* b)
	{
		ClearEdgeMap((global::NativeInterop.NativeRecord16Byte17*)b);
	}
	internal static unsafe global::ATFRevitProducer.ATFPIntCurveImpl* GetIntCurve(global::NativeInterop.NativeBlock105* b)
	{
		global::ATFRevitProducer.ATFPIntCurveImpl* c = (global::ATFRevitProducer.ATFPIntCurveImpl*)*(long*)b;
		return c;
	}
	internal static unsafe void ReleaseIntCurve(global::NativeInterop.NativeBlock105* b)
	{
		if (*(long*)b != 0L)
		{
			global::NativeInterop.IntCurveSlot* e = CastToIntCurveCell((global::NativeInterop.IntCurveCell*)b);
			long c = *(long*)b;
			DestroyIntCurve(e, (global::ATFRevitProducer.ATFPIntCurveImpl*)c);
		}
	}
	internal static unsafe global::NativeInterop.NativeBlock16* GetMapBegin(global::NativeInterop.NativeRecord8Byte76* b)
	{
		global::NativeInterop.NativeBlock16* c = WrapMapValue(GetMapValue(b));
		return c;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualNode(global::NativeInterop.NativeRecord8Byte34* b, global::NativeInterop.NativeRecord8Byte34* _Right)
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
		bool c = e != 0;
		return c;
	}
	internal static unsafe global::ATFRevitProducer.ATFPISurface* GetSurface(global::NativeInterop.SurfaceHandle* b)
	{
		global::ATFRevitProducer.ATFPISurface* c = (global::ATFRevitProducer.ATFPISurface*)*(long*)b;
		return c;
	}
	internal static unsafe void ReleaseSurface(global::NativeInterop.SurfaceHandle* b)
	{
		if (*(long*)b != 0L)
		{
			global::NativeInterop.SetSlot* e = CastToSetCell((global::NativeInterop.SetCell*)b);
			long c = *(long*)b;
			DeleteOwnedSurface(e, c);
		}
	}
	internal static unsafe global::NativeInterop.NativeBlock18* GetSetBegin(global::NativeInterop.NativeRecord8Byte78* b)
	{
		global::NativeInterop.NativeBlock18* c = GetSetValue((global::NativeInterop.NativeRecord8Byte36*)b);
		return c;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualSetIterator(global::NativeInterop.NativeRecord8Byte36* b, global::NativeInterop.NativeRecord8Byte36* _Right)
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
		bool c = e != 0;
		return c;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeFaceHandle(global::msclr.HashCell* b)
	{
		nint c = new IntPtr(*(long*)b);
		GCHandle e = (GCHandle)c;
		e.Free();
		*(long*)b = 0L;
	}
	internal static unsafe global::msclr.HashCell* AllocFaceHandle(global::msclr.HashCell* b, Face t)
	{
		IntPtr c = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)c.ToPointer();
		return b;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeEdgeHandle(global::msclr.SlotCell* b)
	{
		nint c = new IntPtr(*(long*)b);
		GCHandle e = (GCHandle)c;
		e.Free();
		*(long*)b = 0L;
	}
	internal static unsafe global::msclr.SlotCell* AllocEdgeHandle(global::msclr.SlotCell* b, Edge t)
	{
		IntPtr c = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)c.ToPointer();
		return b;
	}
	internal static unsafe void ReleaseBodyCache(global::NativeInterop.NativeBlock89* b)
	{
		if (*(long*)b != 0L)
		{
			global::NativeInterop.BodyCacheSlot* e = CastToCacheCell((global::NativeInterop.BodyCacheCell*)b);
			long c = *(long*)b;
			DestroyBodyCache(e, (global::ATFRevitProducer.ATFPBodyCache*)c);
		}
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte76* InsertEdgeEntry(global::NativeInterop.NativeRecord16Byte17* b, global::NativeInterop.NativeRecord8Byte76* c, global::msclr.SlotCell* _Keyval)
	{
		global::NativeInterop.NativeRecord8Byte76* e;
		global::NativeInterop.NativeRecord48Byte92* f;
		global::NativeInterop.EdgeNodeList* i = GetEdgeMapHead(b);
		f = FindOrInsertEdgeNode(b, _Keyval);
		SetEdgeNode(c, f, i);
		e = c;
		return e;
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte34* BeginEdgeMap(global::NativeInterop.NativeRecord16Byte17* b, global::NativeInterop.NativeRecord8Byte34* c)
	{
		BeginEdgeMapAt(b, c);
		global::NativeInterop.NativeRecord8Byte34* e = c;
		return e;
	}
	internal static unsafe void ClearEdgeMap(global::NativeInterop.NativeRecord16Byte17* b)
	{
		global::NativeInterop.EdgeNodeList* c = GetEdgeMapHead(b);
		EraseEdgeMapHead(c, GetEdgeMapAllocator(b));
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte78* InsertFaceEntry(global::NativeInterop.NativeRecord16Byte19* b, global::NativeInterop.NativeRecord8Byte78* c, global::msclr.HashCell* _Keyval)
	{
		global::NativeInterop.NativeRecord8Byte78* e;
		global::NativeInterop.NativeRecord48Byte94* f;
		global::NativeInterop.FaceNodeList* i = GetFaceMapHead(b);
		f = FindOrInsertFaceNode(b, _Keyval);
		SetFaceNode(c, f, i);
		e = c;
		return e;
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte36* BeginFaceMap(global::NativeInterop.NativeRecord16Byte19* b, global::NativeInterop.NativeRecord8Byte36* c)
	{
		BeginFaceMapAt(b, c);
		global::NativeInterop.NativeRecord8Byte36* e = c;
		return e;
	}
	internal static unsafe void ClearFaceMap(global::NativeInterop.NativeRecord16Byte19* b)
	{
		global::NativeInterop.FaceNodeList* c = GetFaceMapHead(b);
		EraseFaceMapHead(c, GetFaceMapAllocator(b));
	}
	[SecuritySafeCritical]
	internal static unsafe Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> GetVertexInfoMap(global::msclr.PairCell* b)
	{
		Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> c;
		nint e = new IntPtr(*(long*)b);
		GCHandle f = (GCHandle)e;
		c = (Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo>)f.Target;
		return c;
	}
	[SecuritySafeCritical]
	internal static unsafe Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> GetVertexInfoMapCopy(global::msclr.PairCell* b)
	{
		Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> c;
		nint e = new IntPtr(*(long*)b);
		GCHandle f = (GCHandle)e;
		c = (Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo>)f.Target;
		return c;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeVertexInfoHandle(global::msclr.PairCell* b)
	{
		nint c = new IntPtr(*(long*)b);
		GCHandle e = (GCHandle)c;
		e.Free();
		*(long*)b = 0L;
	}
	internal static unsafe global::msclr.PairCell* AllocVertexInfoHandle(global::msclr.PairCell* b, Dictionary<EdgeEndPoint, global::ATFRevitProducer.ATFPVertexInfo> t)
	{
		IntPtr c = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)c.ToPointer();
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte76* SetEdgeNode(global::NativeInterop.NativeRecord8Byte76* b, global::NativeInterop.NativeRecord48Byte92* A_0, global::NativeInterop.EdgeNodeList* A_1)
	{
		InitEdgeIterator((global::NativeInterop.NativeRecord8Byte34*)b, A_0, A_1);
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte78* SetFaceNode(global::NativeInterop.NativeRecord8Byte78* b, global::NativeInterop.NativeRecord48Byte94* A_0, global::NativeInterop.FaceNodeList* A_1)
	{
		InitFaceIterator((global::NativeInterop.NativeRecord8Byte36*)b, A_0, A_1);
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte34* InitEdgeIterator(global::NativeInterop.NativeRecord8Byte34* b, global::NativeInterop.NativeRecord48Byte92* A_0, global::NativeInterop.EdgeNodeList* A_1)
	{
		InitNodeIteratorAt((global::NativeInterop.EdgeNodeIteratorBase*)b, A_0, A_1);
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte36* InitFaceIterator(global::NativeInterop.NativeRecord8Byte36* b, global::NativeInterop.NativeRecord48Byte94* A_0, global::NativeInterop.FaceNodeList* A_1)
	{
		InitSetIteratorAt((global::NativeInterop.FaceSetIteratorBase*)b, A_0, A_1);
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock16* WrapMapValue(global::NativeInterop.NativeBlock16* _Val)
	{
		global::NativeInterop.NativeBlock16* b = ForwardMapValue(_Val);
		return b;
	}
	internal static unsafe global::NativeInterop.IntCurveSlot* CastToIntCurveCell(global::NativeInterop.IntCurveCell* b)
	{
		global::NativeInterop.IntCurveSlot* c = (global::NativeInterop.IntCurveSlot*)b;
		return c;
	}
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
	internal static unsafe global::NativeInterop.NativeBlock16* GetMapValue(global::NativeInterop.NativeRecord8Byte76* b)
	{
		global::NativeInterop.NativeBlock16* c = GetNodeValue((global::NativeInterop.NativeRecord8Byte34*)b);
		return c;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualNode(global::NativeInterop.NativeRecord8Byte34* b, global::NativeInterop.NativeRecord8Byte34* _Right)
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
		bool c = e != 0;
		return c;
	}
	internal static unsafe global::NativeInterop.EdgeNodeIteratorBase* InitNodeIteratorAt(global::NativeInterop.EdgeNodeIteratorBase* b, global::NativeInterop.NativeRecord48Byte92* _Pnode, global::NativeInterop.EdgeNodeList* _Plist)
	{
		*(long*)b = (long)_Pnode;
		ReleaseIterator((global::NativeInterop._Iterator_base0*)b, (void*)_Plist);
		return b;
	}
	internal static unsafe global::NativeInterop.SetSlot* CastToSetCell(global::NativeInterop.SetCell* b)
	{
		global::NativeInterop.SetSlot* c = (global::NativeInterop.SetSlot*)b;
		return c;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualSetIterator(global::NativeInterop.NativeRecord8Byte36* b, global::NativeInterop.NativeRecord8Byte36* _Right)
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
		bool c = e != 0;
		return c;
	}
	internal static unsafe global::NativeInterop.NativeBlock18* GetSetValue(global::NativeInterop.NativeRecord8Byte36* b)
	{
		global::NativeInterop.NativeBlock18* c = (global::NativeInterop.NativeBlock18*)(*(long*)b + 32);
		return c;
	}
	internal static unsafe global::NativeInterop.FaceSetIteratorBase* InitSetIteratorAt(global::NativeInterop.FaceSetIteratorBase* b, global::NativeInterop.NativeRecord48Byte94* _Pnode, global::NativeInterop.FaceNodeList* _Plist)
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
	internal static unsafe global::NativeInterop.EdgeNodeList* GetEdgeMapHead(global::NativeInterop.NativeRecord16Byte17* b)
	{
		global::NativeInterop.EdgeNodeList* c = ForwardNodeList((global::NativeInterop.EdgeNodeList*)b);
		return c;
	}
	internal static unsafe global::NativeInterop.EdgeAllocator* GetEdgeMapAllocator(global::NativeInterop.NativeRecord16Byte17* b)
	{
		global::NativeInterop.EdgeAllocator* c = CastToMapBaseBuffer((global::NativeInterop.EdgeAllocatorCell*)b);
		return c;
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte34* BeginEdgeMapAt(global::NativeInterop.NativeRecord16Byte17* b, global::NativeInterop.NativeRecord8Byte34* c)
	{
		global::NativeInterop.EdgeNodeList* e = GetEdgeMapNodeHead(b);
		InitEdgeIterator(c, (global::NativeInterop.NativeRecord48Byte92*)*(long*)e, e);
		global::NativeInterop.NativeRecord8Byte34* f = c;
		return f;
	}
	internal static unsafe global::NativeInterop.FaceNodeList* GetFaceMapHead(global::NativeInterop.NativeRecord16Byte19* b)
	{
		global::NativeInterop.FaceNodeList* c = ForwardFaceList((global::NativeInterop.FaceNodeList*)b);
		return c;
	}
	internal static unsafe global::NativeInterop.FaceAllocator* GetFaceMapAllocator(global::NativeInterop.NativeRecord16Byte19* b)
	{
		global::NativeInterop.FaceAllocator* c = CastToFaceMapAllocator((global::NativeInterop.FaceAllocatorCell*)b);
		return c;
	}
	internal static unsafe global::NativeInterop.NativeRecord8Byte36* BeginFaceMapAt(global::NativeInterop.NativeRecord16Byte19* b, global::NativeInterop.NativeRecord8Byte36* c)
	{
		global::NativeInterop.FaceNodeList* e = GetFaceMapNodeHead(b);
		InitFaceIterator(c, (global::NativeInterop.NativeRecord48Byte94*)*(long*)e, e);
		global::NativeInterop.NativeRecord8Byte36* f = c;
		return f;
	}
	internal static unsafe void* DeleteIntCurve(global::ATFRevitProducer.ATFPIntCurveImpl* b, uint A_0)
	{
		ReleaseIntCurveBase(b);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)b, 48uL);
		}
		void* c = (void*)b;
		return c;
	}
	internal static unsafe void* DeleteBodyCache(global::ATFRevitProducer.ATFPBodyCache* b, uint A_0)
	{
		DestructBodyCache(b);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)b, 48uL);
		}
		void* c = (void*)b;
		return c;
	}
	internal static unsafe global::NativeInterop.NativeBlock16* GetNodeValue(global::NativeInterop.NativeRecord8Byte34* b)
	{
		global::NativeInterop.NativeBlock16* c = (global::NativeInterop.NativeBlock16*)(*(long*)b + 32);
		return c;
	}
	internal static unsafe global::NativeInterop.EdgeAllocator* CastToMapBaseBuffer(global::NativeInterop.EdgeAllocatorCell* b)
	{
		global::NativeInterop.EdgeAllocator* c = (global::NativeInterop.EdgeAllocator*)b;
		return c;
	}
	internal static unsafe global::NativeInterop.EdgeNodeList* GetEdgeMapNodeHead(global::NativeInterop.NativeRecord16Byte17* b)
	{
		global::NativeInterop.EdgeNodeList* c = ForwardNodeListRef((global::NativeInterop.EdgeNodeList*)b);
		return c;
	}
	internal static unsafe global::NativeInterop.FaceAllocator* CastToFaceMapAllocator(global::NativeInterop.FaceAllocatorCell* b)
	{
		global::NativeInterop.FaceAllocator* c = (global::NativeInterop.FaceAllocator*)b;
		return c;
	}
	internal static unsafe global::NativeInterop.FaceNodeList* GetFaceMapNodeHead(global::NativeInterop.NativeRecord16Byte19* b)
	{
		global::NativeInterop.FaceNodeList* c = ForwardFaceListRef((global::NativeInterop.FaceNodeList*)b);
		return c;
	}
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
	internal static unsafe global::NativeInterop.NativeBlock89* ConstructEmptyCache(global::NativeInterop.NativeBlock89* b, void* A_0)
	{
		global::NativeInterop._Zero_then_variadic_args_t c = default;
		ZeroInitCache((global::NativeInterop.BodyCacheCell*)b, c);
		return b;
	}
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
		bool b = c != 0;
		return b;
	}
	internal static unsafe global::NativeInterop.SurfaceHandle* ForwardSurface(global::NativeInterop.SurfaceHandle* _Arg)
	{
		global::NativeInterop.SurfaceHandle* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.SurfaceHandle* AssignSurface(global::NativeInterop.SurfaceHandle* b, global::NativeInterop.SurfaceHandle* _Right)
	{
		ResetSurfacePointer(b, ReleaseSurfacePointer(_Right));
		ForwardSetSlot(CastToSetCell((global::NativeInterop.SetCell*)_Right));
		CastToSetCell((global::NativeInterop.SetCell*)b);
		global::NativeInterop.SurfaceHandle* c = b;
		return c;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualIntCurve(void* __unnamed000, global::NativeInterop.NativeBlock105* _Right)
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
		bool b = c != 0;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock105* ForwardIntCurve(global::NativeInterop.NativeBlock105* _Arg)
	{
		global::NativeInterop.NativeBlock105* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock105* AssignIntCurve(global::NativeInterop.NativeBlock105* b, global::NativeInterop.NativeBlock105* _Right)
	{
		ResetIntCurvePointer(b, ReleaseIntCurvePointer(_Right));
		ForwardIntCurveSlot(CastToIntCurveCell((global::NativeInterop.IntCurveCell*)_Right));
		CastToIntCurveCell((global::NativeInterop.IntCurveCell*)b);
		global::NativeInterop.NativeBlock105* c = b;
		return c;
	}
	internal static unsafe global::msclr.SlotCell* ForwardEdgeHandle(global::msclr.SlotCell* _Arg)
	{
		global::msclr.SlotCell* b = _Arg;
		return b;
	}
	internal static unsafe global::msclr.HashCell* ForwardFaceHandle(global::msclr.HashCell* _Arg)
	{
		global::msclr.HashCell* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock16* ForwardMapValue(global::NativeInterop.NativeBlock16* _Val)
	{
		global::NativeInterop.NativeBlock16* b = _Val;
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeNodeList* ForwardNodeList(global::NativeInterop.EdgeNodeList* _Val)
	{
		global::NativeInterop.EdgeNodeList* b = _Val;
		return b;
	}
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
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasIntCurve(global::NativeInterop.NativeBlock105* b)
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
		bool e = c != 0;
		return e;
	}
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
		bool e = c != 0;
		return e;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte92* AllocateEdgeNodes(global::NativeInterop.EdgeAllocator* b, ulong _Count)
	{
		global::NativeInterop.NativeRecord48Byte92* c = (global::NativeInterop.NativeRecord48Byte92*)AllocateBytesChecked(ComputeAllocationSize(_Count));
		return c;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte94* AllocateFaceNodes(global::NativeInterop.FaceAllocator* b, ulong _Count)
	{
		global::NativeInterop.NativeRecord48Byte94* c = (global::NativeInterop.NativeRecord48Byte94*)AllocateBytesChecked(ComputeAllocationSize(_Count));
		return c;
	}
	internal static unsafe void DestroyMapNodeBuffer(global::NativeInterop.NativeRecord16Byte126* b)
	{
		DestroyEdgeTempNode((global::NativeInterop.MapNodeBufferBase*)b);
	}
	internal static unsafe void DestroySetNodeBuffer(global::NativeInterop.NativeRecord16Byte124* b)
	{
		DestroyFaceTempNode((global::NativeInterop.SetNodeBufferBase*)b);
	}
	internal static unsafe global::NativeInterop.EdgeAllocator* GetEdgeMapAllocatorHandle(global::NativeInterop.NativeRecord16Byte17* b)
	{
		global::NativeInterop.EdgeAllocator* c = CastToEdgeAllocator((global::NativeInterop.EdgeAllocatorCell*)b);
		return c;
	}
	internal static unsafe ulong MaxEdgeNodeCount(global::NativeInterop.EdgeAllocator* A_0)
	{
		ulong b = 384307168202282325uL;
		return b;
	}
	internal static unsafe void DeallocateEdgeNodes(global::NativeInterop.EdgeAllocator* b, global::NativeInterop.NativeRecord48Byte92* _Ptr, ulong _Count)
	{
		DeallocateRawBytes((void*)_Ptr, _Count * 48uL);
	}
	internal static unsafe global::NativeInterop.FaceAllocator* GetFaceMapAllocatorHandle(global::NativeInterop.NativeRecord16Byte19* b)
	{
		global::NativeInterop.FaceAllocator* c = CastToFaceAllocator((global::NativeInterop.FaceAllocatorCell*)b);
		return c;
	}
	internal static unsafe ulong MaxFaceNodeCount(global::NativeInterop.FaceAllocator* A_0)
	{
		ulong b = 384307168202282325uL;
		return b;
	}
	internal static unsafe void DeallocateFaceNodes(global::NativeInterop.FaceAllocator* b, global::NativeInterop.NativeRecord48Byte94* _Ptr, ulong _Count)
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
	internal static unsafe global::NativeInterop.EdgeAllocatorCell* ConstructEdgeAllocator(global::NativeInterop.EdgeAllocatorCell* b, global::NativeInterop._Zero_then_variadic_args_t A_0)
	{
		ForwardEdgeAllocator((global::NativeInterop.EdgeAllocator*)b);
		InitEdgeMapHead((global::NativeInterop.EdgeNodeList*)b);
		return b;
	}
	internal static unsafe global::NativeInterop.FaceAllocatorCell* ConstructFaceAllocator(global::NativeInterop.FaceAllocatorCell* b, global::NativeInterop._Zero_then_variadic_args_t A_0)
	{
		ForwardFaceAllocator((global::NativeInterop.FaceAllocator*)b);
		InitFaceMapHead((global::NativeInterop.FaceNodeList*)b);
		return b;
	}
	internal static unsafe global::NativeInterop.BodyCacheCell* ZeroInitCache(global::NativeInterop.BodyCacheCell* b, global::NativeInterop._Zero_then_variadic_args_t A_0)
	{
		*(long*)b = 0L;
		return b;
	}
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
	internal static unsafe global::msclr.SlotCell* ForwardEdgeHandleRef(global::msclr.SlotCell* _Arg)
	{
		global::msclr.SlotCell* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock76* ConstructEdgePair(global::NativeInterop.NativeBlock76* b, global::msclr.SlotCell* c)
	{
		ConstructEdgePairFromHandle(b, ForwardEdgeHandleRef(c));
		global::NativeInterop.NativeBlock76* e = b;
		return e;
	}
	internal static unsafe global::NativeInterop.PairBase* ForwardPairBase(global::NativeInterop.PairBase* b)
	{
		global::NativeInterop.PairBase* c = b;
		return c;
	}
	internal static unsafe global::msclr.HashCell* ForwardFaceHandleRef(global::msclr.HashCell* _Arg)
	{
		global::msclr.HashCell* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock77* ConstructFacePair(global::NativeInterop.NativeBlock77* b, global::msclr.HashCell* c)
	{
		ConstructFacePairFromHandle(b, ForwardFaceHandleRef(c));
		global::NativeInterop.NativeBlock77* e = b;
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
	internal static unsafe void CopyEdgeNodePointer(global::NativeInterop.NativeRecord48Byte92** _Obj, global::NativeInterop.NativeRecord48Byte92** b)
	{
		*(long*)PlacementNewSized(8uL, (void*)ForwardEdgeNodeSlotRef(_Obj)) = *(long*)ForwardEdgeNodePointer(b);
	}
	internal static unsafe void CopyFaceNodePointer(global::NativeInterop.NativeRecord48Byte94** _Obj, global::NativeInterop.NativeRecord48Byte94** b)
	{
		*(long*)PlacementNewSized(8uL, (void*)ForwardFaceNodeSlotRef(_Obj)) = *(long*)ForwardFaceNodePointer(b);
	}
	internal static unsafe void DestroyFaceNodePointer(global::NativeInterop.NativeRecord48Byte94** _Obj)
	{
	}
	internal static unsafe global::NativeInterop.NativeBlock18* ForwardSetValue(global::NativeInterop.NativeBlock18* _Val)
	{
		global::NativeInterop.NativeBlock18* b = _Val;
		return b;
	}
	internal static unsafe void ReleaseSetNode(global::NativeInterop.FaceAllocator* __unnamed000, global::NativeInterop.NativeBlock18* _Ptr)
	{
		DeleteSetNode(_Ptr, 0u);
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte94* ExchangeFaceNodePointer(global::NativeInterop.NativeRecord48Byte94** _Val, void** _New_val)
	{
		global::NativeInterop.NativeRecord48Byte94* b;
		global::NativeInterop.NativeRecord48Byte94* c = (global::NativeInterop.NativeRecord48Byte94*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe void DestroyEdgeNodePointer(global::NativeInterop.NativeRecord48Byte92** _Obj)
	{
	}
	internal static unsafe void ReleaseMapNode(global::NativeInterop.EdgeAllocator* __unnamed000, global::NativeInterop.NativeBlock16* _Ptr)
	{
		DeleteMapNode(_Ptr, 0u);
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte92* ExchangeEdgeNodePointer(global::NativeInterop.NativeRecord48Byte92** _Val, void** _New_val)
	{
		global::NativeInterop.NativeRecord48Byte92* b;
		global::NativeInterop.NativeRecord48Byte92* c = (global::NativeInterop.NativeRecord48Byte92*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe global::ATFRevitProducer.ATFPIntCurveImpl* ExchangeIntCurve(global::ATFRevitProducer.ATFPIntCurveImpl** _Val, global::ATFRevitProducer.ATFPIntCurveImpl** _New_val)
	{
		global::ATFRevitProducer.ATFPIntCurveImpl* b;
		global::ATFRevitProducer.ATFPIntCurveImpl* c = (global::ATFRevitProducer.ATFPIntCurveImpl*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe global::ATFRevitProducer.ATFPIntCurveImpl* ExchangeIntCurveVoid(global::ATFRevitProducer.ATFPIntCurveImpl** _Val, void** _New_val)
	{
		global::ATFRevitProducer.ATFPIntCurveImpl* b;
		global::ATFRevitProducer.ATFPIntCurveImpl* c = (global::ATFRevitProducer.ATFPIntCurveImpl*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe global::ATFRevitProducer.ATFPISurface* ExchangeSurface(global::ATFRevitProducer.ATFPISurface** _Val, global::ATFRevitProducer.ATFPISurface** _New_val)
	{
		global::ATFRevitProducer.ATFPISurface* b;
		global::ATFRevitProducer.ATFPISurface* c = (global::ATFRevitProducer.ATFPISurface*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe global::ATFRevitProducer.ATFPISurface* ExchangeSurfaceVoid(global::ATFRevitProducer.ATFPISurface** _Val, void** _New_val)
	{
		global::ATFRevitProducer.ATFPISurface* b;
		global::ATFRevitProducer.ATFPISurface* c = (global::ATFRevitProducer.ATFPISurface*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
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
	[SpecialName]
	internal static unsafe global::msclr.HashCell* CopyFaceHandle(global::msclr.HashCell* b, global::msclr.HashCell* r)
	{
		nint c = new IntPtr(*(long*)r);
		IntPtr e;
		GCHandle f = (GCHandle)c;
		e = (IntPtr)GCHandle.Alloc(f.Target);
		*(long*)b = (long)e.ToPointer();
		return b;
	}
	internal static unsafe void* DeleteSetNode(global::NativeInterop.NativeBlock18* b, uint A_0)
	{
		DestroyFaceMapPair(b);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)b, 16uL);
		}
		void* c = (void*)b;
		return c;
	}
	internal static unsafe void* DeleteMapNode(global::NativeInterop.NativeBlock16* b, uint A_0)
	{
		DestroyEdgeMapPair(b);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)b, 16uL);
		}
		void* c = (void*)b;
		return c;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEdgeLess(global::ATFRevitProducer.EdgeComparator* b, global::msclr.SlotCell* lhs, global::msclr.SlotCell* rhs)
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
		bool c = e != 0;
		return c;
	}
	internal static unsafe global::ATFRevitProducer.EdgeComparator* CastToEdgeEntry(global::NativeInterop.NativeRecord16Byte17* b)
	{
		global::ATFRevitProducer.EdgeComparator* c = CastToFaceEntryCell((global::NativeInterop.FaceEntryCell*)b);
		return c;
	}
	internal static unsafe void DeallocateEdgeBlock(global::NativeInterop.EdgeAllocator* _Al, global::NativeInterop.NativeRecord48Byte92* _Ptr, ulong _Count)
	{
		DeallocateRawBytes((void*)_Ptr, _Count * 48uL);
	}
	internal static unsafe global::NativeInterop.EdgeAllocator* ForwardEdgeAllocator(global::NativeInterop.EdgeAllocator* b)
	{
		return b;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFaceLess(global::ATFRevitProducer.FaceComparator* b, global::msclr.HashCell* lhs, global::msclr.HashCell* rhs)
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
		bool c = e != 0;
		return c;
	}
	internal static unsafe global::ATFRevitProducer.FaceComparator* CastToFaceEntry(global::NativeInterop.NativeRecord16Byte19* b)
	{
		global::ATFRevitProducer.FaceComparator* c = CastToVertexEntryCell((global::NativeInterop.VertexEntryCell*)b);
		return c;
	}
	internal static unsafe void DeallocateFaceBlock(global::NativeInterop.FaceAllocator* _Al, global::NativeInterop.NativeRecord48Byte94* _Ptr, ulong _Count)
	{
		DeallocateRawBytes((void*)_Ptr, _Count * 48uL);
	}
	internal static unsafe global::NativeInterop.FaceAllocator* ForwardFaceAllocator(global::NativeInterop.FaceAllocator* b)
	{
		return b;
	}
	[SecuritySafeCritical]
	internal static unsafe Face GetFaceFromHandle(global::msclr.HashCell* b)
	{
		Face c;
		nint e = new IntPtr(*(long*)b);
		GCHandle f = (GCHandle)e;
		c = (Face)f.Target;
		return c;
	}
	[SecuritySafeCritical]
	internal static unsafe Edge GetEdgeFromHandle(global::msclr.SlotCell* b)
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
	internal static unsafe global::msclr.SlotCell* CastToEdgeHandle(global::NativeInterop.NativeBlock16* _Val)
	{
		global::msclr.SlotCell* b = (global::msclr.SlotCell*)_Val;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte92** ForwardEdgeNodePointer(global::NativeInterop.NativeRecord48Byte92** _Arg)
	{
		global::NativeInterop.NativeRecord48Byte92** b = _Arg;
		return b;
	}
	internal static unsafe bool* ForwardBoolPointer(bool* _Arg)
	{
		bool* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock76* ConstructEdgePairFromHandle(global::NativeInterop.NativeBlock76* b, global::msclr.SlotCell* _This_arg)
	{
		global::msclr.SlotCell* c = ForwardEdgeHandleRef(_This_arg);
		global::NativeInterop._Exact_args_t e = default;
		ConstructEdgePairExact(b, e, c);
		return b;
	}
	internal static unsafe global::NativeInterop.piecewise_construct_t* ForwardPiecewiseTag(global::NativeInterop.piecewise_construct_t* _Arg)
	{
		global::NativeInterop.piecewise_construct_t* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock76* ForwardEdgePair(global::NativeInterop.NativeBlock76* _Arg)
	{
		global::NativeInterop.NativeBlock76* b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.PairBase* ForwardEdgePairBase(global::NativeInterop.PairBase* _Arg)
	{
		global::NativeInterop.PairBase* b = _Arg;
		return b;
	}
	internal static unsafe void AssignEdgeNodePointer(global::NativeInterop.NativeRecord48Byte92** _Obj, global::NativeInterop.NativeRecord48Byte92** b)
	{
		*(long*)PlacementNewSized(8uL, (void*)ForwardEdgeNodeSlotRef(_Obj)) = *(long*)ForwardEdgeNodeSlotCopy(b);
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte92** ForwardEdgeNodeSlot(global::NativeInterop.NativeRecord48Byte92** _Arg)
	{
		global::NativeInterop.NativeRecord48Byte92** b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte92* ExchangeEdgeNodeSlot(global::NativeInterop.NativeRecord48Byte92** _Val, global::NativeInterop.NativeRecord48Byte92** _New_val)
	{
		global::NativeInterop.NativeRecord48Byte92* b;
		global::NativeInterop.NativeRecord48Byte92* c = (global::NativeInterop.NativeRecord48Byte92*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe global::msclr.HashCell* CastToFaceHandle(global::NativeInterop.NativeBlock18* _Val)
	{
		global::msclr.HashCell* b = (global::msclr.HashCell*)_Val;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte94** ForwardFaceNodePointer(global::NativeInterop.NativeRecord48Byte94** _Arg)
	{
		global::NativeInterop.NativeRecord48Byte94** b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock77* ConstructFacePairFromHandle(global::NativeInterop.NativeBlock77* b, global::msclr.HashCell* _This_arg)
	{
		global::msclr.HashCell* c = ForwardFaceHandleRef(_This_arg);
		global::NativeInterop._Exact_args_t e = default;
		ConstructFacePairExact(b, e, c);
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock77* ForwardFacePair(global::NativeInterop.NativeBlock77* _Arg)
	{
		global::NativeInterop.NativeBlock77* b = _Arg;
		return b;
	}
	internal static unsafe void AssignFaceNodePointer(global::NativeInterop.NativeRecord48Byte94** _Obj, global::NativeInterop.NativeRecord48Byte94** b)
	{
		*(long*)PlacementNewSized(8uL, (void*)ForwardFaceNodeSlotRef(_Obj)) = *(long*)ForwardFaceNodeSlotCopy(b);
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte94** ForwardFaceNodeSlot(global::NativeInterop.NativeRecord48Byte94** _Arg)
	{
		global::NativeInterop.NativeRecord48Byte94** b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte94* ExchangeFaceNodeSlot(global::NativeInterop.NativeRecord48Byte94** _Val, global::NativeInterop.NativeRecord48Byte94** _New_val)
	{
		global::NativeInterop.NativeRecord48Byte94* b;
		global::NativeInterop.NativeRecord48Byte94* c = (global::NativeInterop.NativeRecord48Byte94*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		b = c;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte92** ForwardEdgeNodeSlotRef(global::NativeInterop.NativeRecord48Byte92** _Val)
	{
		global::NativeInterop.NativeRecord48Byte92** b = _Val;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte94** ForwardFaceNodeSlotRef(global::NativeInterop.NativeRecord48Byte94** _Val)
	{
		global::NativeInterop.NativeRecord48Byte94** b = _Val;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock76* ConstructEdgePairExact(global::NativeInterop.NativeBlock76* b, global::NativeInterop._Exact_args_t __unnamed000, global::msclr.SlotCell* _This_arg)
	{
		global::NativeInterop._Exact_args_t c = default;
		ForwardPairExact((global::NativeInterop.PairBase*)b, c);
		AssignEdgeHandleSlot((global::NativeInterop.EdgeHandleSlot*)b, ForwardEdgeHandleRef(_This_arg));
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte92** ForwardEdgeNodeSlotCopy(global::NativeInterop.NativeRecord48Byte92** _Arg)
	{
		global::NativeInterop.NativeRecord48Byte92** b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.NativeBlock77* ConstructFacePairExact(global::NativeInterop.NativeBlock77* b, global::NativeInterop._Exact_args_t __unnamed000, global::msclr.HashCell* _This_arg)
	{
		global::NativeInterop._Exact_args_t c = default;
		ForwardPairExact((global::NativeInterop.PairBase*)b, c);
		AssignFaceHandleSlot((global::NativeInterop.FaceHandleSlot*)b, ForwardFaceHandleRef(_This_arg));
		return b;
	}
	internal static unsafe global::NativeInterop.NativeRecord48Byte94** ForwardFaceNodeSlotCopy(global::NativeInterop.NativeRecord48Byte94** _Arg)
	{
		global::NativeInterop.NativeRecord48Byte94** b = _Arg;
		return b;
	}
	internal static unsafe global::NativeInterop.PairBase* ForwardPairExact(global::NativeInterop.PairBase* b, global::NativeInterop._Exact_args_t A_0)
	{
		return b;
	}
	internal static unsafe global::NativeInterop.EdgeHandleSlot* AssignEdgeHandleSlot(global::NativeInterop.EdgeHandleSlot* b, global::msclr.SlotCell* _Arg)
	{
		*(long*)b = (long)ForwardEdgeHandleRef(_Arg);
		return b;
	}
	internal static unsafe global::msclr.SlotCell* GetEdgePairFirst(global::NativeInterop.NativeBlock76* _Tuple)
	{
		global::msclr.SlotCell* b = (global::msclr.SlotCell*)*(long*)_Tuple;
		return b;
	}
	internal static unsafe global::NativeInterop.FaceHandleSlot* AssignFaceHandleSlot(global::NativeInterop.FaceHandleSlot* b, global::msclr.HashCell* _Arg)
	{
		*(long*)b = (long)ForwardFaceHandleRef(_Arg);
		return b;
	}
	internal static unsafe global::msclr.HashCell* GetFacePairFirst(global::NativeInterop.NativeBlock77* _Tuple)
	{
		global::msclr.HashCell* b = (global::msclr.HashCell*)*(long*)_Tuple;
		return b;
	}
}
