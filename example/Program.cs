// The host's part: builds a small model in the Revit stand-in, asks the producer for the export of its 3D view, and
// prints what the ATF side received.
using System;
using ATF;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

/// <summary>
/// Runs one export end to end and prints the tree of collected objects. It is unsafe because the
/// options, the producer and the collector are handled through raw pointers.
/// </summary>
internal static unsafe class Program
{
    /// <summary>
    /// Builds the model, sets the options, produces, prints, then destroys the producer, the
    /// options and the collector.
    /// </summary>
    private static void Main()
    {
        var document = new Document("Example");
        var walls = Category.GetCategory(document, BuiltInCategory.OST_Walls);
        var genericModels = Category.GetCategory(document, BuiltInCategory.OST_GenericModel);
        var wallType = document.AddElement(new ElementType { Name = "Generic - 200mm", FamilyName = "Basic Wall", Category = walls });
        // Wall A spans y 0 to 0.2 and Wall B starts at y 0.2, so the two boxes touch along one
        // face.
        foreach (var (name, min, max) in new[] { ("Wall A", new XYZ(0, 0, 0), new XYZ(10, 0.2, 3)), ("Wall B", new XYZ(0, 0.2, 0), new XYZ(0.2, 8, 3)) })
        {
            var wall = document.AddElement(new Element { Name = name, Category = walls, Geometry = new GeometryElement(new GeometryObject[] { Solid.CreateBox(min, max) }) });
            // Both walls end up sharing the one wall type added above.
            wall.ChangeTypeId(wallType.Id);
        }

        document.AddElement(new Element { Name = "Round Column", Category = Category.GetCategory(document, BuiltInCategory.OST_Columns), Geometry = new GeometryElement(new GeometryObject[] { Solid.CreateCylinder(new XYZ(3, 5, 0), 0.3, 3) }) });
        document.AddElement(new Element { Name = "Model Line", Category = genericModels, Geometry = new GeometryElement(new GeometryObject[] { Line.CreateBound(new XYZ(1, 7, 0), new XYZ(6, 7, 0)) }) });
        document.AddElement(new Element
        {
            Name = "Survey Marks", Category = genericModels,
            Geometry = new GeometryElement(new GeometryObject[] { Point.Create(new XYZ(9, 9, 0)), PolyLine.Create(new[] { new XYZ(8, 8, 0), new XYZ(10, 8, 0), new XYZ(10, 10, 0) }) })
        });

        // The table geometry is defined once at the origin. The two instances below place it by
        // translation, so Table 1 covers x 2 to 3.2 and Table 2 covers x 5 to 6.2.
        var table = document.AddElement(new FamilySymbol("Table", "1200 x 600", new GeometryElement(new GeometryObject[] { Solid.CreateBox(XYZ.Zero, new XYZ(1.2, 0.6, 0.75)) })) { Category = genericModels });
        document.AddElement(new FamilyInstance(table, Transform.CreateTranslation(new XYZ(2, 2, 0))) { Name = "Table 1", Category = genericModels });
        document.AddElement(new FamilyInstance(table, Transform.CreateTranslation(new XYZ(5, 2, 0))) { Name = "Table 2", Category = genericModels });
        var canopy = HermiteSurface.Create(new[] { new XYZ(6, 4, 3), new XYZ(7, 4, 3.5), new XYZ(8, 4, 3), new XYZ(6, 5, 3), new XYZ(7, 5, 3.5), new XYZ(8, 5, 3) }, 3);
        // The canopy is a solid made of one face over the surface built above.
        document.AddElement(new Element { Name = "Canopy", Category = genericModels, Geometry = new GeometryElement(new GeometryObject[] { new Solid(new[] { new Face(canopy, null, true, new BoundingBoxUV(0, 0, 2, 1)) }) }) });
        // A box reaching 20 on every axis, beyond the section box set on the view below, whose
        // maximum is (12, 12, 5).
        document.AddElement(new Element { Name = "ExtentElem", Category = genericModels, Geometry = new GeometryElement(new GeometryObject[] { Solid.CreateBox(XYZ.Zero, new XYZ(20, 20, 20)) }) });
        // Four corners of a 4 by 4 square; the six indices give the triangles 0,1,2 and 0,2,3.
        document.AddElement(new Element
        {
            Name = "Terrain", Category = genericModels,
            Geometry = new GeometryElement(new GeometryObject[] { new Mesh(new[] { new XYZ(0, 0, 0), new XYZ(4, 0, 0), new XYZ(4, 4, 0), new XYZ(0, 4, 0) }, new[] { 0, 1, 2, 0, 2, 3 }) })
        });

        var phase = document.AddElement(new Phase("New Construction"));
        // The view below is given the same phase.
        document.AddElement(new Room { Name = "Office", Category = Category.GetCategory(document, BuiltInCategory.OST_Rooms), ClosedShell = new GeometryElement(new GeometryObject[] { Solid.CreateBox(new XYZ(0.2, 0.2, 0), new XYZ(10, 8, 3)) }) })
            .SetParameter(BuiltInParameter.ELEMENT_PHASE, phase.Id);

        var linked = new Document("Linked") { PathName = "/projects/Linked.rvt" };
        linked.AddElement(new Element { Name = "Column", Category = Category.GetCategory(linked, BuiltInCategory.OST_GenericModel), Geometry = new GeometryElement(new GeometryObject[] { Solid.CreateCylinder(XYZ.Zero, 0.3, 3) }) });
        // Both link instances place the same linked document, one at x 8 and one at x 11.
        document.AddElement(new RevitLinkInstance(linked, Transform.CreateTranslation(new XYZ(8, 6, 0))) { Name = "Link 1" });
        document.AddElement(new RevitLinkInstance(linked, Transform.CreateTranslation(new XYZ(11, 6, 0))) { Name = "Link 2" });

        var view = document.AddElement(new View3D { Name = "{3D}" });
        view.SetSectionBox(new BoundingBoxXYZ(new XYZ(-1, -1, -1), new XYZ(12, 12, 5)));
        view.SetParameter(BuiltInParameter.VIEW_PHASE, phase.Id);

        // Each setter takes the implementation pointer obtained from the options, not the options
        // pointer itself.
        ATF.RevitProducerOptions* options = Module1.CreateRevitProducerOptions(document);
        Module1.SetViewIdOption(Module1.GetRevitProducerOptionsImpl(options), view.Id);
        Module1.SetExportableFilterEnabled(Module1.GetRevitProducerOptionsImpl(options), true);
        Module1.SetQuantityOptions(Module1.GetRevitProducerOptionsImpl(options), true, true);
        ATF.RevitProducer* producer = Module1.CreateRevitProducer(options, new Application());
        ObjectCollector collector;
        // The collector lives on the stack and must be constructed before its address is handed to
        // the producer.
        ObjectCollector.Construct(&collector);
        Module1.ProduceATFObjects(producer, &collector);

        // Only roots are printed here, since Print recurses into children.
        foreach (var collected in ObjectCollector.GetObjects(&collector))
            if (null == collected.Parent)
                Print(collected, 0);

        Module1.DestroyRevitProducer(producer, 1);
        Module1.DestroyRevitProducerOptions(options, 1);
        ObjectCollector.Destroy(&collector);
    }

    /// <summary>Each face's surface of a BRep, read back through the surface getters.</summary>
    static void PrintBRep(IntPtr brep, int depth)
    {
        // Formats each coordinate with at most three decimals, so 1.23456 prints as 1.235 and 2
        // prints as 2.
        string V(double a, double b, double c) => "(" + a.ToString("0.###") + ", " + b.ToString("0.###") + ", " + c.ToString("0.###") + ")";
        foreach (IntPtr surface in Module1.GetBRepFaceSurfaces((ATFRevitProducer.ATFPBRep*)brep))
        {
            double x, y, z, i, j, k, r = 0;
            string line;
            // The surface's first 64-bit word is compared with the kind constants; an unmatched
            // kind is printed as its number.
            switch (*(long*)surface)
            {
                case Module1.k_planeSurfaceKind:
                    Module1.GetPlaneCenter((ATFRevitProducer.ATFPPlaneImpl*)surface, &x, &y, &z);
                    Module1.GetPlaneNormal((ATFRevitProducer.ATFPPlaneImpl*)surface, &i, &j, &k);
                    line = "plane centre " + V(x, y, z) + " normal " + V(i, j, k);
                    break;
                case Module1.k_cylinderSurfaceKind:
                    Module1.GetCylinderCenter((ATFRevitProducer.ATFPCylinderImpl*)surface, &x, &y, &z);
                    Module1.GetCylinderMajorAxis((ATFRevitProducer.ATFPCylinderImpl*)surface, &i, &j, &k);
                    // The radius is the length of the major axis vector, so (0.3, 0, 0) gives 0.3.
                    r = Math.Sqrt(i * i + j * j + k * k);
                    Module1.GetCylinderCenterAxis((ATFRevitProducer.ATFPCylinderImpl*)surface, &i, &j, &k);
                    line = "cylinder centre " + V(x, y, z) + " axis " + V(i, j, k) + " radius " + r.ToString("0.###");
                    break;
                case Module1.k_coneSurfaceKind:
                    Module1.GetConeCenter((ATFRevitProducer.ATFPConeImpl*)surface, &x, &y, &z);
                    Module1.GetConeCenterAxis((ATFRevitProducer.ATFPConeImpl*)surface, &i, &j, &k);
                    Module1.GetConeHalfAngle((ATFRevitProducer.ATFPConeImpl*)surface, &r);
                    line = "cone centre " + V(x, y, z) + " axis " + V(i, j, k) + " half angle " + r.ToString("0.###");
                    break;
                case Module1.k_nurbsSurfaceKind:
                    NurbsSurfaceData nurbs = Module1.GetNurbsSurfaceData((msclr.NurbsSurfaceDataCell*)((byte*)surface + Module1.k_surfaceExtraOffset));
                    bool closedU, closedV;
                    Module1.GetClosedFlags((ATFRevitProducer.ATFPNurbsSurfaceImpl*)surface, &closedU, &closedV);
                    XYZ first = nurbs.GetControlPoints()[0];
                    // The control point count in each direction is the knot count minus the degree
                    // minus one, so 7 knots at degree 3 give 3. The surface counts as closed if
                    // either direction is closed.
                    line = "NURBS surface degrees " + nurbs.DegreeU + " x " + nurbs.DegreeV + ", " + (nurbs.GetKnotsU().Count - nurbs.DegreeU - 1) + " x " + (nurbs.GetKnotsV().Count - nurbs.DegreeV - 1) +
                           " control points from " + V(first.X, first.Y, first.Z) + ", knots u " + string.Join(" ", nurbs.GetKnotsU()) + (closedU || closedV ? ", closed" : ", open");
                    break;
                default:
                    line = "surface of kind " + *(long*)surface;
                    break;
            }
            // Each depth level indents by two spaces.
            Console.WriteLine(new string(' ', 2 * depth) + line);
        }
    }

    private static void Print(CollectedObject collected, int depth)
    {
        string line = new string(' ', 2 * depth) + collected.TypeTag + " \"" + collected.Name + "\"";
        // Only objects with a component get the component's tag and name and the first three
        // values of their Transform.
        if (null != collected.Component)
            line += " of " + collected.Component.TypeTag + " \"" + collected.Component.Name + "\" at (" + string.Join(", ", collected.Transform[0], collected.Transform[1], collected.Transform[2]) + ")";
        Console.WriteLine(line);
        if ("ATFPFile" == collected.TypeTag)
        {
            var referencedFiles = (NativeInterop.ReferencedFileVector*)((byte*)collected.Object + Module1.k_fileReferencedFilesOffset);
            // The entry count is the difference of the vector's first two words divided by 32, so
            // a difference of 96 gives three entries.
            for (ulong index = 0; index < (ulong)(((long*)referencedFiles)[1] - ((long*)referencedFiles)[0]) / 32; ++index)
            {
                var referencedFile = Module1.GetReferencedFileAt(referencedFiles, index);
                // The name is read through the entry's name getter; the path is the UTF-16 string
                // 16 bytes into the entry.
                Console.WriteLine(new string(' ', 2 * depth + 2) + "referenced file \"" + UTF8String.ToString(Module1.ToReferencedFileName(referencedFile)) +
                    "\" at " + Module1.ConvertUtf16ToString((UTF16String*)((byte*)referencedFile + 16)));
            }
        }
        // Geometry lines print before the children, one level deeper than the object itself.
        PrintGeometry(collected, depth + 1);
        foreach (var child in collected.Children)
            Print(child, depth + 1);
    }

    private static string V(double x, double y, double z) => "(" + x.ToString("0.###") + ", " + y.ToString("0.###") + ", " + z.ToString("0.###") + ")";

    private static string V(XYZ point) => V(point.X, point.Y, point.Z);

    /// <summary>The geometry of a part, read back through the getters.</summary>
    private static void PrintGeometry(CollectedObject collected, int depth)
    {
        string indent = new string(' ', 2 * depth);
        double x, y, z, i, j, k;
        // Tags not listed print no geometry line.
        switch (collected.TypeTag)
        {
            case "ATFPBRep":
                PrintBRep(collected.Object, depth);
                break;
            case "ATFPPolygonMesh":
                var mesh = (ATFRevitProducer.ATFPPolygonMesh*)collected.Object;
                long* polygons = (long*)((byte*)mesh + Module1.k_meshPolygonsOffset);
                // The triangle count is the difference of the polygon vector's first two words
                // divided by 40, so 80 gives two.
                Console.WriteLine(indent + "mesh of " + Module1.GetMeshVertexCount(mesh) + " vertices, " + (polygons[1] - polygons[0]) / 40 + " triangles");
                break;
            case "ATFPPoint":
                var point = (ATFRevitProducer.ATFPPoint*)collected.Object;
                Console.WriteLine(indent + "point " + V(Module1.GetPointX(point), Module1.GetPointY(point), Module1.GetPointZ(point)));
                break;
            case "ATFPCurveSCO":
                byte* sco = (byte*)collected.Object;
                var polyLine = *(ATFRevitProducer.ATFPPolyLine**)(sco + Module1.k_curveScoPolyLineOffset);
                // A curve object without a polyline skips straight to its curves.
                if (null != polyLine)
                {
                    var points = new System.Collections.Generic.List<string>();
                    // Reads points by index until the getter stops returning Success, so a
                    // three-point polyline prints three points.
                    for (int index = 0; DataReturnCodeEnum.Success == Module1.GetPointCoordinates(polyLine, index, &x, &y, &z); ++index)
                        points.Add(V(x, y, z));
                    Console.WriteLine(indent + "polyline " + string.Join(" ", points));
                }
                var curves = (long*)(sco + Module1.k_curveScoCreatorsOffset);
                // Walks the pointer range from the first word to the second; each entry points to
                // one curve.
                for (long* curve = (long*)curves[0]; curve != (long*)curves[1]; ++curve)
                {
                    var impl = (ATFRevitProducer.ATFPCurve*)*curve;
                    Curve revitCurve = Module1.GetRevitCurve(impl);
                    // End points come from the Revit curve, so every curve kind prints them.
                    string ends = " from " + V(revitCurve.GetEndPoint(0)) + " to " + V(revitCurve.GetEndPoint(1));
                    if (Module1.k_lineCurveKind == *(long*)impl)
                    {
                        Module1.GetLineOrigin((ATFRevitProducer.ATFPLineImpl*)impl, &x, &y, &z);
                        Module1.GetLineDirection((ATFRevitProducer.ATFPLineImpl*)impl, &i, &j, &k);
                        Console.WriteLine(indent + "line origin " + V(x, y, z) + " direction " + V(i, j, k) + ends);
                    }
                    else
                    {
                        Console.WriteLine(indent + "curve of kind " + *(long*)impl + ends);
                    }
                }
                break;
        }
    }
}
