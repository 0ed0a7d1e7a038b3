// ATFPGeometryConverter: the ATF geometry of an exporter-context geometry node, in the layouts of Module1.ATFPPoint.cs,
// Module1.ATFPPolygonMesh.cs (with Module1.ATFPPolygon.cs), Module1.ATFPCurveSCO.cs and Module1.ATFPCurve.cs: a BRep for a
// solid (Module1.ATFPBRepCreation.cs), a polygon mesh for a polymesh, a point, and a curve SCO for a curve (its one curve
// impl, made by the curve factory, in the SCO's vector of curve creators) or a polyline (the SCO's ATFPPolyLine).
// The creator base of an ATFPPolyLine ([40]) holds k_polyLineCreatorKind where a curve impl holds its kind.
using System;
using System.Runtime.InteropServices;
using ATF;
using ATFRevitProducer;
using Autodesk.Revit.DB;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>
    /// The value 6 follows the curve kinds 1–5. That lets ResetCurvePointer tell a poly-line's
    /// creator base apart from a curve impl.
    /// </summary>
    internal const long k_polyLineCreatorKind = 6;

    internal const int k_polyLineCreatorOffset = 40;

    /// <summary>
    /// The ATF geometry of the node, by its type; pResult says what happened (_OK with the geometry, else null): _Invalid
    /// without a node, _WrongType for a node type or a curve kind that has no ATF geometry, _Empty for a mesh without triangles.
    /// </summary>
    internal static IGeometry* CreateGeometry(ATFPIExporterContextGeometryNode hGeometryNode, ATFPGeometryCreationResult* pResult)
    {
        // Each path below overwrites this _Unset value with the final result.
        SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._Unset);
        if (null == hGeometryNode)
        {
            SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._Invalid);
            return null;
        }
        ATFPGeometryConverter converter;
        // The stack converter holds only a GC handle to the node. The finally block frees that
        // handle on every path, including a throw.
        StoreGeometryNodeHandle((msclr.GeometryNodeCell*)&converter, hGeometryNode);
        try
        {
            switch (GetExporterNodeType(&converter))
            {
                case ATFPExporterContextNodeType.kSolid:
                    return CreateBRep(((ATFPExporterContextSolidNode)GetConverterGeometryNode(&converter)).getRevitSolid(), pResult);
                case ATFPExporterContextNodeType.kPolymesh:
                    return (IGeometry*)CreatePolygonMesh(((ATFPExporterContextPolymeshNode)GetConverterGeometryNode(&converter)).getRevitMesh(), pResult);
                case ATFPExporterContextNodeType.kPoint:
                    return (IGeometry*)CreatePoint(((ATFPExporterContextPointNode)GetConverterGeometryNode(&converter)).getRevitPoint(), pResult);
                case ATFPExporterContextNodeType.kCurve:
                    // An unsupported curve type gives a null impl, which CreateCurveSco reports as
                    // _WrongType.
                    return (IGeometry*)CreateCurveSco(CreateProfileCurve(((ATFPExporterContextCurveNode)GetConverterGeometryNode(&converter)).getRevitCurve()), null, pResult);
                case ATFPExporterContextNodeType.kPolyLine:
                    return (IGeometry*)CreateCurveSco(null, CreatePolyLine(((ATFPExporterContextPolyLineNode)GetConverterGeometryNode(&converter)).getRevitPolyLine()), pResult);
                default:
                    SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._WrongType);
                    return null;
            }
        }
        finally
        {
            GCHandle.FromIntPtr(new IntPtr(*(long*)&converter)).Free();
        }
    }

    private static ATFPPoint* CreatePoint(Point hPoint, ATFPGeometryCreationResult* pResult)
    {
        // The point is 184 zeroed bytes, and its only set cell is the GC handle of the Revit
        // point.
        ATFPPoint* point = (ATFPPoint*)AllocateZeroed(184);
        *(long*)((byte*)point + k_pointRevitPointOffset) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(hPoint));
        SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._OK);
        return point;
    }

    /// <summary>The mesh on the Revit mesh, with an ATFPPolygon for each of its triangles.</summary>
    private static ATFPPolygonMesh* CreatePolygonMesh(Mesh hMesh, ATFPGeometryCreationResult* pResult)
    {
        int count = hMesh.NumTriangles;
        if (0 == count)
        {
            SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._Empty);
            return null;
        }
        byte* mesh = AllocateZeroed(232);
        AllocateMeshHandle((msclr.MeshCell*)(mesh + k_meshRevitMeshOffset), hMesh);
        long* polygons = (long*)(mesh + k_meshPolygonsOffset);
        // This allocates storage for count polygons of 40 bytes each. The size and the capacity
        // both equal count; for example, 10 triangles make last = end = first + 400.
        polygons[0] = (long)AllocateOptionalPolygonsRaw(GetPolygonVectorAllocator((PolygonVector*)polygons), (ulong)count);
        polygons[1] = polygons[2] = polygons[0] + 40L * count;
        ATFPPolygon polygon;
        uint* indices = stackalloc uint[3];
        for (int index = 0; index < count; ++index)
        {
            MeshTriangle triangle = hMesh.get_Triangle(index);
            for (int vertex = 0; vertex < 3; ++vertex)
                indices[vertex] = triangle.get_Index(vertex);
            *(long*)&polygon = 0L;
            SetVertexIndexTripleValue((VertexIndexTriple*)((byte*)&polygon + 8), indices);
            // Element index is constructed in place at first + 40 × index.
            ConstructOptionalPolygon((PolygonOptionalElement*)(polygons[0] + 40L * index), &polygon);
        }
        SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._OK);
        return (ATFPPolygonMesh*)mesh;
    }

    private static ATFPPolyLine* CreatePolyLine(PolyLine hPolyLine)
    {
        byte* polyLine = AllocateZeroed(56);
        StorePolyLineHandle((msclr.PolyLineCell*)(polyLine + k_polyLineHandleOffset), hPolyLine);
        *(long*)(polyLine + k_polyLineCreatorOffset) = k_polyLineCreatorKind;
        return (ATFPPolyLine*)polyLine;
    }

    /// <summary>The curve SCO of a curve impl (in its curve creators) or of a polyline; _WrongType when there is neither.</summary>
    private static ATFPCurveSCO* CreateCurveSco(ATFPICurve* curve, ATFPPolyLine* polyLine, ATFPGeometryCreationResult* pResult)
    {
        if (null == curve && null == polyLine)
        {
            SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._WrongType);
            return null;
        }
        // Zeroed, the SCO starts with an empty creator vector and no poly-line.
        byte* sco = AllocateZeroed(240);
        if (null != curve)
            PushCurvePointer((CurveCreatorVector*)(sco + k_curveScoCreatorsOffset), (CurveCreatorPtr*)&curve);
        *(long*)(sco + k_curveScoPolyLineOffset) = (long)polyLine;
        SetCreationResultEnum(pResult, ATFPGeometryCreationResult.Enum._OK);
        return (ATFPCurveSCO*)sco;
    }
}
