/*
 * Tests drive the Revit-to-ATF producer end to end against in-memory Revit documents and check the
 * tree of objects it hands to an ObjectCollector. Every test builds a Document, optionally adds a
 * View3D with a section box and phase, and then calls Produce. Produce creates the options, lets a
 * callback poke the raw options block, runs the producer and tears everything down in reverse
 * order. The assertions walk each CollectedObject's TypeTag, Name, Parent, Component, Children and
 * Transform to check grouping, part sharing, filtering and geometry conversion.
 */
using System.Collections.Generic;
using System.Linq;
using ATF;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Xunit;

/// <summary>
/// Unsafe because options, producer and collector are native structures handled through raw
/// pointers.
/// </summary>
public unsafe class RevitProducerTests
{
    /// <summary>Runs the start as the host does, on the model's 3D view (or with the options that setOptions sets), and returns what the ATF side received.</summary>
    private static List<CollectedObject> Produce(Document document, View3D view, SetOptions setOptions = null)
    {
        // Options are created first because both the producer and the callback work on them.
        ATF.RevitProducerOptions* options = Module1.CreateRevitProducerOptions(document);
        // With no view, no view id is set, so the element selection comes from whatever the
        // callback sets, such as a category filter or a geometry list.
        if (null != view)
            Module1.SetViewIdOption(Module1.GetRevitProducerOptionsImpl(options), view.Id);
        Module1.SetExportableFilterEnabled(Module1.GetRevitProducerOptionsImpl(options), true);
        // The callback runs after the defaults above, so anything it sets is applied on top of
        // them.
        setOptions?.Invoke((byte*)Module1.GetRevitProducerOptionsImpl(options));
        ATF.RevitProducer* producer = Module1.CreateRevitProducer(options, new Application());
        ObjectCollector collector;
        // The collector lives on the stack and is constructed in place, so it must be destroyed
        // explicitly at the end.
        ObjectCollector.Construct(&collector);
        Module1.ProduceATFObjects(producer, &collector);
        // The object list is read out before any teardown starts.
        var objects = ObjectCollector.GetObjects(&collector);
        // The producer is destroyed before the options it was created from.
        Module1.DestroyRevitProducer(producer, 1);
        Module1.DestroyRevitProducerOptions(options, 1);
        ObjectCollector.Destroy(&collector);
        return objects;
    }

    /// <summary>
    /// Gets the options block as a byte pointer so tests can add byte offsets to reach individual
    /// option cells.
    /// </summary>
    private delegate void SetOptions(byte* options);

    /// <summary>
    /// Geometry made of one axis-aligned box solid spanning min to max.
    /// </summary>
    private static GeometryElement Box(XYZ min, XYZ max) => new GeometryElement(new GeometryObject[] { Solid.CreateBox(min, max) });

    [Fact]
    public void ElementsOfTheViewBecomeInstancesOfPartsUnderTheirGroups()
    {
        var document = new Document("model");
        var walls = Category.GetCategory(document, BuiltInCategory.OST_Walls);
        var wallType = document.AddElement(new ElementType { Name = "Generic - 200mm", FamilyName = "Basic Wall" });
        var wall = document.AddElement(new Element { Name = "Wall A", Category = walls, Geometry = Box(XYZ.Zero, new XYZ(10, 0.2, 3)) });
        wall.ChangeTypeId(wallType.Id);
        var view = document.AddElement(new View3D());

        var objects = Produce(document, view);

        // The wall gets the type "Generic - 200mm" of family "Basic Wall", which yields exactly
        // one instance, nested as type, family, category, assembly and file groups.
        var instance = Assert.Single(objects, o => o.TypeTag == "ATFPInstance");
        Assert.Equal("Wall A", instance.Name);
        Assert.Equal(new[] { "ATFPTypeGroup", "ATFPFamilyGroup", "ATFPCategoryGroup", "ATFPAssemblyWithIGroups", "ATFPFile" },
            new[] { instance.Parent, instance.Parent.Parent, instance.Parent.Parent.Parent, instance.Parent.Parent.Parent.Parent, instance.Parent.Parent.Parent.Parent.Parent }.Select(o => o.TypeTag));
        Assert.Equal(new[] { "Generic - 200mm", "Basic Wall", walls.Name }, new[] { instance.Parent.Name, instance.Parent.Parent.Name, instance.Parent.Parent.Parent.Name });
        Assert.Equal("ATFPPart", instance.Component.TypeTag);
        Assert.Equal("ATFPBRep", Assert.Single(instance.Component.Children).TypeTag);
    }

    [Fact]
    public void ExtentElemAndElementsWithoutGeometryAreNotProduced()
    {
        var document = new Document("model");
        document.AddElement(new Element { Name = "ExtentElem", Geometry = Box(XYZ.Zero, new XYZ(1, 1, 1)) });
        document.AddElement(new Element { Name = "Empty", Geometry = new GeometryElement() });
        var view = document.AddElement(new View3D());

        // Neither an element named ExtentElem nor one whose geometry is empty yields an instance.
        Assert.DoesNotContain(Produce(document, view), o => o.TypeTag == "ATFPInstance");
    }

    [Fact]
    public void UncutInstancesShareTheirSymbolsPartWhileACutOneGetsItsOwn()
    {
        var document = new Document("model");
        var symbol = document.AddElement(new FamilySymbol("Table", "Standard", Box(XYZ.Zero, new XYZ(1, 1, 1))));
        // Each table is a unit box moved along x. At x=1 and x=4 it lies fully inside the section
        // box's x range of 0 to 10.
        document.AddElement(new FamilyInstance(symbol, Transform.CreateTranslation(new XYZ(1, 1, 0))) { Name = "inside 1" });
        document.AddElement(new FamilyInstance(symbol, Transform.CreateTranslation(new XYZ(4, 1, 0))) { Name = "inside 2" });
        // At x=9.5 the box spans 9.5 to 10.5 and crosses the section box face at x=10, so this
        // instance is cut.
        document.AddElement(new FamilyInstance(symbol, Transform.CreateTranslation(new XYZ(9.5, 1, 0))) { Name = "cut" });
        // This symbol is never added to the document, and the key check below expects no instance
        // for it.
        document.AddElement(new FamilyInstance(new FamilySymbol("Lamp", "Standard", Box(XYZ.Zero, new XYZ(1, 1, 1))), Transform.Identity) { Name = "type not in the model" });
        var view = document.AddElement(new View3D());
        view.SetSectionBox(new BoundingBoxXYZ(new XYZ(0, 0, -1), new XYZ(10, 10, 10)));

        var instances = Produce(document, view).Where(o => o.TypeTag == "ATFPInstance").ToDictionary(o => o.Name);

        Assert.Equal(new[] { "cut", "inside 1", "inside 2" }, instances.Keys.OrderBy(name => name));

        // Uncut instances reuse one part object, and the cut one gets a separate part.
        Assert.Same(instances["inside 1"].Component, instances["inside 2"].Component);
        Assert.NotSame(instances["inside 1"].Component, instances["cut"].Component);
        // For "inside 2", the first transform entry equals its x translation of 4.
        Assert.Equal(4, instances["inside 2"].Transform[0]);
    }

    /// <summary>
    /// Adds a room whose closed shell is a 2 by 2 by 3 box at min, tagged with the given phase.
    /// </summary>
    private static void AddRoom(Document document, string name, XYZ min, ElementId phaseId) =>
        document.AddElement(new Room { Name = name, ClosedShell = Box(min, min + new XYZ(2, 2, 3)) }).SetParameter(BuiltInParameter.ELEMENT_PHASE, phaseId);

    /// <summary>
    /// Adds a 3D view whose section box spans x and y from 0 to 10 and z from -1 to 10, set to the
    /// given phase.
    /// </summary>
    private static View3D AddPhasedView(Document document, ElementId phaseId)
    {
        var view = document.AddElement(new View3D());
        view.SetSectionBox(new BoundingBoxXYZ(new XYZ(0, 0, -1), new XYZ(10, 10, 10)));
        view.SetParameter(BuiltInParameter.VIEW_PHASE, phaseId);
        return view;
    }

    /// <summary>
    /// Builds a callback that sets quantity options, passing true and the given flag.
    /// </summary>
    private static SetOptions Quantities(bool userCanExportQuantities) =>
        options => Module1.SetQuantityOptions((ATFRevitProducer.ATFPRevitProducerOptionsImpl*)options, true, userCanExportQuantities);

    [Fact]
    public void RoomsOfTheViewsPhaseInTheSectionBoxBecomeInstancesOnlyWhenQuantitiesAreAllowed()
    {
        var document = new Document("model");
        var phase = document.AddElement(new Phase("New Construction"));
        // "Office" spans x 1 to 3, inside the box and in the view's phase. "Old office" is in
        // another phase, and "Outside" at x=20 and the far wall at x=30 lie outside the box.
        AddRoom(document, "Office", new XYZ(1, 1, 0), phase.Id);
        AddRoom(document, "Old office", new XYZ(4, 1, 0), document.AddElement(new Phase("Existing")).Id);
        AddRoom(document, "Outside", new XYZ(20, 1, 0), phase.Id);
        document.AddElement(new Element { Name = "Far wall", Geometry = Box(new XYZ(30, 0, 0), new XYZ(31, 1, 1)) });
        var view = AddPhasedView(document, phase.Id);

        var instance = Assert.Single(Produce(document, view, Quantities(true)), o => o.TypeTag == "ATFPInstance");
        Assert.Equal("Office", instance.Name);
        Assert.Equal("ATFPBRep", Assert.Single(instance.Component.Children).TypeTag);
        // The same document and view produce no instance once the flag passed to
        // SetQuantityOptions is false.
        Assert.DoesNotContain(Produce(document, view, Quantities(false)), o => o.TypeTag == "ATFPInstance");
    }

    [Fact]
    public void ADocumentShownByTwoLinksIsProducedOnceWithItsRoomAndReferencedOnceByTheHostFile()
    {
        var document = new Document("host");
        var phase = document.AddElement(new Phase("New Construction"));
        var linked = new Document("linked") { PathName = "/projects/linked.rvt" };
        linked.AddElement(new Element { Name = "Column", Geometry = Box(XYZ.Zero, new XYZ(1, 1, 3)) });
        // The room's phase id comes from the host document, the same phase the host view uses.
        AddRoom(linked, "Lobby", new XYZ(1, 0, 0), phase.Id);
        document.AddElement(new RevitLinkInstance(linked, Transform.CreateTranslation(new XYZ(1, 1, 0))) { Name = "Link 1" });
        document.AddElement(new RevitLinkInstance(linked, Transform.CreateTranslation(new XYZ(5, 1, 0))) { Name = "Link 2" });

        var objects = Produce(document, AddPhasedView(document, phase.Id), Quantities(true));

        // Climbs parents until reaching the root, the file the object belongs to.
        CollectedObject FileOf(CollectedObject o) => null == o.Parent ? o : FileOf(o.Parent);
        // Although two links show the linked document, its column and room appear once each, under
        // the file named "linked".
        Assert.Equal(new[] { "Column", "Lobby" }, objects.Where(o => o.TypeTag == "ATFPInstance" && FileOf(o).Name == "linked").Select(o => o.Name));
        var links = objects.Where(o => o.Component?.TypeTag == "ATFPAssemblyWithIGroups").ToList();
        // Each link is an object whose component is an assembly, placed by its own translation of
        // 1 and 5.
        Assert.Equal(new double[] { 1, 5 }, links.Select(o => o.Transform[0]));
        // Both links point at the same assembly object, so the linked content is not produced
        // twice.
        Assert.Same(links[0].Component, links[1].Component);
        // Finds the referenced-files vector inside the native host file object through a fixed
        // byte offset.
        var referencedFiles = (NativeInterop.ReferencedFileVector*)((byte*)Assert.Single(objects, o => o.Name == "host" && o.TypeTag == "ATFPFile").Object + Module1.k_fileReferencedFilesOffset);
        // The first two 64-bit words of the vector differ by 32.
        Assert.Equal(32, ((long*)referencedFiles)[1] - ((long*)referencedFiles)[0]);
        var referencedFile = Module1.GetReferencedFileAt(referencedFiles, 0);
        Assert.Equal("linked", UTF8String.ToString(Module1.ToReferencedFileName(referencedFile)));
        // The entry's name is "linked", and the UTF-16 string 16 bytes into the entry holds the
        // linked document's path name.
        Assert.Equal("/projects/linked.rvt", Module1.ConvertUtf16ToString((UTF16String*)((byte*)referencedFile + 16)));
    }

    [Fact]
    public void WithoutAViewTheElementsOfTheFilteredCategoriesAreProduced()
    {
        var document = new Document("model");
        var walls = Category.GetCategory(document, BuiltInCategory.OST_Walls);
        document.AddElement(new Element { Name = "Wall", Category = walls, Geometry = Box(XYZ.Zero, new XYZ(1, 1, 1)) });
        document.AddElement(new Element { Name = "Roof", Category = Category.GetCategory(document, BuiltInCategory.OST_Roofs), Geometry = Box(XYZ.Zero, new XYZ(1, 1, 1)) });
        var filter = new ElementMulticategoryFilter(new[] { BuiltInCategory.OST_Walls });

        // With no view, the category filter written into the options block alone decides
        // selection, so the roof is dropped.
        var objects = Produce(document, null, options => Module1.SetMulticategoryFilter((msclr.MulticategoryFilterCell*)(options + 16), filter));

        Assert.Equal(new[] { "Wall" }, objects.Where(o => o.TypeTag == "ATFPInstance").Select(o => o.Name));
    }

    [Fact]
    public void AListOfGeometryObjectsBecomesOnePart()
    {
        var document = new Document("model");
        IList<GeometryObject> geometry = new GeometryObject[] { Solid.CreateBox(XYZ.Zero, new XYZ(1, 1, 1)), Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0)) };

        // The geometry list is written into its own cell of the options block, 8 bytes in.
        var objects = Produce(document, null, options => Module1.SetGeometryObjects((msclr.GeometryObjectListCell*)(options + 8), geometry));

        var part = Assert.Single(objects, o => o.TypeTag == "ATFPPart");
        Assert.Equal("model", part.Parent.Name);
        // The solid and the line both become children of a single part, which sits directly under
        // the file named "model".
        Assert.Equal(2, part.Children.Count);
    }

    [Fact]
    public void WithoutAViewAFamilyInstanceOfAFilteredCategoryBecomesAnInstanceOfAPartHoldingItsGeometry()
    {
        var document = new Document("model");
        var genericModels = Category.GetCategory(document, BuiltInCategory.OST_GenericModel);
        var symbol = document.AddElement(new FamilySymbol("Table", "Standard", Box(XYZ.Zero, new XYZ(1, 1, 1))));
        document.AddElement(new FamilyInstance(symbol, Transform.CreateTranslation(new XYZ(4, 0, 0))) { Name = "Table 1", Category = genericModels });
        document.AddElement(new Element { Name = "Wall", Category = Category.GetCategory(document, BuiltInCategory.OST_Walls), Geometry = Box(XYZ.Zero, new XYZ(1, 1, 1)) });
        var filter = new ElementMulticategoryFilter(new[] { BuiltInCategory.OST_GenericModel });

        // Only the generic-model family instance passes the filter, and its symbol's box becomes
        // the part's BRep.
        var objects = Produce(document, null, options => Module1.SetMulticategoryFilter((msclr.MulticategoryFilterCell*)(options + 16), filter));

        var instance = Assert.Single(objects, o => o.TypeTag == "ATFPInstance");
        Assert.Equal("Table 1", instance.Name);
        Assert.Equal("ATFPBRep", Assert.Single(instance.Component.Children).TypeTag);
    }

    [Fact]
    public void AnEmptyListOfGeometryObjectsProducesNothing()
    {
        IList<GeometryObject> geometry = new GeometryObject[0];

        var objects = Produce(new Document("model"), null, options => Module1.SetGeometryObjects((msclr.GeometryObjectListCell*)(options + 8), geometry));

        // An empty geometry list yields no objects at all, not even a file.
        Assert.Empty(objects);
    }

    [Fact]
    public void ASolidWithAFaceOnAHermiteSurfaceBecomesABRepWithANurbsSurfaceHoldingItsData()
    {
        var surface = HermiteSurface.Create(new[] { new XYZ(0, 0, 0), new XYZ(1, 0, 1), new XYZ(2, 0, 0), new XYZ(0, 1, 0), new XYZ(1, 1, 1), new XYZ(2, 1, 0) }, 3);
        // One face on the Hermite surface, with a UV range of 0 to 2 by 0 to 1.
        IList<GeometryObject> geometry = new GeometryObject[] { new Solid(new[] { new Face(surface, null, true, new BoundingBoxUV(0, 0, 2, 1)) }) };

        var brep = Assert.Single(Produce(new Document("model"), null, options => Module1.SetGeometryObjects((msclr.GeometryObjectListCell*)(options + 8), geometry)), o => o.TypeTag == "ATFPBRep");

        // The BRep has exactly one face surface, whose first 64-bit word is its kind tag.
        byte* nurbs = (byte*)Assert.Single(Module1.GetBRepFaceSurfaces((ATFRevitProducer.ATFPBRep*)brep.Object));
        Assert.Equal(Module1.k_nurbsSurfaceKind, *(long*)nurbs);
        // The NURBS data read from the surface's extra block is compared with what ExportUtils
        // derives from the same Hermite surface.
        NurbsSurfaceData data = Module1.GetNurbsSurfaceData((msclr.NurbsSurfaceDataCell*)(nurbs + Module1.k_surfaceExtraOffset)), expected = ExportUtils.GetNurbsSurfaceDataForSurface(surface);
        Assert.Equal(new[] { 3, 3 }, new[] { data.DegreeU, data.DegreeV });
        Assert.Equal(expected.GetKnotsU(), data.GetKnotsU());
        // Control points are compared through their string form rather than by reference.
        Assert.Equal(expected.GetControlPoints().Select(p => p.ToString()), data.GetControlPoints().Select(p => p.ToString()));
    }
}
