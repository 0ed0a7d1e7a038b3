// Stand-in for the Revit API (Autodesk.Revit.DB custom export: IExportContext, render nodes, CustomExporter): a small in-memory model written from this project's own calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum RenderNodeAction { Proceed, Skip }

    /// <summary>
    /// Lacks OnMaterial, OnRPC and OnLight, which the Revit interface also declares, so a context
    /// written against this stub never sees material, RPC or light nodes during the walk.
    /// </summary>
    public interface IExportContext
    {
        bool Start();
        void Finish();
        bool IsCanceled();
        RenderNodeAction OnViewBegin(ViewNode node);
        void OnViewEnd(ElementId elementId);
        RenderNodeAction OnElementBegin(ElementId elementId);
        void OnElementEnd(ElementId elementId);
        RenderNodeAction OnInstanceBegin(InstanceNode node);
        void OnInstanceEnd(InstanceNode node);
        RenderNodeAction OnLinkBegin(LinkNode node);
        void OnLinkEnd(LinkNode node);
        RenderNodeAction OnFaceBegin(FaceNode node);
        void OnFaceEnd(FaceNode node);
        void OnPolymesh(PolymeshTopology node);
    }

    public abstract class RenderNode
    {
        public string NodeName { get; protected set; } = "";
    }

    public class ViewNode : RenderNode
    {
        public ViewNode(View view) { View = view; ViewId = view?.Id ?? ElementId.InvalidElementId; NodeName = view?.Name ?? ""; }
        public View View { get; }
        public ElementId ViewId { get; }
    }

    public class SymbolGeometryId
    {
        public SymbolGeometryId(ElementId symbolId, int geometryId) { SymbolId = symbolId; GeometryId = geometryId; }
        public ElementId SymbolId { get; }
        public int GeometryId { get; }
        // The same text for the same symbol geometry.
        public string AsUniqueIdentifier() => $"{SymbolId}:{GeometryId}";
    }

    public class InstanceNode : RenderNode
    {
        private readonly GeometryInstance m_instance;
        public InstanceNode(GeometryInstance instance)
        {
            m_instance = instance ?? throw new Exceptions.ArgumentException("The instance is null.");
            NodeName = instance.Symbol?.Name ?? "";
        }
        public Transform GetTransform() => new Transform(m_instance.Transform);
        public int GetGeometryInstanceId() => m_instance.Id;
        public ElementId GetSymbolId() => m_instance.Symbol?.Id ?? ElementId.InvalidElementId;
        public SymbolGeometryId GetSymbolGeometryId() => new SymbolGeometryId(GetSymbolId(), m_instance.GetSymbolGeometry().Id);
    }

    public class LinkNode : RenderNode
    {
        private readonly RevitLinkInstance m_link;
        public LinkNode(RevitLinkInstance link)
        {
            m_link = link ?? throw new Exceptions.ArgumentException("The link is null.");
            NodeName = link.Name;
        }
        public Document GetDocument() => m_link.GetLinkDocument();
        public Transform GetTransform() => m_link.GetTotalTransform();
        public ElementId LinkInstanceId => m_link.Id;
        public ElementId SymbolId => m_link.GetTypeId();
    }

    public class FaceNode : RenderNode
    {
        private readonly Face m_face;
        public FaceNode(Face face) { m_face = face; }
        public Face GetFace() => m_face;
    }

    public class PolymeshTopology : RenderNode
    {
        private readonly Mesh m_mesh;
        public PolymeshTopology(Mesh mesh) { m_mesh = mesh ?? throw new Exceptions.ArgumentException("The mesh is null."); }
        public Mesh AsMesh() => m_mesh;
        public int NumberOfPoints => m_mesh.Vertices.Count;
        public int NumberOfFacets => m_mesh.NumTriangles;
        public IList<XYZ> GetPoints() => m_mesh.Vertices.ToList();
    }

    // Walks the view's document: elements in the order they were added (not views, types, rooms or spaces) that have
    // geometry or are links, less those whose box lies wholly outside the view's active section box; links are walked
    // into, instances into their symbol geometry, solids face by face.
    public class CustomExporter : IDisposable
    {
        private readonly Document m_document;
        private readonly IExportContext m_context;
        private bool m_canceled;

        public CustomExporter(Document document, IExportContext context)
        {
            m_document = document ?? throw new Exceptions.ArgumentException("The document is null.");
            m_context = context ?? throw new Exceptions.ArgumentException("The context is null.");
        }
        /// <summary>
        /// Stored but never read by this stub's walk; in Revit it makes the export also report
        /// curves, polylines and points to a model-export context.
        /// </summary>
        public bool IncludeGeometricObjects { get; set; }
        /// <summary>
        /// Stored but never read here, so an exception thrown by the context always propagates out
        /// of Export; in Revit this setting decides whether an error stops the export.
        /// </summary>
        public bool ShouldStopOnError { get; set; } = true;

        public void Export(View3D view)
        {
            if (view == null) throw new Exceptions.ArgumentException("The view is null.");
            if (view.Document != m_document) throw new Exceptions.ArgumentException("The view is not in the exporter's document.");
            m_canceled = false;
            if (!m_context.Start()) return;
            try
            {
                if (m_context.OnViewBegin(new ViewNode(view)) == RenderNodeAction.Proceed)
                    WalkDocument(m_document, new HashSet<Document> { m_document }, view, Transform.Identity);
                m_context.OnViewEnd(view.Id);
            }
            finally
            {
                m_context.Finish();
            }
        }

        /// <summary>
        /// Empty in this stub, whereas the Revit class releases the unmanaged exporter it wraps.
        /// </summary>
        public void Dispose() { }

        private bool Canceled() => m_canceled || (m_canceled = m_context.IsCanceled());

        private void WalkDocument(Document document, HashSet<Document> open, View3D view, Transform toHost)
        {
            foreach (var element in document.Elements.ToList())
            {
                if (Canceled()) return;
                if (element is View || element is ElementType || element is SpatialElement) continue;
                var geometry = element.get_Geometry(new Options());
                var link = element as RevitLinkInstance;
                if (geometry == null && link == null || IsOutsideSectionBox(element, view, toHost)) continue;
                if (m_context.OnElementBegin(element.Id) == RenderNodeAction.Proceed)
                {
                    if (link != null)
                    {
                        var linkDocument = link.GetLinkDocument();
                        var node = new LinkNode(link);
                        if (m_context.OnLinkBegin(node) == RenderNodeAction.Proceed && linkDocument != null && open.Add(linkDocument))
                        {
                            WalkDocument(linkDocument, open, view, toHost.Multiply(link.GetTotalTransform()));
                            open.Remove(linkDocument);
                        }
                        m_context.OnLinkEnd(node);
                    }
                    else if (geometry != null)
                        WalkGeometry(geometry);
                }
                m_context.OnElementEnd(element.Id);
            }
        }

        // The element's box, taken into the section box's coordinates, misses the active section box.
        private static bool IsOutsideSectionBox(Element element, View3D view, Transform toHost)
        {
            var box = element.get_BoundingBox(null);
            var section = view.GetSectionBox();
            if (box == null || !view.IsSectionBoxActive || section == null) return false;
            var toSection = section.Transform.Inverse.Multiply(toHost);
            var corners = Enumerable.Range(0, 8).Select(c => toSection.OfPoint(new XYZ((c & 1) == 0 ? box.Min.X : box.Max.X, (c & 2) == 0 ? box.Min.Y : box.Max.Y, (c & 4) == 0 ? box.Min.Z : box.Max.Z))).ToList();
            XYZ min = corners.Aggregate(XYZ.Min), max = corners.Aggregate(XYZ.Max);
            return max.X < section.Min.X || max.Y < section.Min.Y || max.Z < section.Min.Z || min.X > section.Max.X || min.Y > section.Max.Y || min.Z > section.Max.Z;
        }

        // Instances are walked into their symbol's geometry and solids into their faces' tessellation; meshes, curves,
        // points and polylines are left to the context, which reads them from the element's geometry.
        private void WalkGeometry(IEnumerable<GeometryObject> objects)
        {
            foreach (var obj in objects)
            {
                if (Canceled()) return;
                switch (obj)
                {
                    case GeometryElement nested:
                        WalkGeometry(nested);
                        break;
                    case GeometryInstance instance:
                        var instanceNode = new InstanceNode(instance);
                        if (m_context.OnInstanceBegin(instanceNode) == RenderNodeAction.Proceed)
                            WalkGeometry(instance.GetSymbolGeometry());
                        m_context.OnInstanceEnd(instanceNode);
                        break;
                    case Solid solid:
                        foreach (Face face in solid.Faces)
                        {
                            if (Canceled()) return;
                            var faceNode = new FaceNode(face);
                            if (m_context.OnFaceBegin(faceNode) == RenderNodeAction.Proceed)
                                m_context.OnPolymesh(new PolymeshTopology(face.Triangulate()));
                            m_context.OnFaceEnd(faceNode);
                        }
                        break;
                }
            }
        }
    }
}
