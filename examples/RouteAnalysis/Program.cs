// Example: plays the CAD host for the path-of-travel add-in (020 RouteAnalysisDB).
// Builds a plan (walls, doors) from a plan file or from arguments, starts the add-in from its manifest,
// asks the host's path-of-travel service for the route between the start and the end, prints it.
//   RouteAnalysis [plan.txt]
//   RouteAnalysis wall:0,0,40,0 wall:... door:5,16,3 start:5,5 end:35,5
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.UI;

static class Program
{
    static int Main(string[] args)
    {
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        List<string> lines;
        if (args.Length == 0 || (args.Length == 1 && File.Exists(args[0])))
            lines = File.ReadAllLines(args.Length == 0 ? Path.Combine(baseDir, "plan.txt") : args[0]).ToList();
        else
            lines = args.Select(a => a.Replace(':', ' ').Replace(',', ' ')).ToList();

        // The host: an application with a journal (the add-in keeps its route-engine files beside it),
        // a document with a level and a floor plan.
        string work = Path.Combine(Path.GetTempPath(), "RouteAnalysisExample-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(work);
        Application app = new Application(Path.Combine(work, "journal.txt"));
        UIApplication uiApp = new UIApplication(app);
        Document doc = app.CreateDocument(Path.Combine(work, "Plan.rvt"));
        Level level = Level.Create(doc, 0);
        ViewPlan view = new ViewPlan(level);
        doc.AddElement(view);
        doc.ActiveView = view;
        uiApp.HostActivateDocument(doc);

        List<Wall> walls = new List<Wall>();
        XYZ start = null, end = null;
        foreach (string raw in lines)
        {
            string[] t = raw.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (t.Length == 0 || t[0].StartsWith("#"))
                continue;
            double[] v = t.Skip(1).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            switch (t[0])
            {
                case "wall":
                    walls.Add(Wall.Create(doc, Line.CreateBound(new XYZ(v[0], v[1], 0), new XYZ(v[2], v[3], 0)), level.Id, v.Length > 4 ? v[4] : 0.5, 10));
                    break;
                case "door":
                    AddDoor(doc, walls[(int)v[0] - 1], v[1], v[2]);
                    break;
                case "start": start = new XYZ(v[0], v[1], 0); break;
                case "end": end = new XYZ(v[0], v[1], 0); break;
                default: throw new InvalidDataException("Unknown plan line: " + raw);
            }
        }
        if (start == null || end == null)
        {
            Console.Error.WriteLine("The plan needs a start and an end.");
            return 2;
        }

        // Start the add-in the way the host does: from its manifest.
        HostAddInLoader loader = new HostAddInLoader(uiApp);
        foreach (HostAddInLoader.LoadedAddIn addIn in loader.LoadManifest(Path.Combine(baseDir, "RouteAnalysisDB.addin")))
            Console.WriteLine("Started {0} ({1}): {2}", addIn.Name, addIn.FullClassName, addIn.StartupResult);

        Console.WriteLine("Plan: {0} walls, start {1}, end {2}", walls.Count, start, end);
        PathOfTravelCalculationStatus status;
        PathOfTravel path;
        using (Transaction t = new Transaction(doc, "Create Path of Travel"))
        {
            t.Start();
            path = PathOfTravel.Create(view, start, end, out status);
            t.Commit();
        }
        Console.WriteLine("Status: " + status);
        if (path == null)
            return 1;

        IList<Curve> route = path.GetCurves();
        Console.WriteLine("Route points:");
        Console.WriteLine("  " + path.PathStart);
        foreach (Curve c in route)
            Console.WriteLine("  " + c.GetEndPoint(1));
        Console.WriteLine("Length: {0:0.00} ft (straight line {1:0.00} ft)", route.Sum(c => c.Length), start.DistanceTo(end));
        bool crosses = route.Any(c => walls.Any(w => w.HostPlanCurves.Any(wc => Crosses(c, wc))));
        Console.WriteLine("Crosses a wall: " + (crosses ? "yes" : "no"));
        loader.ShutdownAll();
        return 0;
    }

    /// <summary>A door in the wall: cuts the opening and draws the door leaf, open at right angles.</summary>
    static void AddDoor(Document doc, Wall wall, double distance, double width)
    {
        wall.HostCutOpening(distance, width);
        XYZ p0 = wall.Location.GetEndPoint(0), dir = wall.Location.Direction;
        XYZ normal = new XYZ(-dir.Y, dir.X, 0);
        XYZ hinge = p0 + dir * (distance - width / 2) + new XYZ(0, 0, 3);
        FamilyInstance door = new FamilyInstance { FacingOrientation = normal, HandOrientation = dir, Host = wall, LevelId = wall.LevelId, Name = "Door" };
        door.Category = Category.GetCategory(doc, BuiltInCategory.OST_Doors);
        door.HostPlanCurves.Add(Line.CreateBound(hinge + normal * (wall.Width / 2), hinge + normal * (wall.Width / 2 + width)));
        door.HostPlanCurves.Add(Arc.Create(hinge, width, 0, Math.PI / 2, dir, normal));
        door.HostHeight = 4;
        doc.AddElement(door);
    }

    /// <summary>Whether two curves cross in plan (touching at an end does not count).</summary>
    static bool Crosses(Curve a, Curve b)
    {
        XYZ a0 = Flat(a.GetEndPoint(0)), a1 = Flat(a.GetEndPoint(1)), b0 = Flat(b.GetEndPoint(0)), b1 = Flat(b.GetEndPoint(1));
        double d1 = Side(b0, b1, a0), d2 = Side(b0, b1, a1), d3 = Side(a0, a1, b0), d4 = Side(a0, a1, b1);
        return d1 * d2 < 0 && d3 * d4 < 0;
    }

    static XYZ Flat(XYZ p) { return new XYZ(p.X, p.Y, 0); }
    static double Side(XYZ p, XYZ q, XYZ r) { return (q.X - p.X) * (r.Y - p.Y) - (q.Y - p.Y) * (r.X - p.X); }
}
