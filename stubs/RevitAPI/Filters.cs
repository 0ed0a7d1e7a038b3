// Stand-in for the Revit API (Autodesk.Revit.DB element filters and FilteredElementCollector): a small in-memory model written from this project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Mechanical;

namespace Autodesk.Revit.DB
{
    public abstract class ElementFilter
    {
        protected ElementFilter(bool inverted = false) { Inverted = inverted; }
        public bool Inverted { get; }
        public virtual bool PassesFilter(Element element) => element != null && Matches(element) != Inverted;
        public bool PassesFilter(Document document, ElementId id) => PassesFilter(document?.GetElement(id));
        // What the filter tests (before inversion); a derived filter overrides this or PassesFilter.
        protected virtual bool Matches(Element element) => true;
    }

    // Elements of the class or of a class derived from it.
    public class ElementClassFilter : ElementFilter
    {
        /// <summary>
        /// Accepts any type; Revit throws here for the element classes it cannot filter on by
        /// class, such as Room, Area and Space, which must go through RoomFilter, SpaceFilter and
        /// the like.
        /// </summary>
        public ElementClassFilter(Type type, bool inverted = false) : base(inverted) { Type = type; }
        public Type Type { get; }
        protected override bool Matches(Element element) => Type.IsInstanceOfType(element);
    }

    public class ElementMulticlassFilter : ElementFilter
    {
        private readonly List<Type> m_types;
        public ElementMulticlassFilter(IList<Type> types, bool inverted = false) : base(inverted) { m_types = types.ToList(); }
        protected override bool Matches(Element element) => m_types.Any(t => t.IsInstanceOfType(element));
    }

    public class ElementCategoryFilter : ElementFilter
    {
        public ElementCategoryFilter(BuiltInCategory category, bool inverted = false) : this(new ElementId(category), inverted) { }
        public ElementCategoryFilter(ElementId categoryId, bool inverted = false) : base(inverted) { CategoryId = categoryId; }
        public ElementId CategoryId { get; }
        protected override bool Matches(Element element) => element.Category != null && element.Category.Id == CategoryId;
    }

    public class ElementMulticategoryFilter : ElementFilter
    {
        private readonly HashSet<ElementId> m_ids;
        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories, bool inverted = false) : base(inverted) { m_ids = new HashSet<ElementId>(categories.Select(c => new ElementId(c))); }
        public ElementMulticategoryFilter(ICollection<ElementId> categoryIds, bool inverted = false) : base(inverted) { m_ids = new HashSet<ElementId>(categoryIds); }
        protected override bool Matches(Element element) => element.Category != null && m_ids.Contains(element.Category.Id);
    }

    public class LogicalAndFilter : ElementFilter
    {
        private readonly List<ElementFilter> m_filters;
        public LogicalAndFilter(ElementFilter filter1, ElementFilter filter2) : this(new List<ElementFilter> { filter1, filter2 }) { }
        public LogicalAndFilter(IList<ElementFilter> filters)
        {
            if (filters == null || filters.Count == 0 || filters.Any(f => f == null)) throw new Exceptions.ArgumentException("The filters must be given and not null.");
            m_filters = filters.ToList();
        }
        protected override bool Matches(Element element) => m_filters.All(f => f.PassesFilter(element));
    }

    public class LogicalOrFilter : ElementFilter
    {
        private readonly List<ElementFilter> m_filters;
        public LogicalOrFilter(ElementFilter filter1, ElementFilter filter2) : this(new List<ElementFilter> { filter1, filter2 }) { }
        public LogicalOrFilter(IList<ElementFilter> filters)
        {
            if (filters == null || filters.Count == 0 || filters.Any(f => f == null)) throw new Exceptions.ArgumentException("The filters must be given and not null.");
            m_filters = filters.ToList();
        }
        protected override bool Matches(Element element) => m_filters.Any(f => f.PassesFilter(element));
    }

    // Elements whose bounding box lies inside the outline (within the tolerance).
    public class BoundingBoxIsInsideFilter : ElementFilter
    {
        public BoundingBoxIsInsideFilter(Outline outline) : this(outline, 0, false) { }
        public BoundingBoxIsInsideFilter(Outline outline, double tolerance, bool inverted = false) : base(inverted) { Outline = outline; Tolerance = tolerance; }
        public Outline Outline { get; }
        public double Tolerance { get; }
        protected override bool Matches(Element element)
        {
            var box = element.get_BoundingBox(null);
            return box != null && Outline.Contains(box.Min, Tolerance) && Outline.Contains(box.Max, Tolerance);
        }
    }

    // Elements whose bounding box meets the outline (within the tolerance).
    public class BoundingBoxIntersectsFilter : ElementFilter
    {
        public BoundingBoxIntersectsFilter(Outline outline) : this(outline, 0, false) { }
        public BoundingBoxIntersectsFilter(Outline outline, double tolerance, bool inverted = false) : base(inverted) { Outline = outline; Tolerance = tolerance; }
        public Outline Outline { get; }
        public double Tolerance { get; }
        protected override bool Matches(Element element)
        {
            var box = element.get_BoundingBox(null);
            return box != null &&
                box.Min.X <= Outline.MaximumPoint.X + Tolerance && box.Max.X >= Outline.MinimumPoint.X - Tolerance &&
                box.Min.Y <= Outline.MaximumPoint.Y + Tolerance && box.Max.Y >= Outline.MinimumPoint.Y - Tolerance &&
                box.Min.Z <= Outline.MaximumPoint.Z + Tolerance && box.Max.Z >= Outline.MinimumPoint.Z - Tolerance;
        }
    }

    public class RoomFilter : ElementFilter
    {
        public RoomFilter() { }
        protected override bool Matches(Element element) => element is Room;
    }

    public class SpaceFilter : ElementFilter
    {
        public SpaceFilter() { }
        protected override bool Matches(Element element) => element is Space;
    }

    public abstract class FilterableValueProvider
    {
        internal abstract Parameter GetParameter(Element element);
    }

    // The element's parameter whose id is the given (built-in parameter) id.
    public class ParameterValueProvider : FilterableValueProvider
    {
        public ParameterValueProvider(ElementId parameter) { Parameter = parameter; }
        public ElementId Parameter { get; }
        /// <summary>
        /// Only built-in parameter ids work here, because the id's integer value is cast to
        /// BuiltInParameter; Revit also accepts the id of a shared or project parameter.
        /// </summary>
        internal override Parameter GetParameter(Element element) =>
            Parameter is null ? null : element.get_Parameter((BuiltInParameter)Parameter.IntegerValue);
    }

    public abstract class FilterNumericRuleEvaluator
    {
        public abstract bool Evaluate(int value, int ruleValue);
    }

    public class FilterNumericEquals : FilterNumericRuleEvaluator
    {
        public override bool Evaluate(int value, int ruleValue) => value == ruleValue;
    }



    public abstract class FilterRule
    {
        public abstract bool ElementPasses(Element element);
    }

    // Compares an ElementId-valued parameter with an id (by the ids' integer values).
    public class FilterElementIdRule : FilterRule
    {
        public FilterElementIdRule(FilterableValueProvider valueProvider, FilterNumericRuleEvaluator evaluator, ElementId ruleValue)
        {
            ValueProvider = valueProvider; Evaluator = evaluator; RuleValue = ruleValue;
        }
        public FilterableValueProvider ValueProvider { get; }
        public FilterNumericRuleEvaluator Evaluator { get; }
        public ElementId RuleValue { get; }
        public override bool ElementPasses(Element element)
        {
            var p = ValueProvider?.GetParameter(element);
            if (p == null || p.StorageType != StorageType.ElementId || RuleValue is null) return false;
            return Evaluator.Evaluate(p.AsElementId().IntegerValue, RuleValue.IntegerValue);
        }
    }

    public class ElementParameterFilter : ElementFilter
    {
        private readonly List<FilterRule> m_rules;
        public ElementParameterFilter(FilterRule rule, bool inverted = false) : this(new List<FilterRule> { rule }, inverted) { }
        public ElementParameterFilter(IList<FilterRule> rules, bool inverted = false) : base(inverted) { m_rules = rules.ToList(); }
        protected override bool Matches(Element element) => m_rules.All(r => r.ElementPasses(element));
    }

    // The document's elements (in the order they were added) that pass every filter given so far.
    public class FilteredElementCollector : IEnumerable<Element>
    {
        private readonly Document m_document;
        private readonly List<ElementFilter> m_filters = new List<ElementFilter>();
        public FilteredElementCollector(Document document) { m_document = document ?? throw new Exceptions.ArgumentException("The document is null."); }
        public FilteredElementCollector OfClass(Type type) => WherePasses(new ElementClassFilter(type));
        public FilteredElementCollector OfCategory(BuiltInCategory category) => WherePasses(new ElementCategoryFilter(category));
        public FilteredElementCollector WherePasses(ElementFilter filter)
        {
            m_filters.Add(filter ?? throw new Exceptions.ArgumentException("The filter is null."));
            return this;
        }
        public ICollection<ElementId> ToElementIds() => this.Select(e => e.Id).ToList();
        public IList<Element> ToElements() => this.ToList();
        /// <summary>
        /// With no filter added this yields every element in the document; Revit instead throws
        /// when a collector that has no filter applied is iterated or asked for its elements or
        /// ids.
        /// </summary>
        public IEnumerator<Element> GetEnumerator() => m_document.Elements.Where(e => m_filters.All(f => f.PassesFilter(e))).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
