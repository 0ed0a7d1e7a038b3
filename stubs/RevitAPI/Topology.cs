// Stand-in for the Revit API (Autodesk.Revit.DB surfaces, faces, edges, solids, ExportUtils' NURBS data of a surface): a small in-memory model written from this project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RevitArgumentException = Autodesk.Revit.Exceptions.ArgumentException;

namespace Autodesk.Revit.DB
{
    public abstract class Surface
    {
        // True when the surface normal is dS/du x dS/dv, false when it is the opposite.
        public bool OrientationMatchesParametricOrientation { get; set; } = true;
        internal abstract XYZ EvaluateAt(double u, double v);
        internal abstract Surface TransformedBy(Transform t);
        internal virtual XYZ NormalAt(double u, double v)
        {
            const double h = 1e-6;
            XYZ du = EvaluateAt(u + h, v) - EvaluateAt(u - h, v), dv = EvaluateAt(u, v + h) - EvaluateAt(u, v - h);
            XYZ n = du.CrossProduct(dv).Normalize();
            return OrientationMatchesParametricOrientation ? n : -n;
        }
        // Grid segments used to triangulate a face over a parameter box.
        internal virtual int USegments(double du) => 12;
        internal virtual int VSegments(double dv) => 12;
        protected T Oriented<T>(T transformed, Transform t) where T : Surface
        {
            // a reflection turns dS/du x dS/dv around relative to the moved normal
            transformed.OrientationMatchesParametricOrientation = OrientationMatchesParametricOrientation ^ t.HasReflection;
            return transformed;
        }
    }

    // Origin + u XVec + v YVec.
    public class Plane : Surface
    {
        private Plane(XYZ origin, XYZ xVec, XYZ yVec) { Origin = origin; XVec = xVec; YVec = yVec; }
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin)
        {
            if (normal.IsZeroLength()) throw new RevitArgumentException("The normal must not be zero.");
            XYZ n = normal.Normalize(), x = n.AnyPerpendicular();
            return new Plane(origin, x, n.CrossProduct(x));
        }
        public static Plane CreateByOriginAndBasis(XYZ origin, XYZ basisX, XYZ basisY)
        {
            XYZ x = basisX.Normalize(), y = basisY.Normalize();
            if (x.IsZeroLength() || y.IsZeroLength() || Math.Abs(x.DotProduct(y)) > 1e-6) throw new RevitArgumentException("The basis vectors must be non-zero and orthogonal.");
            return new Plane(origin, x, y);
        }
        public XYZ Origin { get; }
        public XYZ XVec { get; }
        public XYZ YVec { get; }
        public XYZ Normal => XVec.CrossProduct(YVec).Normalize();
        internal override XYZ EvaluateAt(double u, double v) => Origin + XVec * u + YVec * v;
        internal override XYZ NormalAt(double u, double v) => OrientationMatchesParametricOrientation ? Normal : -Normal;
        internal override Surface TransformedBy(Transform t) => Oriented(new Plane(t.OfPoint(Origin), t.OfVector(XVec).Normalize(), t.OfVector(YVec).Normalize()), t);
    }

    // Origin + Radius (cos u XDir + sin u YDir) + v Axis.
    public class CylindricalSurface : Surface
    {
        private CylindricalSurface(XYZ origin, XYZ axis, XYZ xDir, XYZ yDir, double radius) { Origin = origin; Axis = axis; XDir = xDir; YDir = yDir; Radius = radius; }
        public static CylindricalSurface Create(XYZ origin, XYZ axis, XYZ xDir, double radius)
        {
            CheckFrame(axis, xDir);
            if (radius <= 0) throw new RevitArgumentException("The radius must be positive.");
            XYZ z = axis.Normalize(), x = xDir.Normalize();
            return new CylindricalSurface(origin, z, x, z.CrossProduct(x), radius);
        }
        public XYZ Origin { get; }
        public XYZ Axis { get; }
        public XYZ XDir { get; }
        public XYZ YDir { get; }
        public double Radius { get; }
        internal override XYZ EvaluateAt(double u, double v) => Origin + XDir * (Radius * Math.Cos(u)) + YDir * (Radius * Math.Sin(u)) + Axis * v;
        internal override int USegments(double du) => Curve.AngleSegments(du);
        internal override int VSegments(double dv) => 1;
        internal override Surface TransformedBy(Transform t)
        {
            XYZ x = t.OfVector(XDir);
            return Oriented(new CylindricalSurface(t.OfPoint(Origin), t.OfVector(Axis).Normalize(), x.Normalize(), t.OfVector(YDir).Normalize(), Radius * x.GetLength()), t);
        }
        internal static void CheckFrame(XYZ axis, XYZ xDir)
        {
            if (axis.IsZeroLength() || xDir.IsZeroLength() || Math.Abs(axis.Normalize().DotProduct(xDir.Normalize())) > 1e-6)
                throw new RevitArgumentException("The axis and the X direction must be non-zero and orthogonal.");
        }
    }

    // Origin + v Axis + v tan(HalfAngle) (cos u XDir + sin u YDir).
    public class ConicalSurface : Surface
    {
        private ConicalSurface(XYZ origin, XYZ axis, XYZ xDir, XYZ yDir, double halfAngle) { Origin = origin; Axis = axis; XDir = xDir; YDir = yDir; HalfAngle = halfAngle; }
        public static ConicalSurface Create(XYZ origin, XYZ axis, XYZ xDir, double halfAngle)
        {
            CylindricalSurface.CheckFrame(axis, xDir);
            if (halfAngle <= 0 || halfAngle >= Math.PI / 2) throw new RevitArgumentException("The half angle must lie in (0, pi/2).");
            XYZ z = axis.Normalize(), x = xDir.Normalize();
            return new ConicalSurface(origin, z, x, z.CrossProduct(x), halfAngle);
        }
        public XYZ Origin { get; }
        public XYZ Axis { get; }
        public XYZ XDir { get; }
        public XYZ YDir { get; }
        public double HalfAngle { get; }
        internal override XYZ EvaluateAt(double u, double v) => Origin + Axis * v + (XDir * Math.Cos(u) + YDir * Math.Sin(u)) * (v * Math.Tan(HalfAngle));
        internal override int USegments(double du) => Curve.AngleSegments(du);
        internal override int VSegments(double dv) => 1;
        internal override Surface TransformedBy(Transform t) =>
            Oriented(new ConicalSurface(t.OfPoint(Origin), t.OfVector(Axis).Normalize(), t.OfVector(XDir).Normalize(), t.OfVector(YDir).Normalize(), HalfAngle), t);
    }

    // The profile curve (v is its parameter) turned by the angle u about the axis through Origin.
    public class RevolvedSurface : Surface
    {
        private readonly Curve m_profile;
        private RevolvedSurface(XYZ origin, XYZ axis, XYZ xDir, XYZ yDir, Curve profile) { Origin = origin; Axis = axis; XDir = xDir; YDir = yDir; m_profile = profile; }
        public static RevolvedSurface Create(XYZ origin, XYZ axis, XYZ xDir, Curve profileCurve)
        {
            CylindricalSurface.CheckFrame(axis, xDir);
            XYZ z = axis.Normalize(), x = xDir.Normalize();
            return new RevolvedSurface(origin, z, x, z.CrossProduct(x), profileCurve ?? throw new RevitArgumentException("The profile curve is null."));
        }
        public XYZ Origin { get; }
        public XYZ Axis { get; }
        public XYZ XDir { get; }
        public XYZ YDir { get; }
        public Curve GetProfileCurve() => m_profile;
        internal override XYZ EvaluateAt(double u, double v)
        {
            XYZ r = m_profile.EvaluateAt(v) - Origin;
            XYZ along = Axis * r.DotProduct(Axis), radial = r - along;
            return Origin + along + radial * Math.Cos(u) + Axis.CrossProduct(radial) * Math.Sin(u);
        }
        internal override int USegments(double du) => Curve.AngleSegments(du);
        internal override Surface TransformedBy(Transform t) =>
            Oriented(new RevolvedSurface(t.OfPoint(Origin), t.OfVector(Axis).Normalize(), t.OfVector(XDir).Normalize(), t.OfVector(YDir).Normalize(), m_profile.CreateTransformed(t)), t);
    }

    // (1 - v) P1(u) + v P2(u), u the normalized parameter of the profile curves; a profile may be a point.
    public class RuledSurface : Surface
    {
        private readonly Curve m_curve1, m_curve2;
        private readonly XYZ m_point1, m_point2;
        private RuledSurface(Curve c1, XYZ p1, Curve c2, XYZ p2) { m_curve1 = c1; m_point1 = p1; m_curve2 = c2; m_point2 = p2; }
        public static RuledSurface Create(Curve profileCurve1, Curve profileCurve2) => new RuledSurface(profileCurve1, null, profileCurve2, null);
        public static RuledSurface Create(Curve profileCurve, XYZ point) => new RuledSurface(profileCurve, null, null, point);
        public static RuledSurface Create(XYZ point, Curve profileCurve) => new RuledSurface(null, point, profileCurve, null);
        public bool HasFirstProfilePoint() => m_point1 != null;
        public bool HasSecondProfilePoint() => m_point2 != null;
        public XYZ GetFirstProfilePoint() => m_point1;
        public XYZ GetSecondProfilePoint() => m_point2;
        public Curve GetFirstProfileCurve() => m_curve1;
        public Curve GetSecondProfileCurve() => m_curve2;
        internal override XYZ EvaluateAt(double u, double v)
        {
            XYZ a = m_curve1?.Evaluate(u, true) ?? m_point1, b = m_curve2?.Evaluate(u, true) ?? m_point2;
            return a * (1 - v) + b * v;
        }
        internal override int VSegments(double dv) => 1;
        internal override Surface TransformedBy(Transform t) =>
            Oriented(new RuledSurface(m_curve1?.CreateTransformed(t), m_point1 == null ? null : t.OfPoint(m_point1), m_curve2?.CreateTransformed(t), m_point2 == null ? null : t.OfPoint(m_point2)), t);
    }

    // The basis surface moved by the offset distance along its normal.
    public class OffsetSurface : Surface
    {
        private readonly Surface m_basis;
        private readonly double m_offset;
        private readonly bool m_sameOrientation;
        private OffsetSurface(Surface basis, double offset, bool sameOrientation) { m_basis = basis; m_offset = offset; m_sameOrientation = sameOrientation; }
        public static OffsetSurface Create(Surface basisSurface, double offsetDistance, bool orientationSameAsBasisSurface = true) =>
            new OffsetSurface(basisSurface ?? throw new RevitArgumentException("The basis surface is null."), offsetDistance, orientationSameAsBasisSurface);
        public bool IsOrientationSameAsBasisSurface() => m_sameOrientation;
        public double GetOffsetDistance() => m_offset;
        public Surface GetBasisSurface() => m_basis;
        internal override XYZ EvaluateAt(double u, double v) => m_basis.EvaluateAt(u, v) + m_basis.NormalAt(u, v) * m_offset;
        internal override int USegments(double du) => m_basis.USegments(du);
        internal override int VSegments(double dv) => m_basis.VSegments(dv);
        internal override Surface TransformedBy(Transform t) => Oriented(new OffsetSurface(m_basis.TransformedBy(t), m_offset * t.Scale, m_sameOrientation), t);
    }

    // The bicubic surface through a grid of points, countU points a row: grid point (i, j) lies at (u, v) = (i, j), with
    // the central differences of the grid (one-sided at its border) as its u and v tangents and no twist.
    public class HermiteSurface : Surface
    {
        private readonly XYZ[,] m_points;
        private HermiteSurface(XYZ[,] points) { m_points = points; }
        public static HermiteSurface Create(IList<XYZ> points, int countU)
        {
            if (points == null || countU < 2 || points.Count < 2 * countU || points.Count % countU != 0)
                throw new RevitArgumentException("The points must make a grid of at least 2 x 2 points, countU a row.");
            var grid = new XYZ[countU, points.Count / countU];
            for (int k = 0; k < points.Count; ++k) grid[k % countU, k / countU] = points[k];
            return new HermiteSurface(grid);
        }
        private int CountU => m_points.GetLength(0);
        private int CountV => m_points.GetLength(1);
        // Control point (k, l) of the Bezier pieces: the nearest grid point moved by thirds of its tangents.
        private XYZ ControlPoint(int k, int l)
        {
            int i = (k + 1) / 3, j = (l + 1) / 3;
            int i0 = Math.Max(i - 1, 0), i1 = Math.Min(i + 1, CountU - 1), j0 = Math.Max(j - 1, 0), j1 = Math.Min(j + 1, CountV - 1);
            XYZ tu = (m_points[i1, j] - m_points[i0, j]) / (i1 - i0), tv = (m_points[i, j1] - m_points[i, j0]) / (j1 - j0);
            return m_points[i, j] + tu * ((k - 3 * i) / 3.0) + tv * ((l - 3 * j) / 3.0);
        }
        internal override XYZ EvaluateAt(double u, double v)
        {
            int i = Math.Max(0, Math.Min(CountU - 2, (int)Math.Floor(u))), j = Math.Max(0, Math.Min(CountV - 2, (int)Math.Floor(v)));
            double[] bu = Bernstein(u - i), bv = Bernstein(v - j);
            XYZ p = XYZ.Zero;
            for (int a = 0; a < 4; ++a)
                for (int b = 0; b < 4; ++b) p += ControlPoint(3 * i + a, 3 * j + b) * (bu[a] * bv[b]);
            return p;
        }
        private static double[] Bernstein(double s) => new[] { (1 - s) * (1 - s) * (1 - s), 3 * s * (1 - s) * (1 - s), 3 * s * s * (1 - s), s * s * s };
        internal override Surface TransformedBy(Transform t)
        {
            var grid = new XYZ[CountU, CountV];
            for (int i = 0; i < CountU; ++i) for (int j = 0; j < CountV; ++j) grid[i, j] = t.OfPoint(m_points[i, j]);
            return Oriented(new HermiteSurface(grid), t);
        }
        // Degree 3 both ways, the Bezier pieces joined at knots of multiplicity 3; control points u fastest, no weights.
        internal NurbsSurfaceData GetNurbsSurfaceData()
        {
            var points = new List<XYZ>();
            for (int l = 0; l <= 3 * (CountV - 1); ++l) for (int k = 0; k <= 3 * (CountU - 1); ++k) points.Add(ControlPoint(k, l));
            return new NurbsSurfaceData(3, 3, Knots(CountU), Knots(CountV), points, null, !OrientationMatchesParametricOrientation);
        }
        private static List<double> Knots(int count) =>
            new[] { 0.0 }.Concat(Enumerable.Range(0, count).SelectMany(i => Enumerable.Repeat((double)i, 3))).Concat(new[] { count - 1.0 }).ToList();
    }

    public static class ExportUtils
    {
        public static NurbsSurfaceData GetNurbsSurfaceDataForSurface(Surface surface) =>
            (surface as HermiteSurface)?.GetNurbsSurfaceData() ?? throw new RevitArgumentException("The surface has no NURBS form.");
    }

    public class NurbsSurfaceData
    {
        public NurbsSurfaceData(int degreeU, int degreeV, IList<double> knotsU, IList<double> knotsV, IList<XYZ> controlPoints, IList<double> weights, bool reverseOrientation)
        {
            if (knotsU.Count < degreeU + 2 || knotsV.Count < degreeV + 2) throw new RevitArgumentException("Too few knots for the degree.");
            int nu = knotsU.Count - degreeU - 1, nv = knotsV.Count - degreeV - 1;
            if (controlPoints.Count != nu * nv) throw new RevitArgumentException("The number of control points does not match the knots and degrees.");
            if (weights != null && weights.Count != 0 && weights.Count != controlPoints.Count) throw new RevitArgumentException("There must be one weight per control point.");
            DegreeU = degreeU; DegreeV = degreeV;
            m_knotsU = knotsU.ToList(); m_knotsV = knotsV.ToList(); m_points = controlPoints.ToList();
            m_weights = weights?.ToList() ?? new List<double>();
            IsRational = m_weights.Any(w => Math.Abs(w - m_weights[0]) > 1e-12);
            ReverseOrientation = reverseOrientation;
        }
        private readonly List<double> m_knotsU, m_knotsV, m_weights;
        private readonly List<XYZ> m_points;
        public int DegreeU { get; }
        public int DegreeV { get; }
        public bool IsRational { get; }
        public bool ReverseOrientation { get; }
        public IList<double> GetKnotsU() => m_knotsU.ToList();
        public IList<double> GetKnotsV() => m_knotsV.ToList();
        public IList<XYZ> GetControlPoints() => m_points.ToList();
        public IList<double> GetWeights() => m_weights.ToList();
    }

    // Base of the Revit-style arrays: Size, indexer, Append, enumeration.
    public abstract class ObjectArray<T> : IEnumerable<T>
    {
        private readonly List<T> m_items = new List<T>();
        protected ObjectArray() { }
        protected ObjectArray(IEnumerable<T> items) { m_items.AddRange(items); }
        public int Size => m_items.Count;
        public bool IsEmpty => m_items.Count == 0;
        public T this[int index]
        {
            get { Check(index); return m_items[index]; }
            set { Check(index); m_items[index] = value; }
        }
        public void Append(T item) => m_items.Add(item);
        public IEnumerator<T> GetEnumerator() => m_items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        private void Check(int index)
        {
            if (index < 0 || index >= m_items.Count) throw new RevitArgumentException($"Index {index} is out of range (size {m_items.Count}).");
        }
    }

    public class FaceArray : ObjectArray<Face> { public FaceArray() { } public FaceArray(IEnumerable<Face> faces) : base(faces) { } }
    public class EdgeArray : ObjectArray<Edge> { public EdgeArray() { } public EdgeArray(IEnumerable<Edge> edges) : base(edges) { } }
    public class EdgeArrayArray : ObjectArray<EdgeArray> { public EdgeArrayArray() { } public EdgeArrayArray(IEnumerable<EdgeArray> loops) : base(loops) { } }

    // A trimmed piece of curve between two faces; its curve runs the way face 0's loop runs.
    public class Edge : GeometryObject
    {
        private readonly Curve m_curve;
        private readonly Face[] m_faces = new Face[2];
        /// <summary>
        /// Revit gives Edge no public constructor and fills in its faces from the solid it belongs
        /// to. Here an edge is built from any bound curve, and each Face built through the public
        /// constructor registers itself on its loop edges, at most two faces per edge.
        /// </summary>
        public Edge(Curve curve)
        {
            m_curve = curve ?? throw new RevitArgumentException("The curve is null.");
            if (!curve.IsBound) throw new RevitArgumentException("An edge needs a bound curve.");
        }
        public Curve AsCurve() => m_curve;
        public Curve AsCurveFollowingFace(Face face)
        {
            if (face != null && face == m_faces[0]) return m_curve;
            if (face != null && face == m_faces[1]) return m_curve.CreateReversed();
            throw new RevitArgumentException("The face is not a face of this edge.");
        }
        public Face GetFace(int index)
        {
            if (index < 0 || index > 1) throw new ArgumentOutOfRangeException(nameof(index));
            return m_faces[index];
        }
        public XYZ Evaluate(double parameter) => m_curve.Evaluate(parameter, true);
        public IList<XYZ> Tessellate() => m_curve.Tessellate();
        internal void AddFace(Face face)
        {
            if (m_faces[0] == null) m_faces[0] = face;
            else if (m_faces[1] == null) m_faces[1] = face;
            else throw new RevitArgumentException("An edge bounds at most two faces.");
        }
        internal void SetFaces(Face face0, Face face1) { m_faces[0] = face0; m_faces[1] = face1; }
        internal override GeometryObject TransformedBy(Transform t) => new Edge(m_curve.CreateTransformed(t)).WithVisibilityOf<Edge>(this);
        internal override void CollectPoints(Transform t, List<XYZ> points) => m_curve.CollectPoints(t, points);
    }

    public sealed class EdgeEndPoint : IEquatable<EdgeEndPoint>
    {
        public EdgeEndPoint(Edge edge, int index)
        {
            if (index < 0 || index > 1) throw new ArgumentOutOfRangeException(nameof(index));
            Edge = edge; Index = index;
        }
        public Edge Edge { get; }
        public int Index { get; }
        public XYZ Evaluate() => Edge.AsCurve().GetEndPoint(Index);
        public bool Equals(EdgeEndPoint other) => other is object && ReferenceEquals(Edge, other.Edge) && Index == other.Index;
        public override bool Equals(object obj) => Equals(obj as EdgeEndPoint);
        public override int GetHashCode() => (Edge == null ? 0 : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(Edge)) * 2 + Index;
        public static bool operator ==(EdgeEndPoint a, EdgeEndPoint b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(EdgeEndPoint a, EdgeEndPoint b) => !(a == b);
    }

    // A bounded piece of a surface. Loops run counter-clockwise seen from the side the face normal points to.
    public class Face : GeometryObject
    {
        private readonly Surface m_surface;
        private readonly BoundingBoxUV m_domain;
        /// <summary>
        /// Revit gives Face no public constructor. Here a face is put together from a surface and
        /// edge loops. The optional parameter box is the only source of UV bounds and of grid
        /// tessellation for a face on a non-planar surface.
        /// </summary>
        public Face(Surface surface, EdgeArrayArray edgeLoops, bool orientationMatchesSurfaceOrientation = true, BoundingBoxUV parameterDomain = null)
            : this(surface, edgeLoops, orientationMatchesSurfaceOrientation, parameterDomain, true) { }
        private Face(Surface surface, EdgeArrayArray edgeLoops, bool orientation, BoundingBoxUV domain, bool registerWithEdges)
        {
            m_surface = surface ?? throw new RevitArgumentException("The surface is null.");
            EdgeLoops = edgeLoops ?? new EdgeArrayArray();
            OrientationMatchesSurfaceOrientation = orientation;
            m_domain = domain;
            if (registerWithEdges)
                foreach (EdgeArray loop in EdgeLoops) foreach (Edge edge in loop) edge.AddFace(this);
        }
        public Surface GetSurface() => m_surface;
        public EdgeArrayArray EdgeLoops { get; }
        public bool OrientationMatchesSurfaceOrientation { get; }
        // The parameter box the face covers (given when built, or that of its loops on a plane).
        public BoundingBoxUV GetBoundingBox()
        {
            if (m_domain != null) return new BoundingBoxUV(m_domain.Min.U, m_domain.Min.V, m_domain.Max.U, m_domain.Max.V);
            if (!(m_surface is Plane plane)) return null;
            var uv = LoopPoints().SelectMany(l => l).Select(p => new UV((p - plane.Origin).DotProduct(plane.XVec), (p - plane.Origin).DotProduct(plane.YVec))).ToList();
            if (uv.Count == 0) return null;
            return new BoundingBoxUV(uv.Min(p => p.U), uv.Min(p => p.V), uv.Max(p => p.U), uv.Max(p => p.V));
        }
        public Mesh Triangulate() => Triangulate(0.5);
        public Mesh Triangulate(double levelOfDetail)
        {
            TriangulateRaw(levelOfDetail, out var points, out var indices);
            return new Mesh(points, indices);
        }
        /// <summary>
        /// Revit reports a face's area from its exact geometry. This stub sums the triangles of
        /// TriangulateRaw instead, so curved faces are only approximated. A planar face with inner
        /// loops also keeps their area, because only the first loop is triangulated.
        /// </summary>
        public double Area
        {
            get
            {
                TriangulateRaw(1, out var p, out var idx);
                double area = 0;
                for (int i = 0; i < idx.Count; i += 3) area += (p[idx[i + 1]] - p[idx[i]]).CrossProduct(p[idx[i + 2]] - p[idx[i]]).GetLength() / 2;
                return area;
            }
        }

        internal List<List<XYZ>> LoopPoints()
        {
            var loops = new List<List<XYZ>>();
            foreach (EdgeArray loop in EdgeLoops)
            {
                var pts = new List<XYZ>();
                foreach (Edge edge in loop)
                {
                    var tess = edge.AsCurveFollowingFace(this).Tessellate();
                    for (int i = 0; i < tess.Count - 1; ++i) pts.Add(tess[i]);
                }
                if (pts.Count > 0) loops.Add(pts);
            }
            return loops;
        }

        /// <summary>
        /// Revit's triangulation follows every loop of a face. This stub meshes a non-planar face
        /// that has a parameter box as a full grid over that box, ignoring its edges. Every other
        /// face is ear-clipped from its first loop only, so holes are filled in, and a curved face
        /// without a box comes out as a flat polygon through its tessellated edges.
        /// </summary>
        internal void TriangulateRaw(double levelOfDetail, out List<XYZ> points, out List<int> indices)
        {
            points = new List<XYZ>(); indices = new List<int>();
            double factor = 0.5 + Math.Max(0, Math.Min(1, levelOfDetail));
            if (m_domain != null && !(m_surface is Plane))
            {
                // a grid over the parameter box
                double u0 = m_domain.Min.U, u1 = m_domain.Max.U, v0 = m_domain.Min.V, v1 = m_domain.Max.V;
                int nu = Math.Max(1, (int)Math.Ceiling(m_surface.USegments(u1 - u0) * factor));
                int nv = Math.Max(1, (int)Math.Ceiling(m_surface.VSegments(v1 - v0) * factor));
                for (int j = 0; j <= nv; ++j)
                    for (int i = 0; i <= nu; ++i)
                        points.Add(m_surface.EvaluateAt(u0 + (u1 - u0) * i / nu, v0 + (v1 - v0) * j / nv));
                bool flip = !(m_surface.OrientationMatchesParametricOrientation && OrientationMatchesSurfaceOrientation
                              || !m_surface.OrientationMatchesParametricOrientation && !OrientationMatchesSurfaceOrientation);
                for (int j = 0; j < nv; ++j)
                    for (int i = 0; i < nu; ++i)
                    {
                        int a = j * (nu + 1) + i, b = a + 1, c = a + nu + 2, d = a + nu + 1;
                        AddTriangle(indices, points, a, b, c, flip);
                        AddTriangle(indices, points, a, c, d, flip);
                    }
                return;
            }
            // ear clipping of the outer loop, turned to agree with the face normal
            var loops = LoopPoints();
            if (loops.Count == 0) return;
            var polygon = loops[0];
            points.AddRange(polygon);
            XYZ newell = NewellNormal(polygon);
            if (newell.IsZeroLength()) return;
            XYZ faceNormal = m_surface is Plane pl ? (pl.OrientationMatchesParametricOrientation == OrientationMatchesSurfaceOrientation ? pl.Normal : -pl.Normal) : newell;
            bool reverse = newell.DotProduct(faceNormal) < 0;
            foreach (var tri in EarClip(polygon, newell))
                AddTriangle(indices, points, tri.Item1, tri.Item2, tri.Item3, reverse);
        }

        private static void AddTriangle(List<int> indices, List<XYZ> points, int a, int b, int c, bool flip)
        {
            if ((points[b] - points[a]).CrossProduct(points[c] - points[a]).GetLength() < 1e-18) return;
            indices.Add(a);
            if (flip) { indices.Add(c); indices.Add(b); } else { indices.Add(b); indices.Add(c); }
        }

        internal static XYZ NewellNormal(IList<XYZ> polygon)
        {
            double x = 0, y = 0, z = 0;
            for (int i = 0; i < polygon.Count; ++i)
            {
                XYZ p = polygon[i], q = polygon[(i + 1) % polygon.Count];
                x += (p.Y - q.Y) * (p.Z + q.Z); y += (p.Z - q.Z) * (p.X + q.X); z += (p.X - q.X) * (p.Y + q.Y);
            }
            return new XYZ(x, y, z).Normalize();
        }

        // Triangles (vertex indices) of a simple polygon wound counter-clockwise about normal.
        private static IEnumerable<Tuple<int, int, int>> EarClip(IList<XYZ> polygon, XYZ normal)
        {
            var remaining = Enumerable.Range(0, polygon.Count).ToList();
            bool Convex(int a, int b, int c) => (polygon[b] - polygon[a]).CrossProduct(polygon[c] - polygon[b]).DotProduct(normal) > 1e-15;
            bool Inside(XYZ p, int a, int b, int c) =>
                (polygon[b] - polygon[a]).CrossProduct(p - polygon[a]).DotProduct(normal) >= 0 &&
                (polygon[c] - polygon[b]).CrossProduct(p - polygon[b]).DotProduct(normal) >= 0 &&
                (polygon[a] - polygon[c]).CrossProduct(p - polygon[c]).DotProduct(normal) >= 0;
            int guard = 0;
            while (remaining.Count > 3 && guard++ < 10 * polygon.Count)
            {
                bool clipped = false;
                for (int i = 0; i < remaining.Count; ++i)
                {
                    int a = remaining[(i + remaining.Count - 1) % remaining.Count], b = remaining[i], c = remaining[(i + 1) % remaining.Count];
                    if (!Convex(a, b, c)) continue;
                    if (remaining.Any(k => k != a && k != b && k != c && Inside(polygon[k], a, b, c) && !polygon[k].IsAlmostEqualTo(polygon[a]) && !polygon[k].IsAlmostEqualTo(polygon[c]))) continue;
                    yield return Tuple.Create(a, b, c);
                    remaining.RemoveAt(i);
                    clipped = true;
                    break;
                }
                if (!clipped) break;
            }
            // what is left (a triangle, or a degenerate rest) as a fan
            for (int i = 1; i + 1 < remaining.Count; ++i) yield return Tuple.Create(remaining[0], remaining[i], remaining[i + 1]);
        }

        internal Face CopyMoved(Transform t, Dictionary<Edge, Edge> edgeMap)
        {
            var loops = new EdgeArrayArray();
            foreach (EdgeArray loop in EdgeLoops)
            {
                var moved = new EdgeArray();
                foreach (Edge e in loop)
                {
                    if (!edgeMap.TryGetValue(e, out var ne)) edgeMap[e] = ne = (Edge)e.TransformedBy(t);
                    moved.Append(ne);
                }
                loops.Append(moved);
            }
            return new Face(m_surface.TransformedBy(t), loops, OrientationMatchesSurfaceOrientation, m_domain, false).WithVisibilityOf<Face>(this);
        }
        internal override GeometryObject TransformedBy(Transform t)
        {
            var map = new Dictionary<Edge, Edge>();
            var face = CopyMoved(t, map);
            foreach (var pair in map) pair.Value.SetFaces(pair.Key.GetFace(0) == this ? face : null, pair.Key.GetFace(1) == this ? face : null);
            return face;
        }
        internal override void CollectPoints(Transform t, List<XYZ> points)
        {
            TriangulateRaw(0, out var pts, out _);
            points.AddRange(pts.Select(t.OfPoint));
        }
    }

    public class Solid : GeometryObject
    {
        public Solid(IEnumerable<Face> faces)
        {
            Faces = new FaceArray(faces);
            var edges = new List<Edge>();
            var seen = new HashSet<Edge>();
            foreach (Face f in Faces) foreach (EdgeArray loop in f.EdgeLoops) foreach (Edge e in loop) if (seen.Add(e)) edges.Add(e);
            Edges = new EdgeArray(edges);
        }
        public FaceArray Faces { get; }
        public EdgeArray Edges { get; }
        // From the triangulated boundary (divergence theorem); exact for planar faces.
        public double Volume
        {
            get
            {
                double v = 0;
                foreach (Face f in Faces)
                {
                    f.TriangulateRaw(1, out var p, out var idx);
                    for (int i = 0; i < idx.Count; i += 3) v += p[idx[i]].DotProduct(p[idx[i + 1]].CrossProduct(p[idx[i + 2]])) / 6;
                }
                return v;
            }
        }
        public double SurfaceArea => Faces.Sum(f => f.Area);

        public static Solid CreateBox(XYZ min, XYZ max)
        {
            if (!(min.X < max.X && min.Y < max.Y && min.Z < max.Z)) throw new RevitArgumentException("min must be below max on every axis.");
            var v = new XYZ[8];
            for (int i = 0; i < 8; ++i) v[i] = new XYZ((i & 1) == 0 ? min.X : max.X, (i & 2) == 0 ? min.Y : max.Y, (i & 4) == 0 ? min.Z : max.Z);
            // each face: its corners counter-clockwise seen from outside, with the plane's X and Y directions
            var faces = new[]
            {
                (new[] { 0, 2, 3, 1 }, -XYZ.BasisZ, XYZ.BasisY, XYZ.BasisX), // bottom  (Y x X = -Z)
                (new[] { 4, 5, 7, 6 }, XYZ.BasisZ, XYZ.BasisX, XYZ.BasisY),  // top
                (new[] { 0, 1, 5, 4 }, -XYZ.BasisY, XYZ.BasisX, XYZ.BasisZ), // front  (X x Z = -Y)
                (new[] { 2, 6, 7, 3 }, XYZ.BasisY, XYZ.BasisZ, XYZ.BasisX),  // back   (Z x X = Y)
                (new[] { 0, 4, 6, 2 }, -XYZ.BasisX, XYZ.BasisZ, XYZ.BasisY), // left   (Z x Y = -X)
                (new[] { 1, 3, 7, 5 }, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ),  // right
            };
            var edges = new Dictionary<(int, int), Edge>();
            var result = new List<Face>();
            foreach (var (corners, _, xVec, yVec) in faces)
            {
                var loop = new EdgeArray();
                for (int i = 0; i < 4; ++i)
                {
                    int a = corners[i], b = corners[(i + 1) % 4];
                    var key = (Math.Min(a, b), Math.Max(a, b));
                    if (!edges.TryGetValue(key, out var edge)) edges[key] = edge = new Edge(Line.CreateBound(v[a], v[b]));
                    loop.Append(edge);
                }
                result.Add(new Face(Plane.CreateByOriginAndBasis(v[corners[0]], xVec, yVec), new EdgeArrayArray(new[] { loop })));
            }
            return new Solid(result);
        }

        public static Solid CreateCylinder(XYZ baseCenter, double radius, double height)
        {
            if (radius <= 0 || height <= 0) throw new RevitArgumentException("The radius and the height must be positive.");
            XYZ top = baseCenter + XYZ.BasisZ * height;
            Edge HalfCircle(XYZ c, double a0, double a1) => new Edge(Arc.Create(c, radius, a0, a1, XYZ.BasisX, XYZ.BasisY));
            // circles counter-clockwise seen from above; the lateral face runs the bottom one forwards, the top one backwards
            Edge b1 = HalfCircle(baseCenter, 0, Math.PI), b2 = HalfCircle(baseCenter, Math.PI, 2 * Math.PI);
            Edge t1 = HalfCircle(top, 0, Math.PI), t2 = HalfCircle(top, Math.PI, 2 * Math.PI);
            var topFace = new Face(Plane.CreateByOriginAndBasis(top, XYZ.BasisX, XYZ.BasisY), new EdgeArrayArray(new[] { new EdgeArray(new[] { t1, t2 }) }));
            var lateral = new Face(CylindricalSurface.Create(baseCenter, XYZ.BasisZ, XYZ.BasisX, radius),
                new EdgeArrayArray(new[] { new EdgeArray(new[] { b1, b2 }), new EdgeArray(new[] { t2, t1 }) }), true,
                new BoundingBoxUV(0, 0, 2 * Math.PI, height));
            var bottomFace = new Face(Plane.CreateByOriginAndBasis(baseCenter, XYZ.BasisY, XYZ.BasisX), new EdgeArrayArray(new[] { new EdgeArray(new[] { b2, b1 }) }));
            return new Solid(new[] { topFace, lateral, bottomFace });
        }

        internal override GeometryObject TransformedBy(Transform t)
        {
            var edgeMap = new Dictionary<Edge, Edge>();
            var faceMap = new Dictionary<Face, Face>();
            foreach (Face f in Faces) faceMap[f] = f.CopyMoved(t, edgeMap);
            Face Map(Face f) => f != null && faceMap.TryGetValue(f, out var nf) ? nf : null;
            foreach (var pair in edgeMap) pair.Value.SetFaces(Map(pair.Key.GetFace(0)), Map(pair.Key.GetFace(1)));
            return new Solid(Faces.Select(f => faceMap[f])).WithVisibilityOf<Solid>(this);
        }
        internal override void CollectPoints(Transform t, List<XYZ> points)
        {
            foreach (Face f in Faces) f.CollectPoints(t, points);
        }
    }
}
