/*
 * Tests ASExporter, which writes the elements of the open steel engine document into an IFC file
 * during a host IFC export. It also tests the converters that turn IFC2X3 objects into file
 * handles. The export tests fill the static ExporterCacheManager by hand with the document, a
 * building handle and level infos. They open the engine document through DocumentManager and close
 * it in finally. Refs reads an aggregate attribute as handles. Rectangle builds a closed profile
 * in the YZ plane for an extrusion along X. Convert sets the static EDMFile and lengthScaleFactor
 * for one converter call and resets them afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.RenreDex.DocumentManagement;
using Autodesk.RenreDex.Geometry;
using Autodesk.RenreDex.Modelling;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Export.Utility;
using RvtAS_IFC;
using RvtAS_IFC.Converters;
using Xunit;
using RvtDocument = Autodesk.Revit.DB.Document;

public class IfcExportTests
{
    /// <summary>
    /// Returns no handles when the attribute is unset, so callers can flatten relations where some
    /// have no related objects.
    /// </summary>
    static IEnumerable<IFCAnyHandle> Refs(IFCAnyHandle h, string attr)
    {
        var d = h.GetAttribute(attr);
        return d == null ? Enumerable.Empty<IFCAnyHandle>() : d.AsAggregate().Select(x => x.AsInstance());
    }

    static CurveLoop Rectangle(double w, double h)
    {
        // Corners of a rectangle centred on the origin in the plane x = 0. The modulo makes the
        // fourth line end at the first corner, closing the loop.
        var pts = new[] { new XYZ(0, -w / 2, -h / 2), new XYZ(0, w / 2, -h / 2), new XYZ(0, w / 2, h / 2), new XYZ(0, -w / 2, h / 2) };
        var loop = new CurveLoop();
        for (int i = 0; i < 4; i++)
            loop.Append(Line.CreateBound(pts[i], pts[(i + 1) % 4]));
        return loop;
    }

    [Fact]
    public void ExportConvertsEngineModelAndLinksHostElements()
    {
        // The host: a document with a level and a beam linked to the engine's beam.
        var rvtDoc = new RvtDocument(new Autodesk.Revit.ApplicationServices.Application(null), "steel.rvt");
        var level = new Level { Name = "Level 0" };
        rvtDoc.AddElement(level);
        var symbol = new FamilySymbol { Name = "HEA200", FamilyName = "HEA" };
        rvtDoc.AddElement(symbol);
        var hostBeam = new FamilyInstance { Symbol = symbol, LevelId = level.Id, Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0))) };
        rvtDoc.AddElement(hostBeam);
        var steel = new Material { Name = "Steel S355" };
        rvtDoc.AddElement(steel);
        // A 0.3 by 0.6 ft rectangle extruded 10 ft along X, matching the host beam's 10 ft
        // location line.
        var body = GeometryCreationUtilities.CreateExtrusionGeometry(new List<CurveLoop> { Rectangle(0.3, 0.6) }, XYZ.BasisX, 10);
        // Every face carries the steel material, so the exported material relation is expected to
        // name "Steel S355".
        foreach (Face face in body.Faces)
            face.MaterialElementId = steel.Id;
        hostBeam.HostGeometry.Add(body);

        var file = new IFCFile();
        // Drops cached state from earlier exports before it is filled for this one.
        ExporterCacheManager.Clear();
        ExporterCacheManager.Document = rvtDoc;
        ExporterCacheManager.BuildingHandle = file.CreateInstance("IfcBuilding");
        var levelInfo = new IFCLevelInfo(file.CreateInstance("IfcBuildingStorey"), 0.0, 0.0);
        // The exporter adds the products it places on this storey to levelInfo.RelatedProducts,
        // which the asserts read.
        ExporterCacheManager.LevelInfoCache.AddLevelInfo(level.Id, levelInfo);

        // The engine: a beam (linked) and a column (not linked) with material and properties.
        var asDoc = new Autodesk.RenreDex.DocumentManagement.Document("steel");
        // Engine coordinates are in millimetres: 3048 mm is the host beam's 10 ft, at a height of
        // 3000 mm.
        var beam = new StraightBeam(new Point3d(0, 0, 3000), new Point3d(3048, 0, 3000)) { Name = "B1", MaterialName = "S355", ProfileName = "HEA200" };
        var column = new StraightBeam(new Point3d(0, 0, 0), new Point3d(0, 0, 3000)) { Name = "C1", Role = "Column", MaterialName = "S355", ProfileName = "HEB300" };
        asDoc.AddToDatabase(beam);
        asDoc.AddToDatabase(column);
        // Links the host beam to the engine beam by its unique id. The column is left unlinked, so
        // it must keep the engine's own data.
        Autodesk.Revit.DB.Steel.SteelElementProperties.HostLinkFabricationObject(rvtDoc, hostBeam.Id, beam.GetUniqueId());
        DocumentManager.OpenDocument(asDoc);
        try
        {
            // Runs while the engine document is open, which is what gives the exporter something
            // to write.
            ASExporter.ExportASElements(new ExporterIFC(file, null), rvtDoc);
        }
        finally
        {
            // Closing in finally keeps the document from staying open for later tests if the
            // export throws.
            DocumentManager.CloseDocument(asDoc);
        }

        var ifcBeam = file.GetInstances("IfcBeam").Single();
        var ifcColumn = file.GetInstances("IfcColumn").Single();
        // The linked beam takes the host element's GlobalId, name, placement, type and storey.
        Assert.Equal(GUIDUtil.CreateGUID(hostBeam), ifcBeam.GetAttribute("GlobalId").AsString());
        // The name is built from the host beam's family, type and element id.
        Assert.Equal("HEA:HEA200:" + hostBeam.Id.IntegerValue, ifcBeam.GetAttribute("Name").AsString());
        Assert.Equal(hostBeam.Id, ExporterCacheManager.HandleToElementCache.Find(ifcBeam));
        Assert.Single(file.GetInstances("IfcBeamType"));
        Assert.Contains(ifcBeam, levelInfo.RelatedProducts);
        // The column keeps the engine's placement (3000 mm = 9.84 ft up the Z axis from the origin)
        // and is put on the level by its elevation.
        Assert.Equal("C1", ifcColumn.GetAttribute("Name").AsString());
        var placement = ifcColumn.GetAttribute("ObjectPlacement").AsInstance().GetAttribute("RelativePlacement").AsInstance();
        var refDir = placement.GetAttribute("RefDirection").AsInstance().GetAttribute("DirectionRatios").AsAggregate().Select(x => x.AsDouble()).ToList();
        // The column runs up Z, so its placement's reference direction is the Z axis.
        Assert.Equal(new[] { 0.0, 0.0, 1.0 }, refDir);
        Assert.Contains(ifcColumn, levelInfo.RelatedProducts);

        // Relations: the engine's material and property sets are converted, except the common sets
        // and the material links of beams and columns, which the host writes itself.
        var materialRels = file.GetInstances("IfcRelAssociatesMaterial");
        // Only the linked beam appears as a related object of a material relation; the column gets
        // none.
        Assert.Equal(new[] { ifcBeam }, materialRels.SelectMany(r => Refs(r, "RelatedObjects")));
        Assert.Equal("Steel S355", materialRels.Single(r => r.GetAttribute("RelatedObjects") != null).GetAttribute("RelatingMaterial").AsInstance().GetAttribute("Name").AsString());
        var psetNames = file.GetInstances("IfcRelDefinesByProperties")
            .Select(r => Refs(r, "RelatedObjects").Single().TypeName + ":" + r.GetAttribute("RelatingPropertyDefinition").AsInstance().GetAttribute("Name").AsString())
            .OrderBy(n => n).ToList();
        // Names are sorted so the comparison does not depend on the order in which relations were
        // written.
        Assert.Equal(new[] { "IfcBeam:Fabrication", "IfcColumn:Fabrication" }, psetNames);
        var length = file.GetInstances("IfcPropertySingleValue").First(p => p.GetAttribute("Name").AsString() == "Length").GetAttribute("NominalValue");
        Assert.Equal("IfcLengthMeasure", length.TypeName);
        // The 3048 mm beam length is written as a length measure of 10, that is, divided by 304.8.
        Assert.Equal(3048 / 304.8, length.AsDouble(), 9);
    }

    [Fact]
    public void EngineElementGoesToTheStoreyItsElevationFallsIn()
    {
        // Levels at 0, 10 and 20 ft; a plate at 15 ft belongs to the middle one.
        var rvtDoc = new RvtDocument(new Autodesk.Revit.ApplicationServices.Application(null), "storeys.rvt");
        var file = new IFCFile();
        ExporterCacheManager.Clear();
        ExporterCacheManager.Document = rvtDoc;
        ExporterCacheManager.BuildingHandle = file.CreateInstance("IfcBuilding");
        // Storey handles at elevations 0, 10 and 20. The third argument is 10 for the two lower
        // storeys and 0 for the top one.
        var storeys = new[] { 0.0, 10.0, 20.0 }.Select(z => new IFCLevelInfo(file.CreateInstance("IfcBuildingStorey"), z, z < 20 ? 10.0 : 0.0)).ToList();
        foreach (var storey in storeys)
        {
            var level = new Level();
            rvtDoc.AddElement(level);
            ExporterCacheManager.LevelInfoCache.AddLevelInfo(level.Id, storey);
        }
        var asDoc = new Autodesk.RenreDex.DocumentManagement.Document("storeys");
        // 15 × 304.8 mm puts the plate at 15 ft in the engine's millimetre coordinates.
        asDoc.AddToDatabase(new Plate(new Point3d(0, 0, 15 * 304.8), 400, 300, 20) { Name = "P1" });
        DocumentManager.OpenDocument(asDoc);
        try
        {
            ASExporter.ExportASElements(new ExporterIFC(file, null), rvtDoc);
        }
        finally
        {
            DocumentManager.CloseDocument(asDoc);
        }
        // Counts in storey order 0, 10, 20: only the middle storey receives the plate.
        Assert.Equal(new[] { 0, 1, 0 }, storeys.Select(s => s.RelatedProducts.Count));
    }

    [Fact]
    public void WithoutEngineDocumentNothingIsWritten()
    {
        var rvtDoc = new RvtDocument(new Autodesk.Revit.ApplicationServices.Application(null), "empty.rvt");
        var file = new IFCFile();
        ASExporter.ExportASElements(new ExporterIFC(file, null), rvtDoc);
        // No engine document is open here, so the export returns without creating any instance.
        Assert.Empty(file.GetInstances());
    }

    // Runs one converter on a fresh file with the given length scale, then clears the exporter's state.
    static IFCAnyHandle Convert(System.Func<IFCAnyHandle> convert, double lengthScale = 1)
    {
        // Converters write into the static EDMFile and scale lengths by lengthScaleFactor, so both
        // must be set before the call.
        ASExporter.EDMFile = new IFCFile();
        ASExporter.lengthScaleFactor = lengthScale;
        try
        {
            return convert();
        }
        finally
        {
            ASExporter.EDMFile = null;
            ASExporter.lengthScaleFactor = 1;
            // Clearing the cache stops handles converted in one test from being reused in the next
            // test's new file.
            ASExporter.conversionCache.Clear();
        }
    }

    [Fact]
    public void RenderingStyleWithoutOptionalColoursIsWritten()
    {
        // Only the diffuse colour is given: no specular highlight, no other colours.
        var style = new IfcSurfaceStyleRendering
        {
            SurfaceColour = new IfcColourRgb { Red = new IfcNormalisedRatioMeasure(1), Green = new IfcNormalisedRatioMeasure(0), Blue = new IfcNormalisedRatioMeasure(0) },
            DiffuseColour = new IfcColourOrFactor(new IfcNormalisedRatioMeasure(0.8)),
        };
        var handle = Convert(() => style.ToIFCAnyHandle());
        // A diffuse colour given as a factor reads back as a plain double.
        Assert.Equal(0.8, handle.GetAttribute("DiffuseColour").AsDouble());
        Assert.Null(handle.GetAttribute("SpecularColour"));
        Assert.Null(handle.GetAttribute("SpecularHighlight"));
    }

    [Fact]
    public void CurveStyleWithoutFontWidthOrColourIsWritten()
    {
        var handle = Convert(() => new IfcCurveStyle { Name = new IfcLabel("Hidden") }.ToIFCAnyHandle());
        Assert.Equal("Hidden", handle.GetAttribute("Name").AsString());
        Assert.Null(handle.GetAttribute("CurveWidth"));
    }

    [Fact]
    public void ObjectiveWithoutMetricsIsWritten()
    {
        var handle = Convert(() => new IfcObjective { Name = new IfcLabel("Deflection") }.ToIFCAnyHandle());
        Assert.Equal("Deflection", handle.GetAttribute("Name").AsString());
        Assert.Null(handle.GetAttribute("BenchmarkValues"));
    }

    [Fact]
    public void LibraryInformationWithoutPublisherIsWritten()
    {
        var handle = Convert(() => new IfcLibraryInformation { Name = new IfcLabel("Sections") }.ToIFCAnyHandle());
        Assert.Equal("Sections", handle.GetAttribute("Name").AsString());
        Assert.Null(handle.GetAttribute("Publisher"));
    }

    [Fact]
    public void GeneralProfilePropertiesKeepTheirEntityType()
    {
        var properties = new IfcGeneralProfileProperties { ProfileName = new IfcLabel("HEA200"), PhysicalWeight = new IfcMassPerLengthMeasure(42.3) };
        // Converted through the base type, the handle must still carry the derived entity name.
        var handle = Convert(() => ((IfcProfileProperties)properties).ToIFCAnyHandle());
        Assert.Equal("IfcGeneralProfileProperties", handle.TypeName);
        Assert.Equal(42.3, handle.GetAttribute("PhysicalWeight").AsDouble());
    }

    [Fact]
    public void ProfileSlopeIsAnAngleAndNotLengthScaled()
    {
        // With feet as the display unit, lengths are divided by 304.8; the leg slope stays in its angle unit.
        var position = new IfcAxis2Placement2D { Location = new IfcCartesianPoint() };
        position.Location.Coordinates.AddRange(new[] { new IfcLengthMeasure(0), new IfcLengthMeasure(0) });
        var profile = new IfcLShapeProfileDef { Position = position, Depth = new IfcPositiveLengthMeasure(304.8), LegSlope = new IfcPlaneAngleMeasure(0.05) };
        // A scale of 304.8 turns the 304.8 depth into 1.0, while the slope angle must pass through
        // unchanged.
        var handle = Convert(() => profile.ToIFCAnyHandle(), 304.8);
        Assert.Equal(1.0, handle.GetAttribute("Depth").AsDouble(), 9);
        Assert.Equal(0.05, handle.GetAttribute("LegSlope").AsDouble(), 9);
    }
}
