// Plays the host for the site linker add-in: loads its manifest (which binds the toposurface-to-link
// command), builds a document with the toposurfaces of a points file and writes the LandXML file the
// command writes. The command's selection dialog is a WPF window, which cannot run here, so every site
// element the dialog lists is taken as selected.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using SiteLinker;

static class Program
{
    /// <summary>
    /// The add-in is loaded from its manifest before the document exists. Surfaces are added, the
    /// document is activated, and only then are the command binding and the export checked.
    /// </summary>
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: SiteLinkerExample <points-file> <output.xml> [metric]");
            return 2;
        }
        UIApplication uiApp = new UIApplication(new Application(null));
        HostAddInLoader loader = new HostAddInLoader(uiApp);
        // Single throws unless the manifest yields exactly one add-in.
        var addIn = loader.LoadManifest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SiteLinker.addin")).Single();
        Console.WriteLine("Add-in started: " + addIn.StartupResult);

        Document doc = uiApp.Application.CreateDocument("site.rvt");
        // Metric units apply only when the third argument is exactly "metric"; otherwise the
        // default units stay, and the last line reports them.
        if (args.Length > 2 && args[2] == "metric")
        {
            // The unit change runs inside a started transaction that is then committed.
            using (Transaction t = new Transaction(doc, "Units"))
            {
                t.Start();
                doc.SetUnits(new Units(UnitSystem.Metric));
                t.Commit();
            }
        }
        foreach (var surface in ReadSurfaces(args[0]))
        {
            TopographySurface topo = new TopographySurface(surface.Item2, surface.Item3);
            // The surface name from the file is stored as the element's type-name parameter.
            topo.AddParameter("Type Name", BuiltInParameter.ALL_MODEL_TYPE_NAME, StorageType.String, surface.Item1);
            doc.AddElement(topo);
            Console.WriteLine("Toposurface " + surface.Item1 + ": " + surface.Item2.Count + " points, " + surface.Item3.Count + " faces");
        }
        // Activated only after every toposurface is added, so the command-enabled check sees the
        // finished document.
        uiApp.HostActivateDocument(doc);
        RevitCommandId command = RevitCommandId.LookupCommandId("ID_FILE_TOPOSURFACE_CONVERT_TO_LINK");
        Console.WriteLine("Command bound: " + command.HasBinding + ", enabled: " + uiApp.IsCommandEnabled(command));

        // Every site element the lookup returns is used as the selection.
        List<Element> selected = SiteExportApp.GetSiteElementInCurrentDoc(doc);
        ((SiteExportApp)addIn.Instance).ExportSiteElementsToLandXML(doc, selected, args[1]);
        Console.WriteLine("Wrote " + args[1] + " (" + selected.Count + " surfaces, lengths in " + doc.GetUnits().GetFormatOptions(UnitType.UT_Length).DisplayUnits + ")");
        return 0;
    }

    /// <summary>
    /// Parses the points file. "surface NAME" starts a new surface, and a name with spaces is
    /// rejoined with single spaces. "p x y z" adds a vertex to the latest surface. "f a b c" adds a
    /// face whose 1-based indices are made 0-based, so "f 1 2 3" becomes {0, 1, 2}. A p or f line
    /// before any surface line makes Last throw InvalidOperationException, and any other keyword
    /// throws InvalidDataException.
    /// </summary>
    static List<Tuple<string, List<XYZ>, List<int[]>>> ReadSurfaces(string path)
    {
        var surfaces = new List<Tuple<string, List<XYZ>, List<int[]>>>();
        foreach (string raw in File.ReadAllLines(path))
        {
            string[] f = raw.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length == 0 || f[0].StartsWith("#"))
                continue;
            if (f[0] == "surface")
                surfaces.Add(Tuple.Create(string.Join(" ", f.Skip(1)), new List<XYZ>(), new List<int[]>()));
            else if (f[0] == "p")
                surfaces.Last().Item2.Add(new XYZ(Num(f[1]), Num(f[2]), Num(f[3])));
            else if (f[0] == "f")
                surfaces.Last().Item3.Add(new[] { int.Parse(f[1]) - 1, int.Parse(f[2]) - 1, int.Parse(f[3]) - 1 });
            else
                throw new InvalidDataException("Unknown line: " + raw);
        }
        return surfaces;
    }

    /// <summary>
    /// Invariant culture makes a '.' decimal point parse the same under any system locale.
    /// </summary>
    static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
}
