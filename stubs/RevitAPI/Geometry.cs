// Stand-in for the Revit API (Autodesk.Revit.DB geometry: XYZ, Transform, curves, points, meshes, geometry elements): a small in-memory model written from this project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using RevitArgumentException = Autodesk.Revit.Exceptions.ArgumentException;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ() { }
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);
        public XYZ Add(XYZ o) => new XYZ(X + o.X, Y + o.Y, Z + o.Z);
        public XYZ Subtract(XYZ o) => new XYZ(X - o.X, Y - o.Y, Z - o.Z);
        public XYZ Multiply(double s) => new XYZ(X * s, Y * s, Z * s);
        public XYZ Divide(double s) => new XYZ(X / s, Y / s, Z / s);
        public XYZ Negate() => new XYZ(-X, -Y, -Z);
        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public XYZ Normalize() { double l = GetLength(); return l < 1e-300 ? new XYZ(0, 0, 0) : Divide(l); }
        public double DistanceTo(XYZ o) => Subtract(o).GetLength();
        public bool IsZeroLength() => GetLength() <= 1e-9;
        public bool IsAlmostEqualTo(XYZ o) => IsAlmostEqualTo(o, 1e-9);
        public bool IsAlmostEqualTo(XYZ o, double tolerance) => o is object && DistanceTo(o) <= tolerance;
        public static XYZ operator +(XYZ a, XYZ b) => a.Add(b);
        public static XYZ operator -(XYZ a, XYZ b) => a.Subtract(b);
        public static XYZ operator -(XYZ a) => a.Negate();
        public static XYZ operator *(double s, XYZ a) => a.Multiply(s);
        public static XYZ operator *(XYZ a, double s) => a.Multiply(s);
        public static XYZ operator /(XYZ a, double s) => a.Divide(s);
        public override string ToString() => FormattableString.Invariant($"({X:0.#########}, {Y:0.#########}, {Z:0.#########})");

        internal static XYZ Min(XYZ a, XYZ b) => new XYZ(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
        internal static XYZ Max(XYZ a, XYZ b) => new XYZ(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));
        // Any unit vector perpendicular to this one.
        internal XYZ AnyPerpendicular()
        {
            XYZ n = Normalize();
            XYZ helper = Math.Abs(n.X) < 0.9 ? BasisX : BasisY;
            return helper.Subtract(n.Multiply(helper.DotProduct(n))).Normalize();
        }
    }

    public class UV
    {
        public UV() { }
        public UV(double u, double v) { U = u; V = v; }
        public double U { get; }
        public double V { get; }
        public static UV Zero => new UV(0, 0);
        public UV Add(UV o) => new UV(U + o.U, V + o.V);
        public UV Subtract(UV o) => new UV(U - o.U, V - o.V);
        public UV Multiply(double s) => new UV(U * s, V * s);
        public override string ToString() => FormattableString.Invariant($"({U:0.#########}, {V:0.#########})");
    }

    public class Transform
    {
        public Transform() { }
        public Transform(Transform source)
        {
            Origin = source.Origin; BasisX = source.BasisX; BasisY = source.BasisY; BasisZ = source.BasisZ;
        }
        public XYZ Origin { get; set; } = XYZ.Zero;
        public XYZ BasisX { get; set; } = XYZ.BasisX;
        public XYZ BasisY { get; set; } = XYZ.BasisY;
        public XYZ BasisZ { get; set; } = XYZ.BasisZ;
        public static Transform Identity => new Transform();
        public static Transform CreateTranslation(XYZ vector) => new Transform { Origin = vector };
        public static Transform CreateRotation(XYZ axis, double angle) => CreateRotationAtPoint(axis, angle, XYZ.Zero);
        public static Transform CreateRotationAtPoint(XYZ axis, double angle, XYZ point)
        {
            XYZ k = axis.Normalize();
            XYZ Rot(XYZ v) => v.Multiply(Math.Cos(angle)) + k.CrossProduct(v).Multiply(Math.Sin(angle)) + k.Multiply(k.DotProduct(v) * (1 - Math.Cos(angle)));
            var t = new Transform { BasisX = Rot(XYZ.BasisX), BasisY = Rot(XYZ.BasisY), BasisZ = Rot(XYZ.BasisZ) };
            t.Origin = point - t.OfVector(point);
            return t;
        }
        public XYZ OfPoint(XYZ p) => Origin + OfVector(p);
        public XYZ OfVector(XYZ v) => BasisX * v.X + BasisY * v.Y + BasisZ * v.Z;
        // this * right: applies right first, then this.
        public Transform Multiply(Transform right) => new Transform
        {
            Origin = OfPoint(right.Origin), BasisX = OfVector(right.BasisX), BasisY = OfVector(right.BasisY), BasisZ = OfVector(right.BasisZ)
        };
        public static Transform operator *(Transform left, Transform right) => left.Multiply(right);
        public double Determinant => BasisX.DotProduct(BasisY.CrossProduct(BasisZ));
        public double Scale => BasisX.GetLength();
        public bool HasReflection => Determinant < 0;
        public bool IsIdentity => Origin.IsAlmostEqualTo(XYZ.Zero) && BasisX.IsAlmostEqualTo(XYZ.BasisX) && BasisY.IsAlmostEqualTo(XYZ.BasisY) && BasisZ.IsAlmostEqualTo(XYZ.BasisZ);
        public Transform Inverse
        {
            get
            {
                double det = Determinant;
                if (Math.Abs(det) < 1e-300) throw new InvalidOperationException("The transform is not invertible.");
                XYZ r0 = BasisY.CrossProduct(BasisZ) / det, r1 = BasisZ.CrossProduct(BasisX) / det, r2 = BasisX.CrossProduct(BasisY) / det;
                var inv = new Transform { BasisX = new XYZ(r0.X, r1.X, r2.X), BasisY = new XYZ(r0.Y, r1.Y, r2.Y), BasisZ = new XYZ(r0.Z, r1.Z, r2.Z) };
                inv.Origin = -inv.OfVector(Origin);
                return inv;
            }
        }
        public override string ToString() => $"Origin {Origin}, X {BasisX}, Y {BasisY}, Z {BasisZ}";
    }

    // Affine map of a curve parameter: t -> Scale * t + Offset.
    public class Transform1D
    {
        public Transform1D(double scale, double offset) { Scale = scale; Offset = offset; }
        public double Scale { get; }
        public double Offset { get; }
        public double Apply(double t) => Scale * t + Offset;
    }

    // Affine map of surface parameters: uv -> Origin + BasisU * u + BasisV * v.
    public class Transform2D
    {
        public Transform2D() { }
        public Transform2D(UV basisU, UV basisV, UV origin) { BasisU = basisU; BasisV = basisV; Origin = origin; }
        public UV Origin { get; set; } = UV.Zero;
        public UV BasisU { get; set; } = new UV(1, 0);
        public UV BasisV { get; set; } = new UV(0, 1);
        public static Transform2D Identity => new Transform2D();
        public double Determinant => BasisU.U * BasisV.V - BasisU.V * BasisV.U;
        public UV OfPoint(UV p) => Origin.Add(BasisU.Multiply(p.U)).Add(BasisV.Multiply(p.V));
    }

    public class BoundingBoxXYZ
    {
        public BoundingBoxXYZ() { }
        public BoundingBoxXYZ(XYZ min, XYZ max) { Min = min; Max = max; }
        public XYZ Min { get; set; } = XYZ.Zero;
        public XYZ Max { get; set; } = XYZ.Zero;
        public Transform Transform { get; set; } = Transform.Identity;
        public bool Enabled { get; set; } = true;
    }

    public class BoundingBoxUV
    {
        public BoundingBoxUV() { }
        public BoundingBoxUV(double minU, double minV, double maxU, double maxV) { Min = new UV(minU, minV); Max = new UV(maxU, maxV); }
        public UV Min { get; set; } = UV.Zero;
        public UV Max { get; set; } = UV.Zero;
    }

    public class Outline
    {
        public Outline(XYZ minimumPoint, XYZ maximumPoint) { MinimumPoint = minimumPoint; MaximumPoint = maximumPoint; }
        public XYZ MinimumPoint { get; set; }
        public XYZ MaximumPoint { get; set; }
        public bool Contains(XYZ point, double tolerance) =>
            point.X >= MinimumPoint.X - tolerance && point.X <= MaximumPoint.X + tolerance &&
            point.Y >= MinimumPoint.Y - tolerance && point.Y <= MaximumPoint.Y + tolerance &&
            point.Z >= MinimumPoint.Z - tolerance && point.Z <= MaximumPoint.Z + tolerance;
    }

    public enum Visibility { Visible = 0, Invisible = 1 }

    public abstract class GeometryObject
    {
        private static int s_lastId;
        /// <summary>
        /// Ids come from one counter shared by the whole process, so every new object, including
        /// each transformed or reversed copy, gets a new number; in Revit the id identifies the
        /// object within its own element.
        /// </summary>
        protected GeometryObject() { Id = Interlocked.Increment(ref s_lastId); }
        public int Id { get; }
        public Visibility Visibility { get; set; } = Visibility.Visible;
        // A copy of this object moved by t (new ids).
        internal abstract GeometryObject TransformedBy(Transform t);
        // The points that bound this object, mapped by t.
        internal abstract void CollectPoints(Transform t, List<XYZ> points);
        internal T WithVisibilityOf<T>(GeometryObject source) where T : GeometryObject { Visibility = source.Visibility; return (T)this; }
    }

    public class DoubleArray : IEnumerable<double>
    {
        private readonly List<double> m_values = new List<double>();
        public DoubleArray() { }
        public DoubleArray(IEnumerable<double> values) { m_values.AddRange(values); }
        public int Size => m_values.Count;
        public bool IsEmpty => m_values.Count == 0;
        public double this[int index]
        {
            get { Check(index); return m_values[index]; }
            set { Check(index); m_values[index] = value; }
        }
        public void Append(double value) => m_values.Add(value);
        public IEnumerator<double> GetEnumerator() => m_values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        private void Check(int index)
        {
            if (index < 0 || index >= m_values.Count)
                throw new RevitArgumentException($"Index {index} is out of range (size {m_values.Count}).");
        }
    }

    public abstract class Curve : GeometryObject
    {
        private readonly double m_start, m_end;
        protected Curve(double startParameter, double endParameter, bool isBound)
        {
            m_start = startParameter; m_end = endParameter; IsBound = isBound;
        }
        public bool IsBound { get; }
        public virtual bool IsCyclic => false;
        public virtual double Period => 0;
        public double GetEndParameter(int index)
        {
            if (!IsBound) throw new InvalidOperationException("The curve is unbound.");
            if (index == 0) return m_start;
            if (index == 1) return m_end;
            throw new ArgumentOutOfRangeException(nameof(index));
        }
        public XYZ GetEndPoint(int index) => EvaluateAt(GetEndParameter(index));
        public XYZ Evaluate(double parameter, bool normalized) =>
            EvaluateAt(normalized ? m_start + parameter * (m_end - m_start) : parameter);
        /// <summary>
        /// Unless a subclass overrides it (Line, Arc and CylindricalHelix do), the length is the
        /// sum of 512 chords, which can only fall short of the exact length Revit reports, so an
        /// ellipse or spline here measures slightly shorter than in Revit.
        /// </summary>
        public virtual double Length
        {
            get
            {
                if (!IsBound) return double.PositiveInfinity;
                double len = 0; XYZ prev = EvaluateAt(m_start);
                const int n = 512;
                for (int i = 1; i <= n; ++i) { XYZ p = EvaluateAt(m_start + (m_end - m_start) * i / n); len += p.DistanceTo(prev); prev = p; }
                return len;
            }
        }
        /// <summary>
        /// Gives the same value as Length here; in Revit this is a quicker estimate that may differ
        /// from the exact length.
        /// </summary>
        public double ApproximateLength => Length;
        public virtual IList<XYZ> Tessellate()
        {
            if (!IsBound) throw new InvalidOperationException("The curve is unbound.");
            // The point count is fixed by the curve kind, unlike Revit, which tessellates to a
            // tolerance: one segment for a line, one per 5 degrees of sweep for arcs, ellipses and
            // helices (at least two), max(16, 8 × (control points − 1)) for a spline and 32
            // otherwise; a spline with 4 control points gives 24 segments and 25 points.
            int n = TessellationSegments;
            var points = new List<XYZ>(n + 1);
            for (int i = 0; i <= n; ++i) points.Add(EvaluateAt(m_start + (m_end - m_start) * i / n));
            return points;
        }
        public Curve CreateTransformed(Transform transform) => (Curve)TransformedBy(transform);
        public abstract Curve CreateReversed();
        protected internal abstract XYZ EvaluateAt(double parameter);
        protected virtual int TessellationSegments => 32;
        internal double StartParameter => m_start;
        internal double EndParameter => m_end;
        internal override void CollectPoints(Transform t, List<XYZ> points)
        {
            if (IsBound) points.AddRange(Tessellate().Select(t.OfPoint));
        }
        internal static void CheckConic(double r1, double r2, double start, double end, ref XYZ x, ref XYZ y)
        {
            if (r1 <= 0 || r2 <= 0) throw new RevitArgumentException("The radius must be positive.");
            if (end <= start) throw new RevitArgumentException("The end angle must be greater than the start angle.");
            x = x.Normalize(); y = y.Normalize();
            if (x.IsZeroLength() || y.IsZeroLength() || Math.Abs(x.DotProduct(y)) > 1e-6)
                throw new RevitArgumentException("The X and Y directions must be non-zero and orthogonal.");
        }
        internal static int AngleSegments(double angle) => Math.Max(2, (int)Math.Ceiling(Math.Abs(angle) / (Math.PI / 36)));
    }

    public class Line : Curve
    {
        private Line(XYZ origin, XYZ direction, double length, bool bound) : base(0, length, bound)
        {
            Origin = origin; Direction = direction;
        }
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            double length = endpoint1.DistanceTo(endpoint2);
            // Only endpoints closer than 1e-9 are rejected; Revit rejects any line shorter than
            // its short curve tolerance, a much larger length, so very short lines built here
            // would throw in Revit.
            if (length < 1e-9) throw new RevitArgumentException("The endpoints of a line must be distinct.");
            return new Line(endpoint1, (endpoint2 - endpoint1) / length, length, true);
        }
        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            if (direction.IsZeroLength()) throw new RevitArgumentException("The direction of a line must not be zero.");
            return new Line(origin, direction.Normalize(), 0, false);
        }
        public XYZ Origin { get; }
        public XYZ Direction { get; }
        public override double Length => IsBound ? EndParameter : double.PositiveInfinity;
        protected internal override XYZ EvaluateAt(double parameter) => Origin + Direction * parameter;
        protected override int TessellationSegments => 1;
        public override Curve CreateReversed() => IsBound
            ? CreateBound(GetEndPoint(1), GetEndPoint(0)).WithVisibilityOf<Curve>(this)
            : CreateUnbound(Origin, -Direction).WithVisibilityOf<Curve>(this);
        internal override GeometryObject TransformedBy(Transform t) => IsBound
            ? CreateBound(t.OfPoint(GetEndPoint(0)), t.OfPoint(GetEndPoint(1))).WithVisibilityOf<Line>(this)
            : CreateUnbound(t.OfPoint(Origin), t.OfVector(Direction)).WithVisibilityOf<Line>(this);
    }

    // Center + Radius (cos t XDirection + sin t YDirection), t from the start to the end angle.
    public class Arc : Curve
    {
        private Arc(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis) : base(startAngle, endAngle, true)
        {
            CheckConic(radius, radius, startAngle, endAngle, ref xAxis, ref yAxis);
            Center = center; Radius = radius; XDirection = xAxis; YDirection = yAxis;
        }
        public static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis) =>
            new Arc(center, radius, startAngle, endAngle, xAxis, yAxis);
        public static Arc Create(Plane plane, double radius, double startAngle, double endAngle) =>
            new Arc(plane.Origin, radius, startAngle, endAngle, plane.XVec, plane.YVec);
        public XYZ Center { get; }
        public double Radius { get; }
        public XYZ XDirection { get; }
        public XYZ YDirection { get; }
        public XYZ Normal => XDirection.CrossProduct(YDirection).Normalize();
        public override bool IsCyclic => true;
        public override double Period => 2 * Math.PI;
        public override double Length => Radius * (EndParameter - StartParameter);
        protected internal override XYZ EvaluateAt(double t) => Center + XDirection * (Radius * Math.Cos(t)) + YDirection * (Radius * Math.Sin(t));
        protected override int TessellationSegments => AngleSegments(EndParameter - StartParameter);
        // Parameter t' = -t with Y' = -Y runs the same points backwards.
        public override Curve CreateReversed() => new Arc(Center, Radius, -EndParameter, -StartParameter, XDirection, -YDirection).WithVisibilityOf<Curve>(this);
        internal override GeometryObject TransformedBy(Transform t)
        {
            XYZ x = t.OfVector(XDirection), y = t.OfVector(YDirection);
            return new Arc(t.OfPoint(Center), Radius * x.GetLength(), StartParameter, EndParameter, x, y).WithVisibilityOf<Arc>(this);
        }
    }

    // Center + RadiusX cos t XDirection + RadiusY sin t YDirection.
    public class Ellipse : Curve
    {
        private Ellipse(XYZ center, double radiusX, double radiusY, XYZ xDirection, XYZ yDirection, double startAngle, double endAngle) : base(startAngle, endAngle, true)
        {
            CheckConic(radiusX, radiusY, startAngle, endAngle, ref xDirection, ref yDirection);
            Center = center; RadiusX = radiusX; RadiusY = radiusY; XDirection = xDirection; YDirection = yDirection;
        }
        public static Ellipse CreateCurve(XYZ center, double radiusX, double radiusY, XYZ xDirection, XYZ yDirection, double startAngle, double endAngle) =>
            new Ellipse(center, radiusX, radiusY, xDirection, yDirection, startAngle, endAngle);
        public XYZ Center { get; }
        public double RadiusX { get; }
        public double RadiusY { get; }
        public XYZ XDirection { get; }
        public XYZ YDirection { get; }
        public XYZ Normal => XDirection.CrossProduct(YDirection).Normalize();
        public override bool IsCyclic => true;
        public override double Period => 2 * Math.PI;
        protected internal override XYZ EvaluateAt(double t) => Center + XDirection * (RadiusX * Math.Cos(t)) + YDirection * (RadiusY * Math.Sin(t));
        protected override int TessellationSegments => AngleSegments(EndParameter - StartParameter);
        public override Curve CreateReversed() => new Ellipse(Center, RadiusX, RadiusY, XDirection, -YDirection, -EndParameter, -StartParameter).WithVisibilityOf<Curve>(this);
        internal override GeometryObject TransformedBy(Transform t)
        {
            XYZ x = t.OfVector(XDirection), y = t.OfVector(YDirection);
            return new Ellipse(t.OfPoint(Center), RadiusX * x.GetLength(), RadiusY * y.GetLength(), x, y, StartParameter, EndParameter).WithVisibilityOf<Ellipse>(this);
        }
    }

    public class NurbSpline : Curve
    {
        private readonly XYZ[] m_points;
        private readonly double[] m_knots, m_weights;

        public NurbSpline(int degree, IList<XYZ> controlPoints, IList<double> knots, IList<double> weights)
            : base(CheckedStart(degree, controlPoints, knots, weights), knots[controlPoints.Count], true)
        {
            Degree = degree;
            m_points = controlPoints.ToArray();
            m_knots = knots.ToArray();
            m_weights = weights == null ? Enumerable.Repeat(1.0, m_points.Length).ToArray() : weights.ToArray();
        }
        public static NurbSpline Create(int degree, IList<XYZ> controlPoints, IList<double> knots, IList<double> weights) =>
            new NurbSpline(degree, controlPoints, knots, weights);
        // Clamped uniform knots on [0, 1].
        public static NurbSpline Create(int degree, IList<XYZ> controlPoints)
        {
            int n = controlPoints.Count;
            var knots = new List<double>();
            for (int i = 0; i <= degree; ++i) knots.Add(0);
            for (int i = 1; i < n - degree; ++i) knots.Add((double)i / (n - degree));
            for (int i = 0; i <= degree; ++i) knots.Add(1);
            return new NurbSpline(degree, controlPoints, knots, null);
        }
        public int Degree { get; }
        public DoubleArray Knots => new DoubleArray(m_knots);
        public DoubleArray Weights => new DoubleArray(m_weights);
        public IList<XYZ> CtrlPoints => Array.AsReadOnly(m_points);
        public bool isRational => m_weights.Any(w => Math.Abs(w - m_weights[0]) > 1e-12);

        private static double CheckedStart(int degree, IList<XYZ> controlPoints, IList<double> knots, IList<double> weights)
        {
            if (degree < 1) throw new RevitArgumentException("The degree must be at least 1.");
            if (controlPoints == null || controlPoints.Count < degree + 1) throw new RevitArgumentException("Too few control points for the degree.");
            if (knots == null || knots.Count != controlPoints.Count + degree + 1) throw new RevitArgumentException("The number of knots must be the number of control points + degree + 1.");
            if (weights != null && (weights.Count != controlPoints.Count || weights.Any(w => w <= 0))) throw new RevitArgumentException("There must be one positive weight per control point.");
            for (int i = 1; i < knots.Count; ++i) if (knots[i] < knots[i - 1]) throw new RevitArgumentException("The knots must not decrease.");
            if (knots[controlPoints.Count] <= knots[degree]) throw new RevitArgumentException("The knot range is empty.");
            return knots[degree];
        }

        protected internal override XYZ EvaluateAt(double t)
        {
            int p = Degree, n = m_points.Length;
            int k = p;
            while (k < n - 1 && !(t < m_knots[k + 1] && m_knots[k] < m_knots[k + 1])) ++k;
            // de Boor in homogeneous coordinates
            var d = new double[p + 1, 4];
            for (int j = 0; j <= p; ++j)
            {
                int i = j + k - p; double w = m_weights[i];
                d[j, 0] = m_points[i].X * w; d[j, 1] = m_points[i].Y * w; d[j, 2] = m_points[i].Z * w; d[j, 3] = w;
            }
            for (int r = 1; r <= p; ++r)
                for (int j = p; j >= r; --j)
                {
                    double a0 = m_knots[j + k - p], a1 = m_knots[j + 1 + k - r];
                    double alpha = a1 - a0 == 0 ? 0 : (t - a0) / (a1 - a0);
                    for (int c = 0; c < 4; ++c) d[j, c] = (1 - alpha) * d[j - 1, c] + alpha * d[j, c];
                }
            return new XYZ(d[p, 0] / d[p, 3], d[p, 1] / d[p, 3], d[p, 2] / d[p, 3]);
        }
        protected override int TessellationSegments => Math.Max(16, 8 * (m_points.Length - 1));
        public override Curve CreateReversed()
        {
            double a = m_knots[0], b = m_knots[m_knots.Length - 1];
            var knots = m_knots.Reverse().Select(x => a + b - x).ToList();
            return new NurbSpline(Degree, m_points.Reverse().ToList(), knots, m_weights.Reverse().ToList()).WithVisibilityOf<Curve>(this);
        }
        internal override GeometryObject TransformedBy(Transform t) =>
            new NurbSpline(Degree, m_points.Select(t.OfPoint).ToList(), m_knots, m_weights).WithVisibilityOf<NurbSpline>(this);
    }

    // BasePoint + Radius (cos t XVector + sin t YVector) + ZVector Pitch t / 2 pi.
    public class CylindricalHelix : Curve
    {
        private CylindricalHelix(XYZ basePoint, double radius, XYZ xVector, XYZ yVector, XYZ zVector, double pitch, double startAngle, double endAngle)
            : base(startAngle, endAngle, true)
        {
            if (radius <= 0) throw new RevitArgumentException("The radius must be positive.");
            if (endAngle <= startAngle) throw new RevitArgumentException("The end angle must be greater than the start angle.");
            BasePoint = basePoint; Radius = radius; XVector = xVector; YVector = yVector; ZVector = zVector; Pitch = pitch;
        }
        public static CylindricalHelix Create(XYZ basePoint, double radius, XYZ xVector, XYZ zVector, double pitch, double startAngle, double endAngle)
        {
            XYZ z = zVector.Normalize(), x = xVector.Normalize();
            if (z.IsZeroLength() || x.IsZeroLength() || Math.Abs(x.DotProduct(z)) > 1e-6) throw new RevitArgumentException("The X and Z vectors must be non-zero and orthogonal.");
            return new CylindricalHelix(basePoint, radius, x, z.CrossProduct(x), z, pitch, startAngle, endAngle);
        }
        public XYZ BasePoint { get; }
        public XYZ XVector { get; }
        public XYZ YVector { get; }
        public XYZ ZVector { get; }
        public double Pitch { get; }
        public double Radius { get; }
        public double Height => Pitch * (EndParameter - StartParameter) / (2 * Math.PI);
        public override double Length => Math.Sqrt(Radius * Radius + Math.Pow(Pitch / (2 * Math.PI), 2)) * (EndParameter - StartParameter);
        protected internal override XYZ EvaluateAt(double t) =>
            BasePoint + XVector * (Radius * Math.Cos(t)) + YVector * (Radius * Math.Sin(t)) + ZVector * (Pitch * t / (2 * Math.PI));
        protected override int TessellationSegments => AngleSegments(EndParameter - StartParameter);
        public override Curve CreateReversed() =>
            new CylindricalHelix(BasePoint, Radius, XVector, -YVector, -ZVector, Pitch, -EndParameter, -StartParameter).WithVisibilityOf<Curve>(this);
        internal override GeometryObject TransformedBy(Transform t)
        {
            XYZ x = t.OfVector(XVector), y = t.OfVector(YVector), z = t.OfVector(ZVector);
            return new CylindricalHelix(t.OfPoint(BasePoint), Radius * x.GetLength(), x.Normalize(), y.Normalize(), z.Normalize(), Pitch * z.GetLength(), StartParameter, EndParameter)
                .WithVisibilityOf<CylindricalHelix>(this);
        }
    }

    public class Point : GeometryObject
    {
        private Point(XYZ coord) { Coord = coord; }
        public static Point Create(XYZ coord) => new Point(coord);
        public XYZ Coord { get; }
        internal override GeometryObject TransformedBy(Transform t) => new Point(t.OfPoint(Coord)).WithVisibilityOf<Point>(this);
        internal override void CollectPoints(Transform t, List<XYZ> points) => points.Add(t.OfPoint(Coord));
    }

    public class PolyLine : GeometryObject
    {
        private readonly XYZ[] m_points;
        private PolyLine(IEnumerable<XYZ> points) { m_points = points.ToArray(); }
        public static PolyLine Create(IList<XYZ> coordinates)
        {
            if (coordinates == null || coordinates.Count < 2) throw new RevitArgumentException("A polyline needs at least two points.");
            return new PolyLine(coordinates);
        }
        public int NumberOfCoordinates => m_points.Length;
        public XYZ GetCoordinate(int index) => m_points[index];
        public IList<XYZ> GetCoordinates() => m_points.ToList();
        internal override GeometryObject TransformedBy(Transform t) => new PolyLine(m_points.Select(t.OfPoint)).WithVisibilityOf<PolyLine>(this);
        internal override void CollectPoints(Transform t, List<XYZ> points) => points.AddRange(m_points.Select(t.OfPoint));
    }

    public class MeshTriangle
    {
        private readonly Mesh m_mesh;
        private readonly int m_first;
        internal MeshTriangle(Mesh mesh, int first) { m_mesh = mesh; m_first = first; }
        public uint get_Index(int vertex)
        {
            if (vertex < 0 || vertex > 2) throw new ArgumentOutOfRangeException(nameof(vertex));
            return (uint)m_mesh.Indices[m_first + vertex];
        }
        public XYZ get_Vertex(int vertex) => m_mesh.Vertices[(int)get_Index(vertex)];
    }

    public class Mesh : GeometryObject
    {
        private readonly XYZ[] m_vertices;
        internal readonly int[] Indices;
        // triangleIndices: three vertex indices per triangle.
        public Mesh(IList<XYZ> vertices, IList<int> triangleIndices)
        {
            if (triangleIndices.Count % 3 != 0) throw new RevitArgumentException("Triangle indices come in threes.");
            if (triangleIndices.Any(i => i < 0 || i >= vertices.Count)) throw new RevitArgumentException("A triangle index is out of range.");
            m_vertices = vertices.ToArray();
            Indices = triangleIndices.ToArray();
        }
        public IList<XYZ> Vertices => Array.AsReadOnly(m_vertices);
        public int NumTriangles => Indices.Length / 3;
        public MeshTriangle get_Triangle(int index)
        {
            if (index < 0 || index >= NumTriangles) throw new ArgumentOutOfRangeException(nameof(index));
            return new MeshTriangle(this, 3 * index);
        }
        internal override GeometryObject TransformedBy(Transform t)
        {
            var indices = Indices.ToArray();
            if (t.HasReflection)
                for (int i = 0; i < indices.Length; i += 3) { int s = indices[i + 1]; indices[i + 1] = indices[i + 2]; indices[i + 2] = s; }
            return new Mesh(m_vertices.Select(t.OfPoint).ToList(), indices).WithVisibilityOf<Mesh>(this);
        }
        internal override void CollectPoints(Transform t, List<XYZ> points) => points.AddRange(m_vertices.Select(t.OfPoint));
    }

    public class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
    {
        private readonly List<GeometryObject> m_objects;
        public GeometryElement() { m_objects = new List<GeometryObject>(); }
        public GeometryElement(IEnumerable<GeometryObject> objects) { m_objects = objects.Where(o => o != null).ToList(); }
        public void Add(GeometryObject geometryObject) => m_objects.Add(geometryObject);
        public GeometryElement GetTransformed(Transform transform) => (GeometryElement)TransformedBy(transform);
        public IEnumerator<GeometryObject> GetEnumerator() => m_objects.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        internal override GeometryObject TransformedBy(Transform t) => new GeometryElement(m_objects.Select(o => o.TransformedBy(t))).WithVisibilityOf<GeometryElement>(this);
        internal override void CollectPoints(Transform t, List<XYZ> points) { foreach (var o in m_objects) o.CollectPoints(t, points); }
        internal BoundingBoxXYZ ComputeBoundingBox(Transform t)
        {
            var points = new List<XYZ>();
            CollectPoints(t, points);
            if (points.Count == 0) return null;
            return new BoundingBoxXYZ(points.Aggregate(XYZ.Min), points.Aggregate(XYZ.Max));
        }
    }

    public class GeometryInstance : GeometryObject
    {
        private readonly GeometryElement m_symbolGeometry;
        public GeometryInstance(ElementType symbol, Transform transform) : this(symbol, null, transform) { }
        // symbolGeometry: the symbol's geometry in its own coordinates (default: the symbol's Geometry).
        public GeometryInstance(ElementType symbol, GeometryElement symbolGeometry, Transform transform)
        {
            Symbol = symbol; m_symbolGeometry = symbolGeometry; Transform = transform ?? Transform.Identity;
        }
        public ElementType Symbol { get; }
        public Transform Transform { get; }
        public GeometryElement GetSymbolGeometry() => m_symbolGeometry ?? Symbol?.Geometry ?? new GeometryElement();
        public GeometryElement GetInstanceGeometry() => GetSymbolGeometry().GetTransformed(Transform);
        internal override GeometryObject TransformedBy(Transform t) =>
            new GeometryInstance(Symbol, GetSymbolGeometry(), t.Multiply(Transform)).WithVisibilityOf<GeometryInstance>(this);
        internal override void CollectPoints(Transform t, List<XYZ> points) => GetSymbolGeometry().CollectPoints(t.Multiply(Transform), points);
    }
}
