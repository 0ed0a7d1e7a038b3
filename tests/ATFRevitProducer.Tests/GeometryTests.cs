/*
 * Tests that turn a Revit mesh and a NURBS spline into ATF geometry with Module1.CreateGeometry.
 * The tests read each result back through Module1's getters and raw layout offsets, then free it
 * with its matching call. Out-of-range reads show the two failure forms: the vertex getter writes
 * 1e9 to each coordinate, and the knot getter returns Failure and leaves its output unchanged.
 */
using ATF;
using ATFRevitProducer;
using Autodesk.Revit.DB;
using Xunit;

public unsafe class GeometryTests
{
    /// <summary>
    /// A quad of four vertices split into triangles (0, 1, 2) and (0, 2, 3), so vertex 2 is (4, 4,
    /// 1).
    /// </summary>
    private static readonly Mesh s_mesh = new Mesh(new[] { new XYZ(0, 0, 0), new XYZ(4, 0, 0), new XYZ(4, 4, 1), new XYZ(0, 4, 1) }, new[] { 0, 1, 2, 0, 2, 3 });

    /// <summary>
    /// Degree 2 with four control points gives 4 + 2 + 1 = 7 knots.
    /// </summary>
    private static readonly NurbSpline s_spline = NurbSpline.Create(2, new[] { new XYZ(0, 0, 0), new XYZ(1, 2, 0), new XYZ(3, 2, 0), new XYZ(4, 0, 0) });

    /// <summary>
    /// Fails the test unless creation returned _OK.
    /// </summary>
    private static byte* Create(ATFPIExporterContextGeometryNode node)
    {
        ATFPGeometryCreationResult result;
        var geometry = (byte*)Module1.CreateGeometry(node, &result);
        Assert.Equal(ATFPGeometryCreationResult.Enum._OK, Module1.GetCreationResultEnum(&result));
        return geometry;
    }

    /// <summary>The one curve impl of a curve SCO.</summary>
    private static ATFPNurbsCurveImpl* NurbsCurve(byte* sco)
    {
        // The creators are a begin/end address pair, so a difference of 8 bytes means exactly one
        // pointer.
        long* curves = (long*)(sco + Module1.k_curveScoCreatorsOffset);
        Assert.Equal(8, curves[1] - curves[0]);
        // The first word of the curve impl is its kind.
        Assert.Equal(Module1.k_nurbsCurveKind, *(long*)*(long*)curves[0]);
        return (ATFPNurbsCurveImpl*)*(long*)curves[0];
    }

    [Fact]
    public void MeshIsReadBackWithItsVerticesAndTriangles()
    {
        var mesh = (ATFPPolygonMesh*)Create(ATFPExporterContextPolymeshNode.create(s_mesh));

        Assert.Equal(4u, Module1.GetMeshVertexCount(mesh));
        PolygonVertex vertex;
        Module1.GetMeshVertexAt(mesh, &vertex, 2);
        Assert.Equal((4.0, 4.0, 1.0), (vertex.X, vertex.Y, vertex.Z));
        long* polygons = (long*)((byte*)mesh + Module1.k_meshPolygonsOffset);
        // The polygons are a begin/end pair as well: 80 bytes hold two polygons of 40 bytes each.
        Assert.Equal(2 * 40, polygons[1] - polygons[0]);
        // The second polygon starts 40 bytes in, and its vertex indices start 8 bytes into it.
        uint* second = (uint*)(polygons[0] + 40 + 8);
        Assert.Equal(new uint[] { 0, 2, 3 }, new[] { second[0], second[1], second[2] });
        Module1.FreeMeshBlock(mesh, 1);
    }

    [Fact]
    public void NurbsCurveIsReadBackWithItsDegreeKnotsAndControlPoints()
    {
        byte* sco = Create(ATFPExporterContextCurveNode.create(s_spline));
        ATFPNurbsCurveImpl* curve = NurbsCurve(sco);

        int degree, knotCount;
        Module1.GetNurbsDegree(curve, &degree);
        Module1.GetNurbsKnotCount(curve, &knotCount);
        Assert.Equal((2, 7), (degree, knotCount));
        var knots = new double[knotCount];
        // fixed pins each array element so its address can be handed to the getter.
        for (int index = 0; index < knotCount; ++index)
            fixed (double* knot = &knots[index])
                Assert.Equal(DataReturnCodeEnum.Success, Module1.GetNurbsKnot(curve, index, knot));
        Assert.Equal(s_spline.Knots, knots);
        double x, y, z, weight;
        Assert.Equal(DataReturnCodeEnum.Success, Module1.GetNurbsControlPoint(curve, 1, &x, &y, &z, &weight));
        // Control point 1 is (1, 2, 0), and an unweighted spline reads back weight 1.
        Assert.Equal((1.0, 2.0, 0.0, 1.0), (x, y, z, weight));
        Module1.DeleteCurveSco((ATFPCurveSCO*)sco, 1);
    }

    [Fact]
    public void OutOfRangeMeshVertexAndNurbsKnotFail()
    {
        var mesh = (ATFPPolygonMesh*)Create(ATFPExporterContextPolymeshNode.create(s_mesh));
        PolygonVertex vertex;
        // Index 4 is one past the last of the four vertices.
        Module1.GetMeshVertexAt(mesh, &vertex, 4);
        Assert.Equal((1e9, 1e9, 1e9), (vertex.X, vertex.Y, vertex.Z));

        byte* sco = Create(ATFPExporterContextCurveNode.create(s_spline));
        double knot = -1;
        // Index 7 equals the knot count, so it is out of range.
        Assert.Equal(DataReturnCodeEnum.Failure, Module1.GetNurbsKnot(NurbsCurve(sco), 7, &knot));
        Assert.Equal(-1, knot);
        Module1.FreeMeshBlock(mesh, 1);
        Module1.DeleteCurveSco((ATFPCurveSCO*)sco, 1);
    }
}
