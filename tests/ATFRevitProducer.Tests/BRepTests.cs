/*
 * Tests that build ATF boundary representations from Revit solids with Module1.CreateBRep, read
 * their face surfaces back through the per-surface getters, and free them with DeleteBRep. Each
 * surface object starts with a kind word, so the tests check that word before casting a surface to
 * its impl type. The last test sends standard error to a StringWriter to capture the warnings the
 * getters post on failure. It restores the writer in a finally block, so a failed assertion cannot
 * leave it swapped.
 */
using System;
using System.IO;
using System.Linq;
using ATFRevitProducer;
using Autodesk.Revit.DB;
using Xunit;

public unsafe class BRepTests
{
    /// <summary>
    /// Fails the test unless the creation result is _OK, so callers can use the returned pointer
    /// without checking it.
    /// </summary>
    private static ATFPBRep* CreateBRep(Solid solid)
    {
        ATFPGeometryCreationResult result;
        var brep = (ATFPBRep*)Module1.CreateBRep(solid, &result);
        Assert.Equal(ATFPGeometryCreationResult.Enum._OK, Module1.GetCreationResultEnum(&result));
        return brep;
    }

    /// <summary>
    /// Builds one conical face about the Z axis through (1, 0, 0), whose UV box spans a full turn
    /// and 0 to 2 along the second parameter.
    /// </summary>
    private static Solid ConeSolid(double halfAngle) =>
        new Solid(new[] { new Face(ConicalSurface.Create(new XYZ(1, 0, 0), XYZ.BasisZ, XYZ.BasisX, halfAngle), null, true, new BoundingBoxUV(0, 0, 2 * Math.PI, 2)) });

    [Fact]
    public void SolidWithPlanarAndCylindricalFacesReadsBackThroughTheGetters()
    {
        ATFPBRep* brep = CreateBRep(Solid.CreateCylinder(new XYZ(1, 2, 0), 0.5, 3));
        var surfaces = Module1.GetBRepFaceSurfaces(brep);
        // The kind words show the faces come back in the order plane, cylinder, plane.
        Assert.Equal(new[] { Module1.k_planeSurfaceKind, Module1.k_cylinderSurfaceKind, Module1.k_planeSurfaceKind }, surfaces.Select(s => *(long*)s).ToArray());

        double x, y, z, i, j, k;
        Assert.Equal(ATF.DataReturnCodeEnum.Success, Module1.GetPlaneCenter((ATFPPlaneImpl*)surfaces[0], &x, &y, &z));
        Module1.GetPlaneNormal((ATFPPlaneImpl*)surfaces[2], &i, &j, &k);
        // The first plane's center is (1, 2, 3), at the top of the height-3 cylinder, and the last
        // plane's normal points down along -Z.
        Assert.Equal(new[] { 1d, 2, 3, 0, 0, -1 }, new[] { x, y, z, i, j, k });

        var cylinder = (ATFPCylinderImpl*)surfaces[1];
        Module1.GetCylinderCenter(cylinder, &x, &y, &z);
        Module1.GetCylinderCenterAxis(cylinder, &i, &j, &k);
        Assert.Equal(new[] { 1d, 2, 0, 0, 0, 1 }, new[] { x, y, z, i, j, k });
        Module1.GetCylinderMajorAxis(cylinder, &i, &j, &k);
        // The major axis has the radius as its length: 0.5 along X.
        Assert.Equal(new[] { 0.5, 0, 0 }, new[] { i, j, k });

        // the body cache holds the four half circles as int-curves on the edges' curves
        byte* cache = *(byte**)(*(byte**)((byte*)brep + Module1.k_brepBodyDataOffset) + Module1.k_bodyDataCacheOffset);
        // The word 8 bytes into the edge map holds its entry count.
        Assert.Equal(4L, *(long*)(cache + Module1.k_bodyCacheEdgeMapOffset + 8));
        Module1.DeleteBRep(brep, 1u);
    }

    [Fact]
    public void ConeReadsBackItsApexAxisAndAngle()
    {
        ATFPBRep* brep = CreateBRep(ConeSolid(Math.PI / 4));
        var cone = (ATFPConeImpl*)Module1.GetBRepFaceSurfaces(brep).Single();
        double x, y, z, i, j, k, halfAngle;
        Module1.GetConeCenter(cone, &x, &y, &z);
        Module1.GetConeHalfAngle(cone, &halfAngle);
        // With a quarter-pi half-angle, the center reads back one unit above the origin given to
        // ConicalSurface.Create.
        Assert.Equal(new[] { 1d, 0, 1, Math.PI / 4 }, new[] { x, y, z, halfAngle });
        Assert.Equal(ATF.DataReturnCodeEnum.Success, Module1.GetConeMajorAxis(cone, &i, &j, &k));
        // The axis is computed, so it is compared to 12 decimal places and not exactly.
        Assert.Equal(1d, i, 12);
        Module1.DeleteBRep(brep, 1u);
    }

    [Fact]
    public void WrongSurfaceKindAndDegenerateConeFailWithTheirWarnings()
    {
        ATFPBRep* box = CreateBRep(Solid.CreateBox(XYZ.Zero, new XYZ(1, 1, 1)));
        // A half-angle of 1e-10 makes the cone degenerate, so its MajorAxis getter must fail.
        ATFPBRep* cone = CreateBRep(ConeSolid(1e-10));
        TextWriter stderr = Console.Error;
        var warnings = new StringWriter();
        Console.SetError(warnings);
        double x, y, z;
        try
        {
            // The box's first face is a plane, so reading it as a cylinder fails and posts the
            // warning checked below.
            Assert.Equal(ATF.DataReturnCodeEnum.Failure, Module1.GetCylinderCenter((ATFPCylinderImpl*)Module1.GetBRepFaceSurfaces(box)[0], &x, &y, &z));
            Assert.Equal(ATF.DataReturnCodeEnum.Failure, Module1.GetConeMajorAxis((ATFPConeImpl*)Module1.GetBRepFaceSurfaces(cone)[0], &x, &y, &z));
        }
        finally
        {
            Console.SetError(stderr);
        }
        Assert.Contains("ATFPCylinderImpl::Center: failed to get Revit CylindricalSurface.", warnings.ToString());
        Assert.Contains("ATFPConeImpl::MajorAxis: cone is degenerate.", warnings.ToString());
        Module1.DeleteBRep(box, 1u);
        Module1.DeleteBRep(cone, 1u);
    }
}
