// The host's part: builds a small model in the Revit stand-in, asks the producer for the export of its 3D view, and
// prints what the ATF side received.
using System;
using ATF;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

internal static unsafe class Program
{
    private static void Main()
    {
        var document = new Document("Example");
        var walls = Category.GetCategory(document, BuiltInCategory.OST_Walls);
        var genericModels = Category.GetCategory(document, BuiltInCategory.OST_GenericModel);
        var wallType = document.AddElement(new ElementType { Name = "Generic - 200mm", FamilyName = "Basic Wall", Category = walls });
        foreach (var (name, min, max) in new[] { ("Wall A", new XYZ(0, 0, 0), new XYZ(10, 0.2, 3)), ("Wall B", new XYZ(0, 0.2, 0), new XYZ(0.2, 8, 3)) })
        {
            var wall = document.AddElement(new Element { Name = name, Category = walls, Geometry = new GeometryElement(new GeometryObject[] { Solid.CreateBox(min, max) }) });
            wall.ChangeTypeId(wallType.Id);
        }

        var table = document.AddElement(new FamilySymbol("Table", "1200 x 600", new GeometryElement(new GeometryObject[] { Solid.CreateBox(XYZ.Zero, new XYZ(1.2, 0.6, 0.75)) })) { Category = genericModels });
        document.AddElement(new FamilyInstance(table, Transform.CreateTranslation(new XYZ(2, 2, 0))) { Name = "Table 1", Category = genericModels });
        document.AddElement(new FamilyInstance(table, Transform.CreateTranslation(new XYZ(5, 2, 0))) { Name = "Table 2", Category = genericModels });
        document.AddElement(new Element { Name = "ExtentElem", Category = genericModels, Geometry = new GeometryElement(new GeometryObject[] { Solid.CreateBox(XYZ.Zero, new XYZ(20, 20, 20)) }) });
        document.AddElement(new Element
        {
            Name = "Terrain", Category = genericModels,
            Geometry = new GeometryElement(new GeometryObject[] { new Mesh(new[] { new XYZ(0, 0, 0), new XYZ(4, 0, 0), new XYZ(4, 4, 0), new XYZ(0, 4, 0) }, new[] { 0, 1, 2, 0, 2, 3 }) })
        });

        document.AddElement(new Room { Name = "Office", Category = Category.GetCategory(document, BuiltInCategory.OST_Rooms), ClosedShell = new GeometryElement(new GeometryObject[] { Solid.CreateBox(new XYZ(0.2, 0.2, 0), new XYZ(10, 8, 3)) }) });

        var linked = new Document("Linked");
        linked.AddElement(new Element { Name = "Column", Category = Category.GetCategory(linked, BuiltInCategory.OST_GenericModel), Geometry = new GeometryElement(new GeometryObject[] { Solid.CreateCylinder(XYZ.Zero, 0.3, 3) }) });
        document.AddElement(new RevitLinkInstance(linked, Transform.CreateTranslation(new XYZ(8, 6, 0))) { Name = "Link" });

        var view = document.AddElement(new View3D { Name = "{3D}" });
        view.SetSectionBox(new BoundingBoxXYZ(new XYZ(-1, -1, -1), new XYZ(12, 12, 5)));

        ATF.RevitProducerOptions* options = Module1.CreateRevitProducerOptions(document);
        Module1.SetViewIdOption(Module1.GetRevitProducerOptionsImpl(options), view.Id);
        Module1.SetExportableFilterEnabled(Module1.GetRevitProducerOptionsImpl(options), true);
        Module1.SetQuantityOptions(Module1.GetRevitProducerOptionsImpl(options), true, true);
        ATF.RevitProducer* producer = Module1.CreateRevitProducer(options, new Application());
        ObjectCollector collector;
        ObjectCollector.Construct(&collector);
        Module1.ProduceATFObjects(producer, &collector);

        foreach (var collected in ObjectCollector.GetObjects(&collector))
            if (null == collected.Parent)
                Print(collected, 0);

        Module1.DestroyRevitProducer(producer, 1);
        Module1.DestroyRevitProducerOptions(options, 1);
        ObjectCollector.Destroy(&collector);
    }

    private static void Print(CollectedObject collected, int depth)
    {
        string line = new string(' ', 2 * depth) + collected.TypeTag + " \"" + collected.Name + "\"";
        if (null != collected.Component)
            line += " of " + collected.Component.TypeTag + " \"" + collected.Component.Name + "\" at (" + string.Join(", ", collected.Transform[0], collected.Transform[1], collected.Transform[2]) + ")";
        Console.WriteLine(line);
        foreach (var child in collected.Children)
            Print(child, depth + 1);
    }
}
