/*
 * Tests the SiteLinker add-in in a test host: loading its manifest, exporting topography surfaces
 * to LandXML, and reading local viewer zip packages into site surfaces. Topo builds a two-triangle
 * surface whose third point, (10, 20, 1 + dz), is the one most assertions check after unit
 * conversion or link placement. The export tests parse the written file with the LandXML 1.2
 * namespace held in Lx. The package tests wrap a package.xml string in a zip through LoadPackage.
 * Each test creates its own Application and documents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using SiteLinker;
using Xunit;

namespace SiteLinker.Tests
{
    public class SiteLinkerTests
    {
        /// <summary>
        /// Every element lookup has to carry this namespace; a bare name such as Surface would
        /// match nothing in the exported file.
        /// </summary>
        private static readonly XNamespace Lx = "http://www.landxml.org/schema/LandXML-1.2";

        private static string TempFile(string extension)
        {
            // A GUID in the name keeps the files of separate tests apart.
            return Path.Combine(Path.GetTempPath(), "sitelinker-" + Guid.NewGuid().ToString("N") + extension);
        }

        private static TopographySurface Topo(Document doc, double dz)
        {
            // Heights are offset by dz, and only the third point sits one foot higher, so it shows
            // the elevation after conversion. The faces 0-1-2 and 0-2-3 split the 10 by 20
            // rectangle in two.
            var points = new List<XYZ> { new XYZ(0, 0, dz), new XYZ(10, 0, dz), new XYZ(10, 20, dz + 1), new XYZ(0, 20, dz) };
            var topo = new TopographySurface(points, new[] { new[] { 0, 1, 2 }, new[] { 0, 2, 3 } });
            doc.AddElement(topo);
            return topo;
        }

        [Fact]
        public void Manifest_binds_the_command_and_registers_the_failure_definition()
        {
            UIApplication uiApp = new UIApplication(new Application(null));
            var loaded = new HostAddInLoader(uiApp).LoadManifest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SiteLinker.addin"));
            Assert.Equal(Result.Succeeded, loaded.Single().StartupResult);
            // The failure definition is looked up by a fixed GUID; finding it shows that startup
            // registered it.
            Assert.NotNull(FailureDefinition.GetRegistered(new FailureDefinitionId(new Guid("538B3510-77CB-45CF-8AB3-DF267477BFB4"))));

            RevitCommandId id = RevitCommandId.LookupCommandId("ID_FILE_TOPOSURFACE_CONVERT_TO_LINK");
            Assert.True(id.HasBinding);
            // The command stays disabled while no document is active and becomes enabled once one
            // is activated.
            Assert.False(uiApp.IsCommandEnabled(id));
            uiApp.HostActivateDocument(uiApp.Application.CreateDocument("site.rvt"));
            Assert.True(uiApp.IsCommandEnabled(id));
        }

        [Fact]
        public void Export_writes_surfaces_points_and_faces_in_the_document_units()
        {
            Document doc = new Application(null).CreateDocument("site.rvt");
            // This phase is set as the surface's Phase Created below, and the export writes it as
            // state existing.
            ElementId existing = doc.AddElement(new Phase("Existing"));
            using (Transaction t = new Transaction(doc, "units"))
            {
                t.Start();
                Units units = new Units(UnitSystem.Metric);
                // Lengths are displayed in meters, and that choice sets the linearUnit written
                // into the Units element.
                units.SetFormatOptions(UnitType.UT_Length, new FormatOptions(DisplayUnitType.DUT_METERS));
                doc.SetUnits(units);
                t.Commit();
            }
            TopographySurface topo = Topo(doc, 0);
            topo.AddParameter("Type Name", BuiltInParameter.ALL_MODEL_TYPE_NAME, StorageType.String, "Ground");
            topo.AddParameter("Phase Created", BuiltInParameter.PHASE_CREATED, StorageType.ElementId, existing);
            Document linked = new Application(null).CreateDocument("linked.rvt");
            // The linked document holds its own surface with no phase set; exported through the
            // link instance, it comes out second with state proposed.
            Topo(linked, 5);
            Element link = new RevitLinkInstance(linked);
            doc.AddElement(link);
            string file = TempFile(".xml");

            new SiteExportApp().ExportSiteElementsToLandXML(doc, new List<Element> { topo, link }, file);

            XElement root = XDocument.Load(file).Root;
            Assert.Equal("meter", (string)root.Element(Lx + "Units").Element(Lx + "Metric").Attribute("linearUnit"));
            var surfaces = root.Element(Lx + "Surfaces").Elements(Lx + "Surface").ToList();
            Assert.Equal(2, surfaces.Count);
            // The surface takes its name from the Type Name parameter.
            Assert.Equal("Ground", (string)surfaces[0].Attribute("name"));
            Assert.Equal("existing", (string)surfaces[0].Attribute("state"));
            Assert.Equal("proposed", (string)surfaces[1].Attribute("state"));
            // Third point (10, 20, 1) in feet: northing 20 × 0.3048 = 6.096, easting 10 × 0.3048 =
            // 3.048, elevation 1 × 0.3048 = 0.3048.
            var pnts = surfaces[0].Descendants(Lx + "P").ToList();
            // Point ids start at 1 and follow the order of the surface's points.
            Assert.Equal(new[] { "1", "2", "3", "4" }, pnts.Select(p => (string)p.Attribute("id")));
            // northing (Y) easting (X) elevation, feet converted to meters
            Assert.Equal(new[] { 6.096, 3.048, 0.3048 }, pnts[2].Value.Split(' ').Select(v => Math.Round(double.Parse(v, System.Globalization.CultureInfo.InvariantCulture), 6)));
            // Faces use the 1-based point ids, so triangle 0-1-2 is written as 1 2 3.
            Assert.Equal(new[] { "1 2 3", "1 3 4" }, surfaces[0].Descendants(Lx + "F").Select(f => f.Value));
        }

        [Fact]
        public void Export_in_fractional_inches_declares_inches_for_the_inch_coordinates()
        {
            Document doc = new Application(null).CreateDocument("site.rvt");
            using (Transaction t = new Transaction(doc, "units"))
            {
                t.Start();
                Units units = new Units(UnitSystem.Imperial);
                // The display format is fractional inches; the export declares plain inch and
                // writes the coordinates as decimal inch values.
                units.SetFormatOptions(UnitType.UT_Length, new FormatOptions(DisplayUnitType.DUT_FRACTIONAL_INCHES));
                doc.SetUnits(units);
                t.Commit();
            }
            TopographySurface topo = Topo(doc, 0);
            string file = TempFile(".xml");

            new SiteExportApp().ExportSiteElementsToLandXML(doc, new List<Element> { topo }, file);

            XElement root = XDocument.Load(file).Root;
            Assert.Equal("inch", (string)root.Element(Lx + "Units").Element(Lx + "Imperial").Attribute("linearUnit"));
            var pnts = root.Descendants(Lx + "P").ToList();
            // Third point (10, 20, 1) feet times 12: northing 240, easting 120, elevation 12.
            Assert.Equal(new[] { 240.0, 120.0, 12.0 }, pnts[2].Value.Split(' ').Select(v => Math.Round(double.Parse(v, System.Globalization.CultureInfo.InvariantCulture), 6)));
        }

        [Fact]
        public void Export_of_a_linked_surface_takes_its_phase_from_the_linked_document_and_its_place_from_the_link()
        {
            Document doc = new Application(null).CreateDocument("site.rvt");
            // The host has only a New Construction phase, so the existing state can only come from
            // the phase inside the linked document.
            doc.AddElement(new Phase("New Construction"));
            Document linked = new Application(null).CreateDocument("linked.rvt");
            ElementId existing = linked.AddElement(new Phase("Existing"));
            TopographySurface topo = Topo(linked, 5);
            topo.AddParameter("Phase Created", BuiltInParameter.PHASE_CREATED, StorageType.ElementId, existing);
            // placed turned a quarter turn about Z, then moved by (100, 50, 2)
            Transform place = Transform.CreateTranslation(new XYZ(100, 50, 2)).Multiply(Transform.CreateRotation(XYZ.BasisZ, Math.PI / 2));
            Element link = new RevitLinkInstance(linked, place);
            doc.AddElement(link);
            string file = TempFile(".xml");

            new SiteExportApp().ExportSiteElementsToLandXML(doc, new List<Element> { link }, file);

            XElement surface = XDocument.Load(file).Root.Element(Lx + "Surfaces").Elements(Lx + "Surface").Single();
            Assert.Equal("existing", (string)surface.Attribute("state"));
            // linked point (10, 20, 6) lies at (80, 60, 8) in the host: northing easting elevation
            Assert.Equal(new[] { 60.0, 80.0, 8.0 }, surface.Descendants(Lx + "P").ElementAt(2).Value.Split(' ').Select(v => Math.Round(double.Parse(v, System.Globalization.CultureInfo.InvariantCulture), 6)));
        }

        [Fact]
        public void Export_writes_nothing_without_site_elements_and_fails_on_an_element_without_geometry()
        {
            Document doc = new Application(null).CreateDocument("site.rvt");
            // A wall is not a site element, so the export writes no file at all.
            Element wall = new Element { Category = Category.GetCategory(doc, BuiltInCategory.OST_Walls) };
            doc.AddElement(wall);
            string file = TempFile(".xml");
            new SiteExportApp().ExportSiteElementsToLandXML(doc, new List<Element> { wall }, file);
            Assert.False(File.Exists(file));

            DirectShape shape;
            using (Transaction t = new Transaction(doc, "shape"))
            {
                t.Start();
                // A DirectShape in the topography category reaches the export as a site element,
                // but it has no geometry here.
                shape = DirectShape.CreateElement(doc, new ElementId(BuiltInCategory.OST_Topography));
                t.Commit();
            }
            // ThrowsAny accepts NullReferenceException or any type derived from it.
            Assert.ThrowsAny<NullReferenceException>(() => new SiteExportApp().ExportSiteElementsToLandXML(doc, new List<Element> { shape }, file));
        }

        // Writes the package XML into a local viewer zip and loads it.
        static LMVZipFile LoadPackage(string packageXml, out string zip)
        {
            zip = TempFile(".zip");
            // Disposing the writer and the archive completes the zip before LMVZipFile opens it;
            // package.xml is its only entry.
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(archive.CreateEntry("package.xml").Open()))
            {
                w.Write(packageXml);
            }
            // Load runs before returning, so callers get the package already parsed into surfaces.
            LMVZipFile site = new LMVZipFile(zip);
            site.Load();
            return site;
        }

        [Fact]
        public void Local_viewer_package_is_read_into_surfaces_with_units_and_geo_reference()
        {
            string zip;
            // The six V entries form two triangles that repeat (0,0,0) and (10,10,1).
            LMVZipFile site = LoadPackage("<LMVPackage unit=\"m\">" +
                        "<GeoReference coordinateSystem=\"UTM83-10\" transformation=\"Transformation:LocalPoint=(0 0 0);GridPoint=(500000 4100000 10);RotationAngle=0.5;Scale=1\" />" +
                        "<Surface guid=\"s1\"><Item id=\"7\" name=\"Terrain\">" +
                        "<V>0 0 0</V><V>10 0 0</V><V>10 10 1</V><V>0 0 0</V><V>10 10 1</V><V>0 10 0</V>" +
                        "</Item></Surface></LMVPackage>", out zip);

            SiteSurface surface = site.Surfaces.Single();
            Assert.Equal("Terrain", surface.Name);
            // Repeated vertices are merged: six V entries give four points, and the faces index
            // them as 0-1-2 and 0-2-3.
            Assert.Equal(4, surface.Points.Count);
            Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, surface.Faces.SelectMany(f => f.Indices));
            Assert.True(site.HasValidUnits);
            Assert.Equal(LinearUnit.Meter, site.Units.LinearUnit);
            // Meters convert to the internal feet: 10 / 0.3048 ≈ 32.808, compared to nine decimal
            // places.
            Assert.Equal(10 / 0.3048, site.Units.ConvertToRevitInternalUnits(10), 9);
            Assert.True(site.HasValidCS);
            Assert.True(site.HasValidRefPoint);
            // The grid point comes from the GridPoint part of the transformation string, and
            // RotationAngle is read as given.
            Assert.True(site.GridPoint.IsAlmostEqualTo(new XYZ(500000, 4100000, 10)));
            Assert.Equal(0.5, site.RotationAngle);
            Assert.True(site.CheckBoundingBox());
            // After Load, no extraction folder named after the zip remains in the temp directory.
            Assert.False(Directory.Exists(Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(zip))));
        }

        [Fact]
        public void Local_viewer_package_with_two_surfaces_gives_each_surface_only_its_own_points()
        {
            LMVZipFile site = LoadPackage("<LMVPackage unit=\"m\">" +
                        "<Surface guid=\"s1\"><Item id=\"1\" name=\"Terrain\">" +
                        "<V>0 0 0</V><V>10 0 0</V><V>10 10 1</V>" +
                        "</Item></Surface>" +
                        "<Surface guid=\"s2\"><Item id=\"2\" name=\"Pad\">" +
                        "<V>20 0 0</V><V>30 0 0</V><V>30 10 0</V>" +
                        "</Item></Surface></LMVPackage>", out _);

            SiteSurface pad = site.Surfaces.Single(s => s.Name == "Pad");
            // Pad gets only its own three points, starting at (20,0,0), and its face indices start
            // again at 0 instead of following Terrain's points.
            Assert.Equal(3, pad.Points.Count);
            Assert.True(pad.Points[0].IsAlmostEqualTo(new XYZ(20, 0, 0)));
            Assert.Equal(new[] { 0, 1, 2 }, pad.Faces.SelectMany(f => f.Indices));
        }
    }
}
