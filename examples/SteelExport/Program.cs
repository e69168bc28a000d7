// Plays the CAD host's IFC export for the steel-engine link (004): builds the host document and the
// engine model described in the file given on the command line, runs ASExporter.ExportASElements
// as the host's exporter would, and prints the IFC handles written. "solid" lines get a body from
// the host's modeler (006) as the engine gets it, "section" lines a dynamic profile (008).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.RenreDex.Geometry;
using Autodesk.RenreDex.Modeler;
using Autodesk.RenreDex.Modelling;
using Autodesk.RenreDex.Profiles;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Revit.IFC.Export.Utility;
using EngineDocument = Autodesk.RenreDex.DocumentManagement.Document;

static class Program
{
    /// <summary>
    /// Parses with the invariant culture, so "1.5" reads the same on every locale; a malformed
    /// field throws FormatException and ends the run.
    /// </summary>
    static double D(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
    /// <summary>
    /// Writes at most three decimals and drops trailing zeros, so 2.50 prints as "2.5" and
    /// 1234.5678 as "1234.568".
    /// </summary>
    static string S(double d) { return d.ToString("0.###", CultureInfo.InvariantCulture); }

    static int Main(string[] args)
    {
        // Exactly one argument naming an existing file is required; otherwise the program exits
        // with code 2 before anything is built.
        if (args.Length != 1 || !File.Exists(args[0]))
        {
            Console.Error.WriteLine("usage: SteelExport <model file>");
            return 2;
        }
        var rvtDoc = new Document(new Autodesk.Revit.ApplicationServices.Application(null), "host.rvt");
        var level = new Level { Name = "Level 0" };
        rvtDoc.AddElement(level);
        var file = new IFCFile();
        // The cache is cleared and then given the document and the owner-history, building and
        // storey handles, all before the input file is read, since the export call only comes
        // after the whole file has been processed.
        ExporterCacheManager.Clear();
        ExporterCacheManager.Document = rvtDoc;
        ExporterCacheManager.OwnerHistoryHandle = file.CreateInstance("IfcOwnerHistory");
        ExporterCacheManager.BuildingHandle = file.CreateInstance("IfcBuilding");
        ExporterCacheManager.LevelInfoCache.AddLevelInfo(level.Id, new IFCLevelInfo(file.CreateInstance("IfcBuildingStorey"), 0.0, 0.0));

        // The engine document takes the input's file name without its extension, so "frame.txt"
        // gives "frame".
        var asDoc = new EngineDocument(Path.GetFileNameWithoutExtension(args[0]));
        foreach (var raw in File.ReadAllLines(args[0]))
        {
            // Spaces and tabs both separate fields and runs of them count as one, so column
            // alignment in the file does not matter.
            var f = raw.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length == 0 || f[0].StartsWith("#"))
                continue;
            if (f[0] == "plate")
            {
                // A plate line reads: keyword, name, x y z, three numbers for the Plate
                // constructor, then material; fewer than nine fields throws
                // IndexOutOfRangeException.
                asDoc.AddToDatabase(new Plate(new Point3d(D(f[2]), D(f[3]), D(f[4])), D(f[5]), D(f[6]), D(f[7])) { Name = f[1], MaterialName = f[8] });
                continue;
            }
            if (f[0] == "solid")
            {
                // The engine asks the modeler factory for a modeler and extrudes the base rectangle.
                IModeler m = ((IModelerFactory)new RvtModeler4AS.RevitModelerFactory()).newModeler();
                // A solid line reads: keyword, name, base corner x y z, then the rectangle's
                // length along X, width along Y and height, all in millimetres.
                double x = D(f[2]), y = D(f[3]), z = D(f[4]), l = D(f[5]), w = D(f[6]);
                var rect = new Polyline3d(new[] { new Point3d(x, y, z), new Point3d(x + l, y, z), new Point3d(x + l, y + w, z), new Point3d(x, y + w, z) }, true);
                ErrorCode rc = m.CreateExtrusion(rect, new Vector3d(0, 0, 1), new Vector3d(0, 0, D(f[7])));
                // The modeler's volume is in the host's cubic feet.
                Console.WriteLine("solid " + f[1] + ": " + rc + ", volume " + S(m.Volume * Math.Pow(304.8, 3)) + " mm3");
                continue;
            }
            if (f[0] == "section")
            {
                // The host's structural section holds feet; the profile type comes back in millimetres.
                double h = D(f[3]) / 304.8, b = D(f[4]) / 304.8, t1 = D(f[5]) / 304.8, t2 = D(f[6]) / 304.8;
                StructuralSection section = f[2] == "sigma"
                    ? new StructuralSectionSigmaProfile { Height = h, Width = b, WallNominalThickness = t1, TopBendLength = t2 }
                    : (StructuralSection)new StructuralSectionIWideFlange { Height = h, Width = b, WebThickness = t1, FlangeThickness = t2 };
                ProfileType p = RvtASDynamicProfiles.ASDynamicProfileCreator.CreateDynamicProfType(section, rvtDoc);
                // A null result prints "no profile"; otherwise the profile's type name is followed
                // by each of its public double properties, read by reflection, as " Name=value".
                Console.WriteLine("section " + f[1] + ": " + (p == null ? "no profile" : p.GetType().Name
                    + string.Concat(p.GetType().GetProperties().Where(pi => pi.PropertyType == typeof(double)).Select(pi => " " + pi.Name + "=" + S((double)pi.GetValue(p))))));
                continue;
            }
            // Any other keyword is read as a straight beam: name, start x y z, end x y z, material
            // and profile, so at least ten fields are needed.
            var start = new Point3d(D(f[2]), D(f[3]), D(f[4]));
            var end = new Point3d(D(f[5]), D(f[6]), D(f[7]));
            // "column" and "bracing" map to their roles; every other keyword, including a misspelt
            // one, gets the role "Beam".
            var beam = new StraightBeam(start, end) { Name = f[1], MaterialName = f[8], ProfileName = f[9], Role = f[0] == "column" ? "Column" : f[0] == "bracing" ? "Bracing" : "Beam" };
            asDoc.AddToDatabase(beam);
            // An eleventh field "linked" also builds a host element for the beam; without it the
            // beam exists only in the engine document.
            if (f.Length > 10 && f[10] == "linked")
            {
                // The family is named after the line's keyword, for example "column".
                var symbol = new FamilySymbol { Name = f[9], FamilyName = f[0] };
                rvtDoc.AddElement(symbol);
                var host = new FamilyInstance { Symbol = symbol, LevelId = level.Id, Name = f[1] };
                // The engine points are in millimetres and the host's are in feet, so each
                // coordinate is divided by 304.8.
                XYZ a = new XYZ(start.x / 304.8, start.y / 304.8, start.z / 304.8), b = new XYZ(end.x / 304.8, end.y / 304.8, end.z / 304.8);
                host.Location = new LocationCurve(Line.CreateBound(a, b));
                rvtDoc.AddElement(host);
                // The host element's body: a 0.2 ft square bar along the axis, faces of the material.
                var material = new Material { Name = "Steel " + f[8] };
                rvtDoc.AddElement(material);
                // side is perpendicular to the axis with length 0.1 ft; a nearly vertical axis
                // (abs Z of at least 0.9) is crossed with X instead of Z, because its cross
                // product with Z would be close to zero; up is perpendicular to both and also 0.1
                // ft long.
                XYZ dir = (b - a).Normalize(), side = dir.CrossProduct(Math.Abs(dir.Z) < 0.9 ? XYZ.BasisZ : XYZ.BasisX).Normalize() * 0.1, up = dir.CrossProduct(side);
                var loop = new CurveLoop();
                var corners = new[] { a - side - up, a + side - up, a + side + up, a - side + up };
                // The index (i + 1) % 4 joins the last corner back to the first, which closes the
                // loop.
                for (int i = 0; i < 4; i++)
                    loop.Append(Line.CreateBound(corners[i], corners[(i + 1) % 4]));
                // The square is extruded along the axis direction for the full distance between
                // the endpoints.
                Solid body = GeometryCreationUtilities.CreateExtrusionGeometry(new[] { loop }, dir, a.DistanceTo(b));
                foreach (Face face in body.Faces)
                    face.MaterialElementId = material.Id;
                host.HostGeometry.Add(body);
                // This records the link from the host element to the engine beam through the
                // beam's unique id.
                Autodesk.Revit.DB.Steel.SteelElementProperties.HostLinkFabricationObject(rvtDoc, host.Id, beam.GetUniqueId());
            }
        }
        // The engine document is open only while the export runs and is closed immediately
        // afterwards.
        Autodesk.RenreDex.DocumentManagement.DocumentManager.OpenDocument(asDoc);
        RvtAS_IFC.ASExporter.ExportASElements(new ExporterIFC(file, null), rvtDoc);
        Autodesk.RenreDex.DocumentManagement.DocumentManager.CloseDocument(asDoc);

        // Every IFC instance in the file is printed first; the lines after that are the products
        // only.
        foreach (IFCAnyHandle h in file.GetInstances())
            Console.WriteLine(h);
        // Each product is looked up in the handle-to-element cache; a beam without a host element
        // gives InvalidElementId and prints "(engine only)", while a linked one prints its host
        // element's integer id.
        foreach (var product in new[] { "IfcBeam", "IfcColumn", "IfcMember", "IfcPlate" }.SelectMany(t => file.GetInstances(t)))
        {
            var id = ExporterCacheManager.HandleToElementCache.Find(product);
            Console.WriteLine("#" + product.StepId + " " + product.TypeName + (id == ElementId.InvalidElementId ? " (engine only)" : " -> host element " + id.IntegerValue));
        }
        return 0;
    }
}
