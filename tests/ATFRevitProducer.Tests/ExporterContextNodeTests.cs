/*
 * Tests for the exporter context's node tree and its helpers: element, point, curve, link and
 * symbol nodes, the element-end handler and the shareable-geometry detector. Nodes gain children
 * only through subsumeIfExportable, and the tests check that a node's exportability follows from
 * the children it kept. The end-handler test builds the producer impl, its options, object manager
 * and node processor as zeroed native blocks linked by pointers. It then walks one context through
 * a link instance and elements inside and outside it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ATFRevitProducer;
using Autodesk.Revit.DB;
using Detail;
using Xunit;

public unsafe class ExporterContextNodeTests
{
    /// <summary>
    /// All tests add their elements to this shared document, so each element gets its own id.
    /// </summary>
    private static readonly Document s_document = new Document("nodes");

    private static Element AddElement(string name) => s_document.AddElement(new Element { Name = name });

    /// <summary>
    /// The element node's link id is built from the element's own id.
    /// </summary>
    private static ATFPExporterContextElementNode ElementNode(Element element) => ATFPExporterContextElementNode.create(element, new LinkElementId(element.Id));

    private static Line VisibleLine() => Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0));

    [Fact]
    public void ElementNodeRequiringGeometryIsExportableOnlyWithAnExportableChild()
    {
        var node = ElementNode(AddElement("wall"));
        // An element node with no children is not exportable.
        Assert.False(node.isExportable());

        var hidden = Point.Create(XYZ.Zero);
        hidden.Visibility = Visibility.Invisible;
        // The invisible point is not exportable, so it is not taken in and the node stays
        // non-exportable.
        node.subsumeIfExportable(ATFPExporterContextPointNode.create(hidden));
        Assert.False(node.isExportable());

        // A visible line is exportable, so the node takes it in and becomes exportable.
        node.subsumeIfExportable(ATFPExporterContextCurveNode.create(VisibleLine()));
        Assert.True(node.isExportable());
    }

    [Fact]
    public void LinkNodeKeepsOnlyExportableChildren()
    {
        var link = ATFPExporterContextLinkNode.create(s_document.AddElement(new RevitLinkInstance(new Document("linked"), Transform.Identity)));
        // A childless element node is not exportable, so the link drops it.
        link.subsumeIfExportable(ElementNode(AddElement("empty")));
        Assert.False(link.isExportable());

        var withGeometry = ElementNode(AddElement("beam"));
        withGeometry.subsumeIfExportable(ATFPExporterContextCurveNode.create(VisibleLine()));
        link.subsumeIfExportable(withGeometry);
        // Enumerating the link yields only the child it kept.
        Assert.Equal(new object[] { withGeometry }, link.Cast<object>().ToArray());
        Assert.True(link.isExportable());
    }

    [Fact]
    public void SymbolNodeDropsItsElementsOwnUniqueId()
    {
        var symbol = AddElement("symbol");
        var linkId = new LinkElementId(symbol.Id);
        // A leading unique id is dropped, matching regardless of case, along with the space after
        // it. So "UID 7" gives "7", the bare id gives "", and "other 7", which does not start with
        // the id, comes back whole.
        Assert.Equal("7", ATFPExporterContextSymbolNode.create(symbol, linkId, symbol.UniqueId.ToUpperInvariant() + " 7").getAdditionalDisambiguatingData());
        Assert.Equal("", ATFPExporterContextSymbolNode.create(symbol, linkId, symbol.UniqueId).getAdditionalDisambiguatingData());
        Assert.Equal("other 7", ATFPExporterContextSymbolNode.create(symbol, linkId, "other 7").getAdditionalDisambiguatingData());
    }

    /// <summary>
    /// Runs an end handler for the element on the context and returns the enum held in its result.
    /// </summary>
    private static ATFPInstanceCreationResult.Enum EndElement(ATFPExporterContext context, Element element)
    {
        ATFPInstanceCreationResult result;
        ATFPExporterContextElementNodeEndHandler.create(element, context).onElementEnd(&result);
        return Module1.GetInstanceCreationResultEnum(&result);
    }

    /// <summary>
    /// AllocHGlobal does not clear memory, so the loop zeroes every byte and any field the test
    /// does not set reads as zero.
    /// </summary>
    private static byte* Zeroed(int size)
    {
        var memory = (byte*)Marshal.AllocHGlobal(size);
        for (int i = 0; i < size; ++i) memory[i] = 0;
        return memory;
    }

    [Fact]
    public void EndHandlersFailDeferOrProcessAsTheElementStands()
    {
        // The producer's impl, options (exportable filter on), object manager and node processor in native memory.
        var impl = (ATFPRevitProducerImpl*)Zeroed(120);
        var options = (IntPtr)Zeroed(40);
        var objectManager = Zeroed(312);
        // The processor's first word points to the object manager, whose first word points back to
        // impl. Impl holds the options and processor at their offsets, and one options byte turns
        // the exportable filter on.
        var processor = Zeroed(8);
        ((byte*)options)[ATFPRevitProducerOptionsImpl.k_exportableFilterOffset] = 1;
        *(ATFPRevitProducerImpl**)objectManager = impl;
        *(byte**)processor = objectManager;
        *(IntPtr*)((byte*)impl + ATFPRevitProducerImpl.k_optionsOffset) = options;
        *(byte**)((byte*)impl + ATFPRevitProducerImpl.k_nodeProcessorOffset) = processor;
        var view = s_document.AddElement(new View3D());
        var context = ATFPExporterContext.create(impl, view);
        var linkInstance = s_document.AddElement(new RevitLinkInstance(new Document("linked"), Transform.Identity));

        // Ending a link instance before its link node is pushed gives _Failed.
        Assert.Equal(ATFPInstanceCreationResult.Enum._Failed, EndElement(context, linkInstance));

        context.pushLinkNode(ATFPExporterContextLinkNode.create((RevitLinkInstance)linkInstance));
        context.setLinkInstanceId(linkInstance.Id);
        var inside = AddElement("inside");
        context.pushIElementNode(ElementNode(inside));
        // Inside the link, the first end of an element is deferred and a second end of the same
        // element fails.
        Assert.Equal(ATFPInstanceCreationResult.Enum._Deferred, EndElement(context, inside));
        Assert.Equal(ATFPInstanceCreationResult.Enum._Failed, EndElement(context, inside));

        // Clearing the link instance id puts the context back outside the link.
        context.setLinkInstanceId(null);
        var outside = AddElement("outside");
        context.pushIElementNode(ElementNode(outside));
        // Outside the link, both the childless element and the link instance come back _Rejected,
        // not _Failed.
        Assert.Equal(ATFPInstanceCreationResult.Enum._Rejected, EndElement(context, outside));
        Assert.Equal(ATFPInstanceCreationResult.Enum._Rejected, EndElement(context, linkInstance));
    }

    [Fact]
    public void ShareableGeometryDetectorAcceptsOnlyInstancesInsideTheSectionBox()
    {
        var document = new Document("boxed");
        // The symbol's geometry is a unit box, so each instance occupies its translation plus one
        // in each axis.
        var symbol = document.AddElement(new FamilySymbol("Chair", "Standard", new GeometryElement(new[] { Solid.CreateBox(XYZ.Zero, new XYZ(1, 1, 1)) })));
        var inside = document.AddElement(new FamilyInstance(symbol, Transform.CreateTranslation(new XYZ(2, 2, 0))));
        // At x = 9.5 the box spans 9.5 to 10.5 and crosses the section box's maximum x of 10,
        // while the instance at x = 2 spans 2 to 3.
        var crossing = document.AddElement(new FamilyInstance(symbol, Transform.CreateTranslation(new XYZ(9.5, 2, 0))));
        var view = document.AddElement(new View3D());
        view.SetSectionBox(new BoundingBoxXYZ(new XYZ(0, 0, -1), new XYZ(10, 10, 10)));

        var detector = ATFPExporterContextShareableFamilyInstanceGeometryDetector.create(view);
        Assert.True(detector.canUseRevitSymbolGeometry(inside.Id));
        Assert.False(detector.canUseRevitSymbolGeometry(crossing.Id));
    }
}
