// Stand-in for the Revit API (Autodesk.Revit.DB documents, elements, ids, parameters; DB.Architecture, DB.Mechanical): a small in-memory model written from this project's own calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB.Architecture;

namespace Autodesk.Revit
{
    /// <summary>
    /// Imitates part of the Revit DB API as a small in-memory model. A Document gives each added
    /// element the next sequential ElementId, builds a UniqueId from its own serial and that id
    /// when the element has none, and looks elements up by id. Categories are made once per
    /// document on first request. Elements keep parameters keyed by BuiltInParameter, and every
    /// parameter edit or type change raises VersionId. A FamilyInstance builds its geometry from
    /// one GeometryInstance of its symbol plus its own geometry, cached until any of these change.
    /// A RevitLinkInstance bounds the linked document's elements after applying its transform. The
    /// empty static classes give the Revit, UI and DB.Structure namespaces a member.
    /// </summary>
    internal static class RevitNamespaceMarker { }
}

namespace Autodesk.Revit.UI
{
    internal static class UINamespaceMarker { }
}

namespace Autodesk.Revit.DB.Structure
{
    internal static class StructureNamespaceMarker { }
}

namespace Autodesk.Revit.DB
{
    // Values chosen for this stand-in. VIEW_PHASE is the view's phase (the project also reads it as -1012102);
    // ELEMENT_PHASE (-1012113) is the phase of an element such as a room, which the project filters on.
    public enum BuiltInParameter
    {
        INVALID = -1,
        VIEW_PHASE = -1012102,
        ELEMENT_PHASE = -1012113,
    }

    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_GenericModel = -2000001,
        OST_Walls = -2000002,
        OST_Floors = -2000003,
        OST_Roofs = -2000004,
        OST_Doors = -2000005,
        OST_Windows = -2000006,
        OST_Furniture = -2000007,
        OST_Columns = -2000008,
        OST_Rooms = -2000009,
        OST_MEPSpaces = -2000010,
        OST_RvtLinks = -2000011,
        OST_Views = -2000012,
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class ElementId : IEquatable<ElementId>, IComparable<ElementId>
    {
        public ElementId(int id) { IntegerValue = id; }
        public ElementId(BuiltInParameter parameterId) : this((int)parameterId) { }
        public ElementId(BuiltInCategory categoryId) : this((int)categoryId) { }
        public int IntegerValue { get; }
        public long Value => IntegerValue;
        public static ElementId InvalidElementId { get; } = new ElementId(-1);
        public bool Equals(ElementId other) => other is object && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => IntegerValue;
        public int CompareTo(ElementId other) => other is null ? 1 : IntegerValue.CompareTo(other.IntegerValue);
        public override string ToString() => IntegerValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        // null sorts first
        public static bool operator <(ElementId a, ElementId b) => a is null ? b is object : b is object && a.IntegerValue < b.IntegerValue;
        public static bool operator >(ElementId a, ElementId b) => b < a;
    }

    public class LinkElementId
    {
        public LinkElementId(ElementId hostElementId)
        {
            HostElementId = hostElementId; LinkInstanceId = ElementId.InvalidElementId; LinkedElementId = ElementId.InvalidElementId;
        }
        public LinkElementId(ElementId linkInstanceId, ElementId linkedElementId)
        {
            HostElementId = ElementId.InvalidElementId; LinkInstanceId = linkInstanceId; LinkedElementId = linkedElementId;
        }
        public ElementId HostElementId { get; }
        public ElementId LinkInstanceId { get; }
        public ElementId LinkedElementId { get; }
    }

    public class DocumentVersion
    {
        public DocumentVersion(int numberOfSaves) { NumberOfSaves = numberOfSaves; }
        public int NumberOfSaves { get; }
    }

    public class Document
    {
        private static int s_lastSerial;
        private readonly int m_serial = System.Threading.Interlocked.Increment(ref s_lastSerial);
        private readonly List<Element> m_elements = new List<Element>();
        private readonly Dictionary<int, Element> m_byId = new Dictionary<int, Element>();
        private readonly Dictionary<BuiltInCategory, Category> m_categories = new Dictionary<BuiltInCategory, Category>();
        private int m_nextId = 1;

        public Document() : this("Untitled") { }
        public Document(string title) { Title = title; }
        public string Title { get; set; }
        // Where the document is stored; empty for a new document.
        public string PathName { get; set; } = "";
        public int NumberOfSaves { get; set; }
        public IList<Element> Elements => m_elements.AsReadOnly();

        // Gives the element the next id of this document (and a unique id if it has none) and keeps it.
        public T AddElement<T>(T element) where T : Element
        {
            // Revit's Document has no public AddElement: elements come from the API's creation
            // methods, and every change needs an open Transaction. This stub adds elements
            // directly and never checks for a transaction.
            if (element == null) throw new System.ArgumentNullException(nameof(element));
            if (element.Document != null) throw new InvalidOperationException("The element already belongs to a document.");
            int id = m_nextId++;
            element.Id = new ElementId(id);
            element.Document = this;
            if (string.IsNullOrEmpty(element.UniqueId))
                element.UniqueId = $"{m_serial:x8}-{id >> 16 & 0xffff:x4}-{id & 0xffff:x4}-0000-{id:x12}";
            m_elements.Add(element);
            m_byId[id] = element;
            return element;
        }
        public Element GetElement(ElementId id) => id is object && m_byId.TryGetValue(id.IntegerValue, out var e) ? e : null;
        public static DocumentVersion GetDocumentVersion(Document document) => document == null ? null : new DocumentVersion(document.NumberOfSaves);

        internal Category GetCategory(BuiltInCategory category)
        {
            if (!m_categories.TryGetValue(category, out var c))
                m_categories[category] = c = new Category(new ElementId(category), Category.NameOf(category));
            return c;
        }
    }

    public class Category
    {
        public Category(ElementId id, string name) { Id = id; Name = name; }
        public ElementId Id { get; }
        public string Name { get; set; }
        public bool IsValid => Id is object && Id != ElementId.InvalidElementId;
        public BuiltInCategory BuiltInCategory => Enum.IsDefined(typeof(BuiltInCategory), Id.IntegerValue) ? (BuiltInCategory)Id.IntegerValue : BuiltInCategory.INVALID;
        // The document's category (one object per document and category).
        public static Category GetCategory(Document document, BuiltInCategory categoryId) =>
            document == null || categoryId == BuiltInCategory.INVALID ? null : document.GetCategory(categoryId);
        internal static string NameOf(BuiltInCategory category)
        {
            string s = category.ToString();
            if (s.StartsWith("OST_")) s = s.Substring(4);
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; ++i)
            {
                if (i > 0 && char.IsUpper(s[i]) && char.IsLower(s[i - 1])) sb.Append(' ');
                sb.Append(s[i]);
            }
            return sb.ToString();
        }
    }

    public class Parameter
    {
        private readonly object m_value;
        internal Parameter(Element element, BuiltInParameter id, StorageType storageType, object value)
        {
            Element = element; Id = new ElementId(id); StorageType = storageType; m_value = value;
        }
        public ElementId Id { get; }
        public Element Element { get; }
        public StorageType StorageType { get; }
        public ElementId AsElementId() => StorageType == StorageType.ElementId ? (ElementId)m_value : ElementId.InvalidElementId;
        public int AsInteger() => StorageType == StorageType.Integer ? (int)m_value : 0;
        public double AsDouble() => StorageType == StorageType.Double ? (double)m_value : 0;
        public string AsString() => StorageType == StorageType.String ? (string)m_value : null;
    }

    public class Options
    {
        public bool ComputeReferences { get; set; }
        public bool IncludeNonVisibleObjects { get; set; }
        public View View { get; set; }
    }

    public class Element
    {
        private readonly Dictionary<BuiltInParameter, Parameter> m_parameters = new Dictionary<BuiltInParameter, Parameter>();
        private ElementId m_typeId = ElementId.InvalidElementId;

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; set; } = "";
        public string Name { get; set; } = "";
        public Document Document { get; internal set; }
        public Category Category { get; set; }
        // The element's own geometry (what get_Geometry returns).
        public GeometryElement Geometry { get; set; }

        public virtual ElementId GetTypeId() => m_typeId;
        public void ChangeTypeId(ElementId typeId) { m_typeId = typeId ?? ElementId.InvalidElementId; ++VersionId; }
        // Counts the element's changes (type and parameter edits).
        public int VersionId { get; private set; }
        /// <summary>
        /// The options are ignored here and the stored Geometry is always returned. In Revit,
        /// Options such as the view, detail level and non-visible objects change the geometry that
        /// is returned.
        /// </summary>
        public virtual GeometryElement get_Geometry(Options options) => Geometry;
        // World-aligned box around the element's geometry (instance transforms applied), null without geometry.
        public virtual BoundingBoxXYZ get_BoundingBox(View view) => get_Geometry(new Options { View = view })?.ComputeBoundingBox(Transform.Identity);

        public Parameter get_Parameter(BuiltInParameter parameterId) => m_parameters.TryGetValue(parameterId, out var p) ? p : null;
        public Parameter SetParameter(BuiltInParameter parameterId, ElementId value) => Set(parameterId, StorageType.ElementId, value ?? ElementId.InvalidElementId);
        public Parameter SetParameter(BuiltInParameter parameterId, int value) => Set(parameterId, StorageType.Integer, value);
        public Parameter SetParameter(BuiltInParameter parameterId, double value) => Set(parameterId, StorageType.Double, value);
        public Parameter SetParameter(BuiltInParameter parameterId, string value) => Set(parameterId, StorageType.String, value);
        private Parameter Set(BuiltInParameter id, StorageType type, object value) { ++VersionId; return m_parameters[id] = new Parameter(this, id, type, value); }
        public override string ToString() => $"{GetType().Name} {Id} '{Name}'";
    }

    public class ElementType : Element
    {
        public string FamilyName { get; set; } = "";
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol() { }
        public FamilySymbol(string familyName, string name, GeometryElement geometry) { FamilyName = familyName; Name = name; Geometry = geometry; }
    }

    public class FamilyInstance : Element
    {
        private GeometryElement m_cache;
        private FamilySymbol m_cacheSymbol;
        private Transform m_cacheTransform;
        private GeometryElement m_cacheOwn;

        public FamilyInstance() { }
        public FamilyInstance(FamilySymbol symbol, Transform transform) { Symbol = symbol; Transform = transform ?? Transform.Identity; }
        public FamilySymbol Symbol { get; set; }
        public Transform Transform { get; set; } = Transform.Identity;
        public Transform GetTransform() => new Transform(Transform);
        public Transform GetTotalTransform() => new Transform(Transform);
        public Room Room { get; set; }
        public Room FromRoom { get; set; }
        public Room ToRoom { get; set; }
        public Room get_Room(Phase phase) => InPhase(Room, phase);
        public Room get_FromRoom(Phase phase) => InPhase(FromRoom, phase);
        public Room get_ToRoom(Phase phase) => InPhase(ToRoom, phase);
        public override ElementId GetTypeId() => Symbol?.Id ?? base.GetTypeId();

        // One GeometryInstance of the symbol (kept while symbol and transform stay), then the instance's own geometry if any.
        public override GeometryElement get_Geometry(Options options)
        {
            if (Symbol == null) return Geometry;
            if (m_cache == null || m_cacheSymbol != Symbol || m_cacheTransform != Transform || m_cacheOwn != Geometry)
            {
                var objects = new List<GeometryObject> { new GeometryInstance(Symbol, Transform) };
                if (Geometry != null) objects.AddRange(Geometry);
                m_cache = new GeometryElement(objects);
                m_cacheSymbol = Symbol; m_cacheTransform = Transform; m_cacheOwn = Geometry;
            }
            return m_cache;
        }

        // The room if it is in the phase: rooms without an ELEMENT_PHASE parameter are in every phase.
        private static Room InPhase(Room room, Phase phase)
        {
            if (room == null || phase == null) return room;
            var p = room.get_Parameter(BuiltInParameter.ELEMENT_PHASE);
            return p == null || p.AsElementId() == ElementId.InvalidElementId || p.AsElementId() == phase.Id ? room : null;
        }
    }

    public class RevitLinkType : ElementType { }

    public class RevitLinkInstance : Element
    {
        public RevitLinkInstance() { }
        public RevitLinkInstance(Document linkDocument, Transform transform) { LinkDocument = linkDocument; Transform = transform ?? Transform.Identity; }
        public Document LinkDocument { get; set; }
        public Transform Transform { get; set; } = Transform.Identity;
        public Document GetLinkDocument() => LinkDocument;
        public Transform GetTransform() => new Transform(Transform);
        public Transform GetTotalTransform() => new Transform(Transform);
        // The box around the linked document's elements, moved by the link's transform.
        public override BoundingBoxXYZ get_BoundingBox(View view)
        {
            var own = base.get_BoundingBox(view);
            if (LinkDocument == null) return own;
            var points = new List<XYZ>();
            if (own != null) { points.Add(own.Min); points.Add(own.Max); }
            foreach (var e in LinkDocument.Elements)
            {
                if (e is View || e is ElementType) continue;
                var box = e.get_BoundingBox(null);
                if (box == null) continue;
                for (int c = 0; c < 8; ++c)
                    points.Add(Transform.OfPoint(new XYZ((c & 1) == 0 ? box.Min.X : box.Max.X, (c & 2) == 0 ? box.Min.Y : box.Max.Y, (c & 4) == 0 ? box.Min.Z : box.Max.Z)));
            }
            return points.Count == 0 ? null : new BoundingBoxXYZ(points.Aggregate(XYZ.Min), points.Aggregate(XYZ.Max));
        }
    }

    public class SpatialElement : Element
    {
        public GeometryElement ClosedShell { get; set; }
        public override BoundingBoxXYZ get_BoundingBox(View view) => base.get_BoundingBox(view) ?? ClosedShell?.ComputeBoundingBox(Transform.Identity);
    }

    public class Phase : Element
    {
        public Phase() { }
        public Phase(string name) { Name = name; }
    }

    public class Material : Element { }

    public class View : Element { }

    public class View3D : View
    {
        public BoundingBoxXYZ SectionBox { get; set; }
        public bool IsSectionBoxActive { get; set; }
        public BoundingBoxXYZ GetSectionBox() => SectionBox;
        public void SetSectionBox(BoundingBoxXYZ box) { SectionBox = box; IsSectionBoxActive = box != null; }
    }

    public static class MathComparisonUtils
    {
        public const double Tolerance = 1e-9;
        public static bool IsAlmostEqual(double a, double b) => Math.Abs(a - b) <= Tolerance;
        public static bool IsAlmostEqual(double a, double b, double tolerance) => Math.Abs(a - b) <= tolerance;
        public static bool IsAlmostZero(double value) => Math.Abs(value) <= Tolerance;
        public static bool IsAlmostZero(double value, double tolerance) => Math.Abs(value) <= tolerance;
    }

    public class ForgeTypeId
    {
        public ForgeTypeId() : this("") { }
        public ForgeTypeId(string typeId) { TypeId = typeId ?? ""; }
        public string TypeId { get; }
        public bool Empty() => TypeId.Length == 0;
        public override string ToString() => TypeId;
    }

    public static class ParameterUtils
    {
        // The type ids of built-in parameters in this stand-in: "revit.builtin.parameter:<name>".
        internal const string BuiltInPrefix = "revit.builtin.parameter:";
        public static ForgeTypeId GetParameterTypeId(BuiltInParameter parameter) => new ForgeTypeId(BuiltInPrefix + parameter);
        public static bool IsBuiltInParameter(ForgeTypeId parameterTypeId) =>
            parameterTypeId != null && parameterTypeId.TypeId.StartsWith(BuiltInPrefix, StringComparison.Ordinal) &&
            Enum.TryParse(parameterTypeId.TypeId.Substring(BuiltInPrefix.Length), out BuiltInParameter p) && Enum.IsDefined(typeof(BuiltInParameter), p) && p != BuiltInParameter.INVALID;
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public class Room : SpatialElement { }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public class Space : SpatialElement { }
}
