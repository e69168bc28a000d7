/*
 * Tests the route engine behind PathOfTravel through a host that is started once per process. The
 * static App field runs StartHost, which loads the RouteAnalysisDB add-in from its manifest in the
 * test output folder and checks its startup result. Plan builds a new document with a level, a
 * plan view and walls. Route creates a path inside a committed transaction and hands back the
 * calculation status. Box is a walled room that most tests add further walls or elements to. One
 * test calls the Adjustment helper directly on metre-based lines, and the last one drives the
 * reveal-obstacles mode through HostCalculate requests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.UI;
using RouteAnalysisDB.Calculation;
using SimulexNet;
using Xunit;

// One class: the add-in, the host's service registry and the route engine are process-wide.
public class RouteAnalysisDBTests
{
    /// <summary>
    /// The static initialiser runs StartHost before any test reads App, so the add-in is loaded
    /// only once for the class.
    /// </summary>
    static readonly Application App = StartHost();

    // The host starts the add-in from its manifest, once per process.
    static Application StartHost()
    {
        // A unique temporary folder per run keeps the journal file of one run apart from any
        // other.
        string work = Path.Combine(Path.GetTempPath(), "RouteAnalysisDBTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(work);
        Application app = new Application(Path.Combine(work, "journal.txt"));
        // Single() makes start-up fail unless the manifest yields exactly one add-in.
        var addIn = new HostAddInLoader(new UIApplication(app)).LoadManifest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RouteAnalysisDB.addin")).Single();
        Assert.Equal(ExternalDBApplicationResult.Succeeded, addIn.StartupResult);
        return app;
    }

    // A plan view of a new document with walls given as x1,y1,x2,y2 (feet).
    static ViewPlan Plan(out List<Wall> walls, params double[][] wallLines)
    {
        Document doc = App.CreateDocument(null);
        Level level = Level.Create(doc, 0);
        ViewPlan view = new ViewPlan(level);
        doc.AddElement(view);
        // Each quadruple becomes one bound line at z = 0 on the level. Walls come back in input
        // order, so walls[0] is built from the first line of Box.
        walls = wallLines.Select(w => Wall.Create(doc, Line.CreateBound(new XYZ(w[0], w[1], 0), new XYZ(w[2], w[3], 0)), level.Id, 0.5, 10)).ToList();
        return view;
    }

    static PathOfTravel Route(ViewPlan view, XYZ start, XYZ end, out PathOfTravelCalculationStatus status)
    {
        // Path creation runs inside an open transaction, which is committed before the path is
        // returned.
        using (Transaction t = new Transaction(view.Document, "PoT"))
        {
            t.Start();
            PathOfTravel path = PathOfTravel.Create(view, start, end, out status);
            t.Commit();
            return path;
        }
    }

    /// <summary>
    /// A closed ring of four walls round the rectangle from (0,0) to (30,24): bottom, right, top,
    /// then left.
    /// </summary>
    static readonly double[][] Box = { new double[] { 0, 0, 30, 0 }, new double[] { 30, 0, 30, 24 }, new double[] { 30, 24, 0, 24 }, new double[] { 0, 24, 0, 0 } };

    [Fact]
    public void Route_GoesAroundWall()
    {
        List<Wall> walls;
        // Adds a wall along x = 15 from y = 0 to y = 18, leaving a gap from 18 to 24 at the top. A
        // route from (6,6) to (24,6) must therefore pass above y = 18.
        ViewPlan view = Plan(out walls, Box.Concat(new[] { new double[] { 15, 0, 15, 18 } }).ToArray());
        PathOfTravelCalculationStatus status;
        PathOfTravel path = Route(view, new XYZ(6, 6, 0), new XYZ(24, 6, 0), out status);

        Assert.Equal(PathOfTravelCalculationStatus.Success, status);
        IList<Curve> route = path.GetCurves();
        Assert.True(path.PathStart.IsAlmostEqualTo(new XYZ(6, 6, 0)) && path.PathEnd.IsAlmostEqualTo(new XYZ(24, 6, 0)));
        Assert.Contains(route, c => c.GetEndPoint(1).Y > 18);   // over the wall's free end
        // The check line is rebuilt at each curve's start height, so the overlap test compares the
        // two lines in the curve's own plane.
        Assert.DoesNotContain(route, c => c.Intersect(Line.CreateBound(new XYZ(15, 0, c.GetEndPoint(0).Z), new XYZ(15, 18, c.GetEndPoint(0).Z))) == SetComparisonResult.Overlap);
    }

    [Fact]
    public void EnclosedStart_HasNoSolution()
    {
        List<Wall> walls;
        // Four extra walls make a closed 6 by 6 ft box from (3,3) to (9,9) around the start point.
        ViewPlan view = Plan(out walls, Box.Concat(new[] { new double[] { 3, 3, 9, 3 }, new double[] { 9, 3, 9, 9 }, new double[] { 9, 9, 3, 9 }, new double[] { 3, 9, 3, 3 } }).ToArray());
        PathOfTravelCalculationStatus status;
        // With no way out of the inner box, Create returns null instead of a path.
        Assert.Null(Route(view, new XYZ(6, 6, 0), new XYZ(24, 18, 0), out status));
        Assert.Equal(PathOfTravelCalculationStatus.NoSolution, status);
    }

    [Fact]
    public void ElementDrawnOutsideZone_IsNoObstacle()
    {
        List<Wall> walls;
        ViewPlan view = Plan(out walls, Box);
        // Reaches from the floor to above the zone (0.5 to 7 ft) with no vertex inside it: a foot
        // drawn at the floor in a corner and an edge at 8 ft across the whole room.
        Element canopy = new Element { Category = Category.GetCategory(view.Document, BuiltInCategory.OST_GenericModel) };
        canopy.HostPlanCurves.Add(Line.CreateBound(new XYZ(2, 20, 0), new XYZ(3, 20, 0)));
        canopy.HostPlanCurves.Add(Line.CreateBound(new XYZ(15, 0.5, 8), new XYZ(15, 23.5, 8)));
        view.Document.AddElement(canopy);
        PathOfTravelCalculationStatus status;
        PathOfTravel path = Route(view, new XYZ(6, 6, 0), new XYZ(24, 6, 0), out status);

        Assert.Equal(PathOfTravelCalculationStatus.Success, status);
        // A straight line from x = 6 to x = 24 at y = 6 is 18 ft long. A total of 18 to three
        // decimals shows the route ran straight under the canopy's high edge at x = 15.
        Assert.Equal(18, path.GetCurves().Sum(c => c.Length), 3);
    }

    [Fact]
    public void Adjustment_MovesPointOffObstacle()
    {
        List<LINE> lines = new List<LINE> { new LINE(0, 0, 2, 0) };   // metres
        FPOINT3D free = new FPOINT3D(1, 1, 0);
        // A point clear of the line comes back unchanged, as a one-element list.
        Assert.Equal(new[] { free }, Adjustment.AdjustPoint(free, lines, false));

        List<FPOINT3D> moved = Adjustment.AdjustPoint(new FPOINT3D(1, 0.1f, 0), lines, false);
        Assert.NotEmpty(moved);
        // The point 0.1 m from the line must be pushed to at least 0.26 m from it in y, while x
        // stays within 0.05 m of 1.
        Assert.All(moved, p => Assert.True(Math.Abs(p.Y) >= 0.26f && Math.Abs(p.X - 1) < 0.05f, p.X + "," + p.Y));
    }

    [Fact]
    public void RevealObstaclesMode_Toggles()
    {
        List<Wall> walls;
        ViewPlan view = Plan(out walls, Box);
        // Each call builds a new request for the same view and asserts that the host handled it.
        // The returned data carries the status and the mode.
        Func<PathOfTravelCalculationRequestType, bool, PathOfTravelCalculationServiceData> ask = (request, mode) =>
        {
            var data = new PathOfTravelCalculationServiceData(request, view, null, null) { RevealObstaclesMode = mode };
            Assert.True(PathOfTravel.HostCalculate(data));
            return data;
        };

        Assert.Equal(PathOfTravelCalculationStatus.Calculated, ask(PathOfTravelCalculationRequestType.SetRevealObstaclesMode, true).GetStatus().Single());
        // The get request is sent with mode false, so a true result can only come from the stored
        // state.
        Assert.True(ask(PathOfTravelCalculationRequestType.GetRevealObstaclesMode, false).RevealObstaclesMode);
        Assert.Equal(16, SpatialFieldManager.GetSpatialFieldManager(view).HostShownPointCount);   // 4 walls x 4 outline lines

        ask(PathOfTravelCalculationRequestType.SetRevealObstaclesMode, false);
        // Sent with true for the same reason: a false result must come from the stored state.
        Assert.False(ask(PathOfTravelCalculationRequestType.GetRevealObstaclesMode, true).RevealObstaclesMode);
        // Turning the mode off removes the view's spatial field manager altogether.
        Assert.Null(SpatialFieldManager.GetSpatialFieldManager(view));
        Assert.False(view.GetCategoryOverrides(walls[0].Category.Id).Halftone);   // the mode's halftone went with it
    }
}
